using System;
using System.Windows;
using Microsoft.Phone.Controls;

namespace Invisible_Camera
{
    public class App : Application
    {
        public PhoneApplicationFrame RootFrame { get; }

        public App()
        {
            RootFrame = new PhoneApplicationFrame();
            RootFrame.Navigate(new Uri("/aboutPlus.xaml", UriKind.Relative));
        }
    }
}
