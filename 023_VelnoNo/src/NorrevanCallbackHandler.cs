/*
 * Implements the service's duplex callback contract by republishing notifications on the Prism
 * event aggregator, so other code listens for typed events instead of the WCF channel. Most
 * methods publish their argument unchanged, and paired integers become tuples. A few filter first:
 * display modes pass only when marked current, keyboard brightness passes only at a function-key
 * level for the active power source, and an OSD notification first marks OSD enabled and then
 * drops OsdType.None.
 */
using Infrastructure.Utilities;
using Prism.Events;
using System.Collections.Generic;
using VelnoNo.Constants;
using VelnoNo.Events;
using VelnoNo.NorrevanService;

namespace VelnoNo
{
    public class NorrevanCallbackHandler : INorrevanServiceCallback
    {
        private readonly IEventAggregator _events;

        public NorrevanCallbackHandler(IEventAggregator events)
        {
            _events = events;
        }

        public void BatteryStateNotification(BatteryState CurrentState)
        {
            _events.GetEvent<BatteryStateEvent>().Publish(CurrentState);
        }

        public void BenchmarkMode(bool On)
        {
            _events.GetEvent<BenchmarkModeEvent>().Publish(On);
        }

        public void CurrentKeyboardLedProfileNotification(KeyboardLedProfile CurrentProfile)
        {
        }

        public void CurrentLightbarProfileNotification(LightbarProfile CurrentProfile)
        {
            _events.GetEvent<LightbarProfileNotificationEvent>().Publish(CurrentProfile);
        }

        public void CurrentProfile(ProfileIndex Index)
        {
            _events.GetEvent<CurrentPerformanceProfileEvent>().Publish(Index);
        }

        public void DisplayModeCallback(DisplayMode Mode, bool Current)
        {
            // Modes reported with Current false are not published.
            if (Current) _events.GetEvent<SelectedDisplayModeEvent>().Publish(Mode);
        }

        public void EnableKeyboardLedsNotification(bool Enable)
        {
            _events.GetEvent<EnableKeyboardLedsNotificationEvent>().Publish(Enable);
        }

        public void IdleTimerNotification(int AcSeconds, int DcSeconds)
        {
            _events.GetEvent<IdleTimerNotificationEvent>().Publish((AcSeconds, DcSeconds));
        }

        /// <summary>
        /// Checks the value for the active power source against
        /// KeyboardBrightness.FUNCTION_KEY_VALUES, then publishes both values. Example: Ac=50,
        /// Dc=30 while plugged in publishes (50, 30); on battery the same call publishes nothing,
        /// because 30 is not 0, 50 or 100.
        /// </summary>
        public void KeyboardBrightnessNotification(int Ac, int Dc)
        {
            bool pluggedIn = PowerUtil.IsPluggedIn();
            if ((pluggedIn && KeyboardBrightness.FUNCTION_KEY_VALUES.Contains(Ac))
                || (!pluggedIn && KeyboardBrightness.FUNCTION_KEY_VALUES.Contains(Dc)))
            {
                _events.GetEvent<KeyboardBrightnessEvent>().Publish((Ac, Dc));
            }
        }

        public void KeyStateNotification(KeyState State)
        {
            _events.GetEvent<KeyStateNotificationEvent>().Publish(State);
        }

        public void LightBarIdleTimerNotification(int AcSeconds, int DcSeconds)
        {
            _events.GetEvent<LightbarIdleTimerEvent>().Publish((AcSeconds, DcSeconds));
        }

        public void CurrentLightbarSettingNotification(LightbarIndicatorSetting CurrentSetting)
        {
            _events.GetEvent<CurrentLightbarSettingNotificationEvent>().Publish(CurrentSetting);
        }

        public void OsdNotification(OsdType Type, int Status)
        {
            // Published on every call, including OsdType.None, so the tray profiles' osdEnabled
            // flag becomes true even when no OSD is shown.
            _events.GetEvent<OsdEnabledEvent>().Publish(true);
            if (Type == OsdType.None) return;
            _events.GetEvent<OsdNotificationEvent>().Publish(new KeyValuePair<OsdType, int>(Type, Status));
        }

        public void PassiveCoolingMode(bool Disabled)
        {
            _events.GetEvent<PassiveCoolingEvent>().Publish(Disabled);
        }

        public void ProfileSetting(PerformanceProfile Profile)
        {
            _events.GetEvent<ProfileSettingEvent>().Publish(Profile);
        }

        public void ProjectAuroraStateNotification(bool Enable)
        {
        }

        public void SysMonitorNotification(SystemMonitorData Data)
        {
            _events?.GetEvent<MobileSystemDataChangeEvent>().Publish(Data);
        }

        public void UpdateFanCurveSetting(FanCurveSetting Setting)
        {
        }

        public void GamingPowerSaverModeNotification(bool Enable)
        {
            _events.GetEvent<GamingPowerSaverEvent>().Publish(Enable);
        }

        public void EnableLightbarIndicatorsNotification(bool enable)
        {
            _events.GetEvent<EnableLightbarIndicatorsNotificationEvent>().Publish(enable);
        }

        public void CurrentKeyboardLedProfileSingleColorNotification(KeyboardLedProfileSingleColor currentProfile)
        {
            _events.GetEvent<CurrentKeyboardLedProfileSingleColorNotificationEvent>().Publish(currentProfile);
        }

        public void DisplayModeBrightnessCallback(int Brightness, bool acdc)
        {
            _events.GetEvent<DisplayModeBrightnessEvent>().Publish((Brightness, acdc));
        }
    }
}
