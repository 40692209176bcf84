// Stands in for a Windows Phone and its SDK: loads pages from XAML, taps buttons, shows mail.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
    }

    public class Application
    {
    }
}

namespace System.Windows.Controls
{
}

namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}

namespace Microsoft.Phone.Tasks
{
    public class EmailComposeTask
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }

        public void Show() => Console.WriteLine($"To: {To}\nSubject: {Subject}\n\n{Body}");
    }
}

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage
    {
        internal const string X = "{http://schemas.microsoft.com/winfx/2006/xaml}";
        internal XDocument Xaml;

        public PhoneApplicationFrame NavigationService { get; set; }

        // On the phone the XAML build writes this; here the frame hands the page its XAML.
        protected void InitializeComponent()
        {
        }

        public void Tap(string name)
        {
            string click = (string)Xaml.Descendants().First(e => (string)e.Attribute(X + "Name") == name).Attribute("Click");
            GetType().GetMethod(click, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(this, new object[] { this, new System.Windows.RoutedEventArgs() });
        }
    }

    public class PhoneApplicationFrame
    {
        private readonly Stack<PhoneApplicationPage> pages = new();

        public PhoneApplicationPage Content => pages.Peek();

        public bool CanGoBack => pages.Count > 1;

        public void Navigate(Uri uri)
        {
            XDocument xaml = XDocument.Load(GetType().Assembly.GetManifestResourceStream(uri.OriginalString[1..]));
            Type type = Type.GetType((string)xaml.Root.Attribute(PhoneApplicationPage.X + "Class"));
            PhoneApplicationPage page = (PhoneApplicationPage)Activator.CreateInstance(type);
            page.Xaml = xaml;
            page.NavigationService = this;
            pages.Push(page);
        }

        public void GoBack() => pages.Pop();
    }

    static class Device
    {
        static void Main(string[] args)
        {
            PhoneApplicationFrame frame = new Invisible_Camera.App().RootFrame;
            foreach (string arg in args)
            {
                if (arg.StartsWith('/'))
                {
                    frame.Navigate(new Uri(arg, UriKind.Relative));
                }
                else
                {
                    frame.Content.Tap(arg);
                }
                Console.WriteLine(frame.Content.GetType().Name + " CanGoBack=" + frame.CanGoBack);
            }
        }
    }
}
