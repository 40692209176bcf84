/*
 * Windows Phone page with an application bar button that returns to the previous page and a
 * feedback button that opens a prefilled email draft.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;
namespace Invisible_Camera
{
    public partial class aboutPivot : PhoneApplicationPage
    {
        public aboutPivot()
        {
            InitializeComponent();
        }

        private void appbar_button1_Click(object sender, EventArgs e)
        {
            // GoBack fails on an empty back stack, so the check makes the button do nothing when
            // this page was opened first.
            if (NavigationService.CanGoBack)
            {
                NavigationService.GoBack();
            }
        }

        private void feedback_Click(object sender, RoutedEventArgs e)
        {
            EmailComposeTask email = new EmailComposeTask();
            email.Subject = "Invisible Camera v0.9.1.0 Feedback";
            email.Body = "BUG报告、意见及建议";
            email.To = "feedback@mail.example";
            // Show opens the system email composer, and the user still sends the draft.
            email.Show();
        }
    }
}
