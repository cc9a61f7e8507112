using System;
using System.Collections.Generic;
using System.Linq;
using VelnoNo.NorrevanService;

namespace LightBarIndicatorMgr.Models
{
    /// <summary>
    /// The detail view model's calls into the Norrevan service, kept free of WPF types. Brightness
    /// is in percent throughout (the defaults hold 100 and 50, SetLightbarBrightness takes them as
    /// they are); colours are 0-255 channels.
    /// </summary>
    public static class LightBarIndicatorSdk
    {
        /// <summary>
        /// Reads the indicator switch, the current setting (a blank one when the service has none)
        /// and the saved setting of every mode (an empty list when it has none).
        /// </summary>
        public static bool Load(INorrevanService client, out LightbarIndicatorSetting currentSetting, out List<LightbarIndicatorSetting> indicatorSettingList)
        {
            bool value = client.GetLightbarIndicatorsPower();

            //get current setting
            currentSetting = client.GetCurrentLightbarSetting();
            if (currentSetting == null)
                currentSetting = new LightbarIndicatorSetting();

            LightbarIndicatorSetting[] lis = client.GetSavedLightbarIndicatorSettings();
            indicatorSettingList = (lis == null) ? new List<LightbarIndicatorSetting>() : new List<LightbarIndicatorSetting>(lis);
            return value;
        }

        /// <summary>
        /// Copies the page values into the setting for its type and sends it. The setting's type is
        /// the one the page has selected.
        /// </summary>
        public static void SendSetting(INorrevanService client, LightbarIndicatorSetting currentSetting, int acBrightness, int dcBrightness,
            bool acEnable, bool dcEnable, RGB firstColor, RGB secondColor)
        {
            switch (currentSetting.Type)
            {
                // Solid and CpuFrequency keep separate AC and DC colours; the page shows the
                // plugged-in/on-battery colour choice for both.
                case Indicator.Solid:
                case Indicator.CpuFrequency:
                    currentSetting.ACBrightness = acBrightness;
                    currentSetting.DCBrightness = dcBrightness;
                    currentSetting.AcEnable = acEnable;
                    currentSetting.DcEnable = dcEnable;
                    currentSetting.FirstColor = new RGB { R = firstColor.R, G = firstColor.G, B = firstColor.B };
                    currentSetting.SecondColor = new RGB { R = secondColor.R, G = secondColor.G, B = secondColor.B };
                    break;
                case Indicator.Rainbow:
                case Indicator.VoiceAssistant:
                case Indicator.BatteryChargeState:
                case Indicator.Audio:
                    // For single-colour modes, FirstColor is sent as both colours, so the battery
                    // colour always matches the plugged-in colour.
                    currentSetting.ACBrightness = acBrightness;
                    currentSetting.DCBrightness = dcBrightness;
                    currentSetting.AcEnable = acEnable;
                    currentSetting.DcEnable = dcEnable;
                    currentSetting.FirstColor = new RGB { R = firstColor.R, G = firstColor.G, B = firstColor.B };
                    currentSetting.SecondColor = new RGB { R = firstColor.R, G = firstColor.G, B = firstColor.B };
                    break;
                // Other types leave currentSetting unchanged, so their stale values are sent as
                // they are.
                default:
                    break;
            }
            client.SetLightbarSetting(currentSetting);
        }

        /// <summary>
        /// Sends one brightness and keeps the current setting in step, so the next setting sent
        /// carries it too.
        /// </summary>
        public static void SetBrightness(INorrevanService client, LightbarIndicatorSetting currentSetting, int brightness, bool ac)
        {
            if (ac)
                currentSetting.ACBrightness = brightness;
            else
                currentSetting.DCBrightness = brightness;
            client.SetLightbarBrightness(brightness, ac);
        }

        /// <summary>
        /// The saved setting of the default mode. FirstOrDefault can return null here, and
        /// ConvertSetting reads its fields.
        /// </summary>
        public static LightbarIndicatorSetting GetDefaultSetting(LightBarIndicatorCustomSettings settings)
        {
            var setting = settings.LightbarIndicatorSetting.Where(s => s.Type == settings.DefaultType).FirstOrDefault();
            return ConvertSetting(setting);
        }

        /// <summary>
        /// Every mode is pushed to the service first. The default mode's brightness and setting
        /// are sent last, so they are the ones left active.
        /// </summary>
        public static void SendDefaults(INorrevanService client, LightBarIndicatorCustomSettings settings, LightbarIndicatorSetting currentSetting)
        {
            foreach (var s in settings.LightbarIndicatorSetting)
            {
                client.SetLightbarSetting(ConvertSetting(s));
            }

            client.EnableLightbarIndicators(settings.Enable);
            client.SetLightbarBrightness(currentSetting.ACBrightness, true);
            client.SetLightbarBrightness(currentSetting.DCBrightness, false);
            client.SetLightbarSetting(currentSetting);
        }

        public static LightbarIndicatorSetting ConvertSetting(LightBarIndicatorCustomSettings.LightbarIndicatorConfig setting)
        {
            LightbarIndicatorSetting mySetting = new LightbarIndicatorSetting();

            // Type is a string that must match an Indicator name exactly. Enum.Parse throws on any
            // other value.
            mySetting.Type = (Indicator)Enum.Parse(typeof(Indicator), setting.Type);
            mySetting.ACBrightness = setting.ACBrightness;
            mySetting.AcEnable = setting.AcEnable;

            mySetting.DCBrightness = setting.DCBrightness;
            mySetting.DcEnable = setting.DcEnable;
            mySetting.FirstColor = new RGB { R = setting.FirstColor.R, G = setting.FirstColor.G, B = setting.FirstColor.B };
            mySetting.SecondColor = new RGB { R = setting.SecondColor.R, G = setting.SecondColor.G, B = setting.SecondColor.B };

            return mySetting;
        }
    }
}
