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
            StringWriter output = new StringWriter { NewLine = "\n" };
            Console.SetOut(output);
            new App().RootFrame.Content.Tap("feedback");
            Assert.Equal("To: feedback@mail.example\nSubject: Invisible Camera v0.9.1.0 Feedback\n\nBUG报告、意见及建议\n",
                output.ToString());
        }
    }
}
