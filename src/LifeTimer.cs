/*
 * Shows a phone page that reads the in-call timer length from a native COM object kept in the
 * application's resources. The constructor first checks a status code stored beside that object,
 * then casts the object to the COM interface and asks for the timer in seconds. A positive value
 * is written into the text block, and errors appear as message boxes.
 */
namespace LifeTimer
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using Microsoft.Phone.Controls;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Declared as IUnknown-based, so the method order must match the native vtable, and results
    /// come back through out parameters.
    /// </summary>
    [ComImport]
    [Guid("7690A75F-6027-4ef5-93B3-2838C337E3B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface ILifeTimerInterface
    {
        void IsLifeTimerEnabled(out bool flag);
        void GetLifeTimerContent(out Int32 content);
    }

    public partial class LifeTimer : PhoneApplicationPage
    {
        const uint S_OK = 0x0;    
        ILifeTimerInterface ilifetimer;

        public LifeTimer()
        {
            InitializeComponent();
            // This unboxing cast succeeds only if the resource holds a boxed UInt32, and it sits
            // outside the try block.
            uint result = (UInt32)System.Windows.Application.Current.
            Resources["OddtComStatus"];

            if (result == S_OK)
            {
                try
                {
                    ilifetimer = (ILifeTimerInterface)Application.Current.Resources["OddtCom"];
                    Int32 lifetimersec = 0;
                    ilifetimer.GetLifeTimerContent(out lifetimersec);
                    // Zero or a negative value leaves the text block as it was set up in
                    // InitializeComponent.
                    if (lifetimersec > 0)
                    {
                        textBlock1.Text = "In-call timer is " + lifetimersec + " seconds";
                    }
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    System.Windows.MessageBox.Show("COM Exception:\n" + ex.ToString());
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                System.Windows.MessageBox.Show("COM Registration Error:\n" +
                    "Settings dependent on native code will not be displayed.");
            }
        }
    }
}
