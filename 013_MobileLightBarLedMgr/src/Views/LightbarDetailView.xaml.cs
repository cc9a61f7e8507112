/*
 * Hosts the light bar detail card: the injected settings manager becomes the DataContext, and two
 * user gestures are forwarded to its commands, one sending the settings to the SDK and one
 * selecting a recent colour.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MobileLightBarLedMgr.Interfaces;

namespace MobileLightBarLedMgr.Views
{
    /// <summary>
    /// Interaction logic for LightbarDetailView.xaml
    /// </summary>
    public partial class LightbarDetailView : UserControl
    {
        private readonly IMobileLightbarSettingsMgr _settingsMgr;

        public LightbarDetailView( IMobileLightbarSettingsMgr settingsMgr )
        {
            InitializeComponent();
            _settingsMgr = settingsMgr;
            DataContext = _settingsMgr;
        }

        private void ChannelSlider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // Runs on mouse-up, so a slider drag sends once on release; a null command is skipped.
            _settingsMgr.SendToSdk?.Execute();
        }

        /// <summary>
        /// The tab shown says which side takes the colour: 0 AC, 1 DC.
        /// </summary>
        private void RecentColor_Click(object sender, RoutedEventArgs e)
        {
            // A sender whose DataContext isn't a Color is ignored; the colour is passed paired
            // with the selected tab index.
            if (((FrameworkElement)sender).DataContext is Color color)
                _settingsMgr.SelectColor?.Execute(Tuple.Create(color, TabControl.SelectedIndex));
        }

    }
}
