/*
 * Creates the timer component at startup, publishing it and a status code as application
 * resources.
 */
namespace LifeTimer
{
    using System;
    using System.Windows;

    public class App : Application
    {
        public App()
        {
            try
            {
                Resources["OddtCom"] = new OddtCom();
                Resources["OddtComStatus"] = 0u;
            }
            catch (Exception ex)
            {
                // If the constructor throws, no OddtCom entry is stored.
                Resources["OddtComStatus"] = (uint)ex.HResult;
            }
        }
    }
}
