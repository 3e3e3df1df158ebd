// Stand-ins for OpenNETCF's Led (the phone's notification LEDs, the vibration motor among them) and SystemSounds.
using System;
using System.Collections.Generic;

namespace OpenNETCF.WindowsCE.Notification
{
    /// <summary>There is no LED or motor here: each one's state is only kept.</summary>
    public class Led
    {
        private static readonly Dictionary<int, LedState> states = new Dictionary<int, LedState>();

        public enum LedState
        {
            Off, On
        }

        public void SetLedStatus(int led, LedState state)
        {
            lock (states) { states[led] = state; }
        }
    }
}

namespace OpenNETCF.Media
{
    public class SystemSound
    {
        private readonly System.Media.SystemSound sound;

        internal SystemSound(System.Media.SystemSound sound)
        {
            this.sound = sound;
        }

        /// <summary>
        /// Plays the framework's sound; where the machine cannot sound, nothing happens. Under Mono on Linux a machine
        /// with no sound card (no /dev/snd) is passed by, since Mono's player would spin there without end.
        /// </summary>
        public void Play()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix && !System.IO.Directory.Exists("/dev/snd"))
            {
                return;
            }
            try
            {
                sound.Play();
            }
            catch (Exception)
            {
            }
        }
    }

    public static class SystemSounds
    {
        public static readonly SystemSound Question = new SystemSound(System.Media.SystemSounds.Question);
    }
}
