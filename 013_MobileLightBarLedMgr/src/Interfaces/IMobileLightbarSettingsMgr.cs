using Prism.Commands;
using System;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace MobileLightBarLedMgr.Interfaces
{
    /// <summary>
    /// The light-bar settings manager both views bind to.
    /// </summary>
    public interface IMobileLightbarSettingsMgr
    {
        bool ErrorMessage { get; set; }
        int RgbMin { get; }
        int RgbMax { get; }
        ObservableCollection<Color> RecentColors { get; set; }
        bool LightbarEnabled { get; set; }

        bool AcEnabled { get; set; }
        int AcRed { get; set; }
        int AcGreen { get; set; }
        int AcBlue { get; set; }
        Color AcColor { get; set; }
        Color AcNewColor { get; set; }
        bool AcRainbow { get; set; }
        bool BreathingEnabled { get; set; }
        string CurrentAcTimerValue { get; set; }
        ObservableCollection<string> AcTimerValues { get; }

        bool DcEnabled { get; set; }
        int DcRed { get; set; }
        int DcGreen { get; set; }
        int DcBlue { get; set; }
        Color DcColor { get; set; }
        Color DcNewColor { get; set; }
        bool DcRainbow { get; set; }
        string CurrentDcTimerValue { get; set; }
        ObservableCollection<string> DcTimerValues { get; }

        /// <summary>
        /// The parameter is the chosen colour and the tab index (0 AC, 1 DC).
        /// </summary>
        DelegateCommand<Tuple<Color, int>> SelectColor { get; set; }
        DelegateCommand ResetAc { get; set; }
        DelegateCommand ResetDc { get; set; }
        /// <summary>
        /// Sends the profile after a slider is released.
        /// </summary>
        DelegateCommand SendToSdk { get; set; }
        DelegateCommand OpenDetailView { get; set; }
    }
}
