/*
 * Contract for driving the keyboard's lighting. It exposes the keyboard capabilities, brightness,
 * speed, on/off state and preset or default patterns. Its methods apply a pattern by name or the
 * selected one, apply brightness, switch the LEDs and change the idle timers.
 */
using MobileKeyboardLedMgr.Models;
using MobileKeyboardLedMgr.Models.DormeNo;
using MobileKeyboardLedMgr.Models.Profiles;
using System.Collections.Generic;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Interfaces
{
    public interface IKeyboardPatternManager
    {
        RGBKeyboardCapabilities KeyboardType { get; }
        int AcBrightness { get; set; }
        int DcBrightness { get; set; }
        int Speed { get; set; }
        /// <summary>
        /// The keyboard's idle timers in slider ticks, as read from the service and last set.
        /// </summary>
        int AcIdleTimer { get; }
        int DcIdleTimer { get; }

        PresetPatternsKC PresetPatterns { get; }

        bool On { get; set; }
        bool ErrorMessage { get; set; }
        bool ProjectAuroraEnabled { get; set; }
        bool ProjectAuroraInstalled { get; }

        KeyboardUiData KeyboardUiData { get; }
        List<KeyboardPattern> DefaultPatterns { get; }
        KeyboardPattern SelectedPattern { get; set; }

        void ApplyPattern(string Name);
        void ApplySelectedPattern();
        void ApplyBrightness(bool isAcBrightness);
        void EnableLeds(bool Enable);
        /// <summary>
        /// The idle timers are get-only above, so they change through this call; isAc chooses which
        /// of the two receives the tick value.
        /// </summary>
        void UpdateIdleTimer(int tickValue, bool isAc);
    }
}
