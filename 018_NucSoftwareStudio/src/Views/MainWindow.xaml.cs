/*
 * Code-behind of the main window: it draws its own minimize, maximize/restore and close buttons,
 * shows the localized EULA and reports whether the window is in use. Each state change publishes
 * SubscribeEvent with true when the window is activated, normal or maximized, and false when it is
 * minimized, hidden or closed. Closing never ends the window: both the close button and OnClosing
 * only hide it. The EULA text follows the UI language, which starts as the OS locale and is
 * replaced by a custom culture when LogoLoadedEvent fires, so the text loaded depends on whether
 * that event came before the EULA box loaded.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;

using Infrastructure.Constants.Localization;
using Infrastructure.Events;
using Infrastructure.Utilities;

using CustomizationMgr.Interfaces;

using Prism.Events;

using VelnoNo.Events;

namespace NucSoftwareStudio.Views
{
    public partial class MainWindow
    {
        private readonly IEventAggregator _events;
        private readonly ICustomResourceManager _resources;
        /// <summary>
        /// Lower-cased before matching in GetLocalizedEulaStream, so any casing of a locale tag
        /// works.
        /// </summary>
        private string _uiLanguage;

        public MainWindow(IEventAggregator events, ICustomResourceManager resources)
        {
            _events = events;
            _resources = resources;

            _uiLanguage = SupportedLocales.GetOsLocale();

            InitializeComponent();
            Activated += MainWindow_Activated;
            StateChanged += MainWindow_StateChanged;

            // Sets the buttons to match the initial state, since StateChanged is raised only on
            // later changes.
            MaximizeButton.Visibility = WindowState == WindowState.Maximized ? Visibility.Collapsed : Visibility.Visible;
            RestoreButton.Visibility = WindowState == WindowState.Maximized ? Visibility.Visible : Visibility.Collapsed;

            _events.GetEvent<LogoLoadedEvent>().Subscribe(UpdateUiLanguage);
        }

        private void MainWindow_Activated(object sender, EventArgs e)
        {
            _events.GetEvent<SubscribeEvent>().Publish(true);
        }

        private void UpdateUiLanguage()
        {
            // Allow OEM specific UI language
            var customDefaultCultureId = _resources.GetCustomDefaultCultureId();
            // An empty or null custom culture keeps the OS locale.
            if (!string.IsNullOrEmpty(customDefaultCultureId))
            {
                _uiLanguage = customDefaultCultureId;
            }
        }

        private void MainWindow_StateChanged(Object sender, EventArgs e)
        {
            if (WindowState == WindowState.Maximized)
            {
                MaximizeButton.Visibility = Visibility.Collapsed;
                RestoreButton.Visibility = Visibility.Visible;

                // On the primary screen the SystemParameters maximized sizes are used, on other
                // screens that screen's working area, so the maximized window is capped to its
                // screen.
                var currentScreen = GetCurrentScreen(this);
                if (currentScreen.Primary)
                {
                    MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight;
                    MaxWidth = SystemParameters.MaximizedPrimaryScreenWidth;
                }
                else
                {
                    MaxHeight = currentScreen.WorkingArea.Height;
                    MaxWidth = currentScreen.WorkingArea.Width;
                }
                _events.GetEvent<SubscribeEvent>().Publish(true);
            }
            else if (WindowState == WindowState.Normal)
            {
                RestoreButton.Visibility = Visibility.Collapsed;
                MaximizeButton.Visibility = Visibility.Visible;
                _events.GetEvent<SubscribeEvent>().Publish(true);
            }
            else
            {
                RestoreButton.Visibility = Visibility.Collapsed;
                MaximizeButton.Visibility = Visibility.Visible;
                _events.GetEvent<SubscribeEvent>().Publish(false);
            }
        }

        private void EulaTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // The sender must be a RichTextBox; the cast throws otherwise.
            var rtb = (RichTextBox) sender;

            var localizedEulaStream = GetLocalizedEulaStream();

            var textRange = new TextRange(rtb.Document.ContentStart, rtb.Document.ContentEnd);
            // The stream holds the RTF text as bytes in Encoding.Default; the box's own foreground
            // is then applied over the loaded text, replacing the text colours from the RTF.
            textRange.Load(localizedEulaStream, DataFormats.Rtf);
            textRange.ApplyPropertyValue(Control.ForegroundProperty, rtb.Foreground);

            // A licence that fits the box as the empty box did raises no scroll change, so its fit
            // is checked here once laid out.
            rtb.UpdateLayout();
            // The |= never turns the button off: e.g. extent 300 with viewport 400 enables it,
            // while extent 900 leaves it as it was until the user scrolls to the bottom.
            AcceptButton.IsEnabled |= rtb.ExtentHeight <= rtb.ViewportHeight;
        }

        private void EulaTextBox_Scroll(object sender, ScrollChangedEventArgs e)
        {
            // When there is no scroll bar, the scrollable height becomes 0 and the whole text is in
            // view; that counts once the licence is loaded (the first layout runs on the still empty
            // box, before EulaTextBox_Loaded)
            if (((ScrollViewer) e.OriginalSource).ScrollableHeight == 0.0)
            {
                AcceptButton.IsEnabled |= EulaTextBox.IsLoaded;
                return;
            }
            
            // Exact equality: the button is enabled only when the offset reaches the last
            // scrollable position, and scrolling back up does not disable it again.
            if (e.VerticalOffset == ((ScrollViewer) e.OriginalSource).ScrollableHeight)
            {
                // Re-enable the accept button after the user scrolls all the way to the bottom
                AcceptButton.IsEnabled = true;
            }
        }

        private void MinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void MaximizeRestoreButton_Click(object sender, RoutedEventArgs e)
        {
            if (WindowState == WindowState.Maximized)
            {
                WindowState = WindowState.Normal;
            }
            else
            {
                // Caps the size before maximizing, with the same rule as MainWindow_StateChanged.
                var currentScreen = GetCurrentScreen(this);
                if (currentScreen.Primary)
                {
                    MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight;
                    MaxWidth = SystemParameters.MaximizedPrimaryScreenWidth;
                }
                else
                {
                    MaxHeight = currentScreen.WorkingArea.Height;
                    MaxWidth = currentScreen.WorkingArea.Width;
                }
                WindowState = WindowState.Maximized;
            }
            Show();
        }

        public System.Windows.Forms.Screen GetCurrentScreen(Window window)
        {
            // Uses the native window handle; Screen.FromHandle picks the screen holding the
            // largest part of the window.
            return System.Windows.Forms.Screen.FromHandle(new WindowInteropHelper(window).Handle);
        }

        private async void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Hides instead of closing, so the process and this window keep running and can be
            // shown again.
            Hide();
            _events.GetEvent<SubscribeEvent>().Publish(false);
            // Saved after hiding and publishing, so the window disappears without waiting for the
            // save.
            await ApplicationSaving.SaveAsync("FirstLaunch", false);
        }

        private MemoryStream GetLocalizedEulaStream()
        {
            // Only exact tags match: e.g. "de-AT" or "pt-BR" fall to the default case and get the
            // same text as "en-us".
            switch (_uiLanguage.ToLower())
            {
                case "en-us":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License));
                case "de-de":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License_de_DE));
                case "es-es":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License_es_ES));
                case "fr-fr":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License_fr_FR));
                case "it-it":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License_it_IT));
                case "ja-jp":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License_ja_JP));
                case "ko-kr":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License_ko_KR));
                case "pt-pt":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License_pt_PT));
                case "ru-ru":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License_ru_RU));
                case "zh-cn":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License_zh_CN));
                case "zh-tw":
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License_zh_TW));
                default:
                    return new MemoryStream(Encoding.Default.GetBytes(Properties.Resources.Intel_OBL_Commercial_Use_License));
            }
        }

        private void WindowSetToForeground(object sender, EventArgs e)
        {
            _events.GetEvent<SubscribeEvent>().Publish(true);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            Visibility = Visibility.Hidden;
            _events.GetEvent<SubscribeEvent>().Publish(false);
            // Cancelling every close request keeps the window object alive; it is only hidden and
            // reported as not in use.
            e.Cancel = true;
        }
    }
}
