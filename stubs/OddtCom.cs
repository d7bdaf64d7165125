// Stand-in for the phone's native OddtCom component, which only the device has: it reads the
// in-call timer, in seconds, from the environment variable LIFETIMER_SECONDS.
namespace LifeTimer
{
    using System;
    using System.Runtime.InteropServices;

    class OddtCom : ILifeTimerInterface
    {
        readonly string seconds = Environment.GetEnvironmentVariable("LIFETIMER_SECONDS");

        public OddtCom()
        {
            if (seconds == null)
            {
                throw new COMException("Class not registered", unchecked((int)0x80040154));
            }
        }

        public void IsLifeTimerEnabled(out bool flag)
        {
            flag = true;
        }

        public void GetLifeTimerContent(out Int32 content)
        {
            if (!Int32.TryParse(seconds, out content))
            {
                throw new COMException("Unspecified failure", unchecked((int)0x80004005));
            }
        }
    }
}
