/*
 * Defines what the display-mode views bind to. It exposes read-only value ranges, settable flags
 * for which adjustments the display supports, the list of modes and the selected mode's current
 * values, and commands to select or reset a mode.
 */
using Prism.Commands;
using System;
using System.Collections.ObjectModel;
using VelnoNo.NorrevanService;

namespace MobileDisplayModeMgr.Interfaces
{
    public interface IMobileDisplayModeSettingsMgr
    {
        int BrightnessContrastMin { get; }
        int BrightnessContrastMax { get; }
        int ColorMin { get; }
        int ColorMax { get; }
        int ColorTempMin { get; }
        int ColorTempMax { get; }
        int ColorTempInterval { get; }

        bool BrightnessSupported { get; set; }
        bool ContrastSupported { get; set; }
        bool ColorTemperatureSupported { get; set; }
        bool RedSupported { get; set; }
        bool GreenSupported { get; set; }
        bool BlueSupported { get; set; }

        ObservableCollection<DisplayMode> Modes { get; set; }
        DisplayMode CurrentMode { get; set; }
        int AcBrightness { get; set; }
        int DcBrightness { get; set; }
        /// <summary>
        /// Contrast is a float here, while every other adjustment value in this contract is an int.
        /// </summary>
        float CurrentContrast { get; set; }
        int CurrentTemp { get; set; }
        int CurrentRed { get; set; }
        int CurrentGreen { get; set; }
        int CurrentBlue { get; set; }
        int CurrentColorBrightness { get; set; }
        /// <summary>
        /// Despite its name, this is a true/false flag and holds no message text.
        /// </summary>
        bool ErrorMessage { get; set; }

        DelegateCommand<DisplayMode> SelectMode { get; set; }
        DelegateCommand ResetMode { get; set; }

        /// <summary>
        /// Sends the current mode's values to the service; the views call it when an edit ends.
        /// </summary>
        void UpdateSdk(object sender, EventArgs args);
    }
}
