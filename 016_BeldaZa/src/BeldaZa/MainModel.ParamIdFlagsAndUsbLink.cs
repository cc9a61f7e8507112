/*
 * Holds a parameter id constant and bit flags for sending parameters, plus an event handler that
 * opens a support web page with the system launcher.
 */
using System;
using System.Security.Cryptography;
using System.Windows;
using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel), false)]
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        static class ParamId
        {
            public const int SpeakerCal_EarCalConfig = 148;
        }

        /// <summary>
        /// Each nonzero value is a distinct power of two, so flags can be combined with bitwise OR.
        /// </summary>
        public enum SendParamFlags
        {
            None = 0,
            Global = 1,
            Transient = 2,
            Zeros = 4
        }

        /// <summary>
        /// The event argument is never read, and the launcher's success result is awaited but
        /// discarded.
        /// </summary>
        private async void MainModel_ZCS_LearnMoreAboutUsbControlRequestedExtended(GetControlRequestedEventArgs obj)
        {
            await Windows.System.Launcher.LaunchUriAsync(new Uri("https://support.example/contact-support.html"));
            return;
        }
    }
}
