using System;
using System.IO;
using Xunit;

namespace Invisible_Camera
{
    public class AboutTests
    {
        [Fact]
        public void FeedbackDraftsMailToFeedbackAddress()
        {
            StringWriter output = new() { NewLine = "\n" };
            Console.SetOut(output);
            new App().RootFrame.Content.Tap("feedback");
            Assert.Equal("To: feedback@mail.example\nSubject: Invisible Camera v0.9.1.0 Feedback\n\nBUG报告、意见及建议\n",
                output.ToString());
        }

        [Fact]
        public void BackStaysOnFirstPageAndReturnsToPageBefore()
        {
            App app = new App();
            object first = app.RootFrame.Content;
            app.RootFrame.Content.Tap("appbar_button1");
            Assert.Same(first, app.RootFrame.Content);
            app.RootFrame.Navigate(new Uri("/aboutPlus.xaml", UriKind.Relative));
            app.RootFrame.Content.Tap("appbar_button1");
            Assert.Same(first, app.RootFrame.Content);
        }
    }
}
