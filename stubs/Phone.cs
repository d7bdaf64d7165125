// Stand-in for the Windows Phone host (its Silverlight runtime and Microsoft.Phone), which cannot be
// had here: only what the app calls, and the phone's part in starting the app.
namespace System.Windows
{
    using System.Collections.Generic;

    public class Application
    {
        public static Application Current;
        public Dictionary<string, object> Resources = new Dictionary<string, object>();

        public Application()
        {
            Current = this;
        }
    }

    public static class MessageBox
    {
        public static void Show(string text)
        {
            Console.WriteLine(text);
        }
    }
}

namespace System.Windows.Controls
{
    public class TextBlock
    {
        public string Text = "";
    }
}

namespace System.Windows.Ink { }

namespace System.Windows.Media.Animation { }

namespace Microsoft.Phone.Controls
{
    using System;

    public class PhoneApplicationPage
    {
        static void Main()
        {
            new LifeTimer.App();
            Console.WriteLine(new LifeTimer.LifeTimer().textBlock1.Text);
        }
    }
}
