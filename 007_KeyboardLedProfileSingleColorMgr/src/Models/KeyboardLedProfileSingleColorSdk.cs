using System;
using VelnoNo.NorrevanService;

namespace KeyboardLedProfileSingleColorMgr.Models
{
    /// <summary>
    /// The detail view model's calls into the Norrevan service, kept free of WPF types.
    /// Units: the page shows brightness in percent (sliders 0-100 in steps of 25); the profile and
    /// Set/GetKeyboardBrightness carry steps of 25 percent; the service's
    /// KeyboardBrightnessNotification already carries percent (0, 50 or 100). Colours: the page
    /// uses 0-255 channels, the profile 0-100.
    /// </summary>
    public static class KeyboardLedProfileSingleColorSdk
    {
        /// <summary>
        /// Percent per brightness step: four steps cover 0-100.
        /// </summary>
        public const int BrightnessLevel = 25;

        /// <summary>
        /// In rainbow mode, only brightness is written into the profile. The stored colours are
        /// left as they were and are still sent. Brightness is converted from UI percent to steps
        /// by integer division.
        /// </summary>
        public static void ApplyProfile(INorrevanService client, KeyboardLedProfileSingleColor proFile, RGBKeyboardEffectSingleColor effect,
            byte acRed, byte acGreen, byte acBlue, byte dcRed, byte dcGreen, byte dcBlue, int acBrightness, int dcBrightness)
        {
            proFile.Effect = effect;

            switch (effect)
            {
                case RGBKeyboardEffectSingleColor.Monocolor:
                    proFile.AcColor.Red = ConvertColorToLimitedRGB(acRed);
                    proFile.AcColor.Green = ConvertColorToLimitedRGB(acGreen);
                    proFile.AcColor.Blue = ConvertColorToLimitedRGB(acBlue);
                    proFile.DcColor.Red = ConvertColorToLimitedRGB(dcRed);
                    proFile.DcColor.Green = ConvertColorToLimitedRGB(dcGreen);
                    proFile.DcColor.Blue = ConvertColorToLimitedRGB(dcBlue);
                    proFile.Brightness_AC = acBrightness / BrightnessLevel;
                    proFile.Brightness_DC = dcBrightness / BrightnessLevel;

                    break;
                case RGBKeyboardEffectSingleColor.RainbowCycle:
                    proFile.Brightness_AC = acBrightness / BrightnessLevel;
                    proFile.Brightness_DC = dcBrightness / BrightnessLevel;

                    break;
            }

            client.ApplyKeyboardLedProfileSingleColor(proFile);
        }

        /// <summary>
        /// The profile keeps steps, like the profile the service sends. Integer division turns the
        /// UI percent into a step, so 50 becomes 2; values that are not multiples of 25 lose their
        /// remainder: 60 becomes 2.
        /// </summary>
        public static void SetBrightness(INorrevanService client, KeyboardLedProfileSingleColor proFile, int brightness, bool ac)
        {
            int steps = Convert.ToInt32(brightness / BrightnessLevel);
            if (ac)
                proFile.Brightness_AC = steps;
            else
                proFile.Brightness_DC = steps;
            client.SetKeyboardBrightness(steps, ac);
        }

        /// <summary>
        /// The chosen time is saved through IdleTimerPreSettings ("AcIdleTimer"/"DcIdleTimer") before
        /// it is sent to the service, so SetIdleTimerfromjson can reapply it on a later start.
        /// </summary>
        public static void SetIdleTimer(INorrevanService client, int seconds, bool ac)
        {
            IdleTimerPreSettings.SerializeIndex(seconds, ac ? "AcIdleTimer" : "DcIdleTimer");
            client.SetIdleTimerValue(seconds, ac);
        }

        /// <summary>
        /// The stored effect must be an exact RGBKeyboardEffectSingleColor member name ("Monocolor").
        /// </summary>
        public static RGBKeyboardEffectSingleColor ParseEffect(string effect)
        {
            return (RGBKeyboardEffectSingleColor)Enum.Parse(typeof(RGBKeyboardEffectSingleColor), effect);
        }

        /// <summary>
        /// Sends the restored settings: the profile (colours and brightness as stored, effect by
        /// name), the LED switch and both idle timers.
        /// </summary>
        public static void SendDefaults(INorrevanService client, KeyboardLedProfileSingleColor proFile, KeyboardLedProfileSingleColorCustomSettings settings)
        {
            var led = settings.KeyboardLedProfileSingleColor;
            ApplyProfile(client, proFile, ParseEffect(led.Effect),
                ConvertLimitedRGBToColor(led.AcColor.Red), ConvertLimitedRGBToColor(led.AcColor.Green), ConvertLimitedRGBToColor(led.AcColor.Blue),
                ConvertLimitedRGBToColor(led.DcColor.Red), ConvertLimitedRGBToColor(led.DcColor.Green), ConvertLimitedRGBToColor(led.DcColor.Blue),
                led.Brightness_AC * BrightnessLevel, led.Brightness_DC * BrightnessLevel);
            client.EnableKeyboardLeds(settings.Enable);
            SetIdleTimer(client, settings.AcIdleTimer, true);
            SetIdleTimer(client, settings.DcIdleTimer, false);
        }

        /// <summary>
        /// The service sends profile brightness in steps; the page works in percent.
        /// </summary>
        public static void StepsToPercent(KeyboardLedProfileSingleColor profile)
        {
            profile.Brightness_AC = profile.Brightness_AC * BrightnessLevel;
            profile.Brightness_DC = profile.Brightness_DC * BrightnessLevel;
        }

        /// <summary>
        /// Scales a 0-255 channel to the device's 0-100 range, then rounds odd results up to the
        /// next even value, so the device only ever receives even percentages. Example: 128 gives
        /// 128/255*100 = 50.2, which rounds to 50; 130 gives 51, which becomes 52; 255 gives 100.
        /// </summary>
        public static int ConvertColorToLimitedRGB(byte value)
        {
            int result = Convert.ToInt16(Math.Round(value / 255.0 * 100));
            if (result % 2 > 0)
                result++;
            return result;
        }

        /// <summary>
        /// This is the inverse of ConvertColorToLimitedRGB and is not exact. For example, 50 gives
        /// 127.5, which Convert.ToByte rounds to 128. Values above 100 give more than 255, and
        /// Convert.ToByte throws OverflowException for those.
        /// </summary>
        public static byte ConvertLimitedRGBToColor(int value)
        {
            return Convert.ToByte(value * 0.01 * 255);
        }
    }
}
