/*
 * Checks, for each LIFETIMER_SECONDS value, the page's text and the first line written to the
 * console.
 */
namespace LifeTimer.Tests
{
    using System;
    using System.IO;
    using Xunit;

    public class LifeTimerTests
    {
        [Theory]
        [InlineData("90", "In-call timer is 90 seconds", "")]
        [InlineData("0", "", "")]
        [InlineData(null, "", "COM Registration Error:")]
        [InlineData("abc", "", "COM Exception:")]
        public void PageShowsTimerOrMessage(string seconds, string text, string message)
        {
            // A null value removes the variable, so the component constructor throws.
            Environment.SetEnvironmentVariable("LIFETIMER_SECONDS", seconds);
            var output = new StringWriter();
            // Redirecting console output captures message box text, which Show writes to the
            // console.
            Console.SetOut(output);
            new App();
            Assert.Equal(text, new LifeTimer().textBlock1.Text);
            Assert.Equal(message, output.ToString().Split('\n')[0]);
        }
    }
}
