// Stand-in for what the phone's XAML build makes of src/LifeTimer.xaml.
namespace LifeTimer
{
    using System.Windows.Controls;

    public partial class LifeTimer
    {
        internal TextBlock textBlock1;

        void InitializeComponent()
        {
            textBlock1 = new TextBlock();
        }
    }
}
