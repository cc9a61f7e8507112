/*
 * Turns OSD and battery events from the Prism event aggregator into on-screen feedback. Start
 * subscribes the handlers and creates the close timer they share. Power adapter events clear
 * earlier toasts and may raise a new Windows toast. Every other OSD type reuses one OsdPopUp
 * window, which is shown on the UI dispatcher and hidden by a three-second timer that restarts on
 * each event. Battery health states raise a toast. Activating that toast brings the main window
 * forward or, failing that, calls SendTrayAppLaunchMessage.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using VelnoNo.Events;
using VelnoNo.NorrevanService;
using Prism.Events;
using NucSoftwareStudio.Views;
using Infrastructure.Converters;
using System.Windows.Media;
using Infrastructure.Models;
using NucSoftwareStudio.Models.Osd;
using NucSoftwareStudio.WcfService;
using Microsoft.Toolkit.Uwp.Notifications;

namespace NucSoftwareStudio.Models
{
    /// <summary>
    /// An immutable pair of localised text and icon; it becomes the popup's DataContext and the
    /// source of a toast's text.
    /// </summary>
    public class OsdMessageData
    {
        public OsdMessageData(string message, DrawingImage icon)
        {
            Message = message;
            Icon = icon;
        }

        public DrawingImage Icon { get; }

        public string Message { get; }
    }

    public class OsdNotificationManager
    {
        #region private member
        /// <summary>
        /// The popup is hidden three seconds after the latest non-adapter OSD event.
        /// </summary>
        private static readonly TimeSpan _timerInterval = TimeSpan.FromSeconds(3);
        private DispatcherTimer _timer;
        /// <summary>
        /// One popup instance is reused for every OSD, so a new event replaces the content of the
        /// window already showing instead of opening another.
        /// </summary>
        private readonly OsdPopUp _popup = new OsdPopUp();
        #endregion
        public void Start(IEventAggregator events)
        {
            events.GetEvent<OsdNotificationEvent>().Subscribe(ShowOsd);
            events.GetEvent<BatteryStateEvent>().Subscribe(OnNotifyBatteryState);
            _timer = new DispatcherTimer
            {
                Interval = _timerInterval,
            };  
        }

        private void ShowOsd(KeyValuePair<OsdType, int> KeyState)
        {
            // Power adapter events take the toast path, and all other types use the popup.
            if (KeyState.Key == OsdType.PowerAdapter)
            {
                // Hide any previously displayed notification
                ClearNotification();
                // Only show OSD for power adapter OSD events that we understand
                if (KeyState.Value == OsdConstants.POWER_ADAPTER_UNSUPPORTED || KeyState.Value == OsdConstants.POWER_ADAPTER_BELOWMIN)
                {
                    OsdMessageData data = new OsdMessageData(OsdResourceConverter.OsdTypeToMessage(KeyState.Key, KeyState.Value), OsdResourceConverter.OsdTypeToIcon(KeyState.Key, KeyState.Value));
                    ShowNotification(data);
                }
            }
            else
            {
                // BeginInvoke queues the update on the UI thread and returns at once, so the close
                // timer below can start before the popup is actually shown.
                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
                {
                    _popup.DataContext = new OsdMessageData(OsdResourceConverter.OsdTypeToMessage(KeyState.Key, KeyState.Value), OsdResourceConverter.OsdTypeToIcon(KeyState.Key, KeyState.Value));
                    _popup.Show();
                }));
                StartCloseTimer();
            }
        }

        private void StartCloseTimer()
        {
            // Stopping the timer, then removing the handler before adding it, keeps exactly one
            // TimerTick subscription and restarts the full interval. For example, events at 0 s
            // and 2 s keep the popup up until 5 s.
            _timer.Stop();
            _timer.Tick -= TimerTick;
            _timer.Tick += TimerTick;
            _timer.Start();
        }

        private void TimerTick(object sender, EventArgs e)
        {
            // Stopping and unsubscribing make each countdown fire once; Invoke runs Hide on the UI
            // thread.
            _timer.Stop();
            _timer.Tick -= TimerTick;
            Application.Current.Dispatcher.Invoke(() =>
            {
                _popup.Hide();
            });
        }

        private void ClearNotification()
        {
            // Remove any stale notifications
            ToastNotificationManagerCompat.History.Clear();
        }

        private void ShowNotification(OsdMessageData data)
        {
            // Each segment of the message between carriage returns becomes its own toast text
            // line.
            var lines = data.Message.Split('\r');
            var toastBuilder = new ToastContentBuilder();
            foreach (var line in lines)
            {
                toastBuilder.AddText(line);
            }
            toastBuilder.Show();
        }
        private void OnNotifyBatteryState(BatteryState state)
        {
            string message = string.Empty;

            // Only two states map to a message. Any other state leaves the message empty, and the
            // toast is still requested with the title alone.
            switch (state)
            {
                case BatteryState.HighHealthDetectionRecommendTurningOff:
                    message = ResourceDictionaryConverter.GetString("Toast_Message_ERMTimeThreshold");
                    break;
                case BatteryState.HighHealthDetectionBatteryHit100:
                    message = ResourceDictionaryConverter.GetString("Toast_Message_TimeAt100");
                    break;
                default:
                    break;
            }
            ToastManager.ShowToastNotification
            (
                ResourceDictionaryConverter.GetString("Toast_Title_BatteryHealth"),
                message,
                (int)ToastActivationLocation.UIHealthTabPage,
                (ToastNotificationActivatedEventArgsCompat args) =>
                {
                    // If no running NucSoftwareStudio window with this exact title can be brought
                    // forward, the tray app launch message is sent instead.
                    if (!MainWindowLauncher.SetRunningAppToForeground(ResourceDictionaryConverter.GetString("MainTitleBarAppName")))
                    {
                        SeltezaAppServiceManager.SendTrayAppLaunchMessage(null);
                    }
                }
             );
        }
    }
}
