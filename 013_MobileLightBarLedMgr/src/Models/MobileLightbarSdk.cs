using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using VelnoNo.NorrevanService;

namespace MobileLightBarLedMgr.Models
{
    /// <summary>
    /// The settings manager's light-bar profile steps and service reads, kept free of WPF types.
    /// The profile holds each colour channel in percent (0-100); the page's colours use 0-255
    /// bytes.
    /// </summary>
    public static class MobileLightbarSdk
    {
        private const int OFF_INT = 0;

        public static byte ToByte(int c)
        {
            // Maps a 0–100 brightness percentage to a 0–255 colour byte, truncating the result.
            // For example, 50 gives 127.5, which becomes 127, and 100 gives 255. Input above 100
            // overflows the byte cast instead of clamping.
            return (byte)((c / 100.0) * 255);
        }

        public static int ToPercent(byte b)
        {
            // This is the inverse of ToByte, mapping a 0–255 byte back to 0–100 with truncation,
            // so a round trip can lose one step. For example, 50 becomes 127, and 127 becomes
            // 49.8, which comes back as 49.
            return (int)(b * 100 / 255.0);
        }

        //For colors to persist moving between tabs each color needs to be independently updated
        public static void SetColors(LightbarProfile profile, int acRed, int acGreen, int acBlue, int dcRed, int dcGreen, int dcBlue)
        {
            profile.AcSetting.R_Brightness = acRed;
            profile.AcSetting.G_Brightness = acGreen;
            profile.AcSetting.B_Brightness = acBlue;

            profile.DcSetting.R_Brightness = dcRed;
            profile.DcSetting.G_Brightness = dcGreen;
            profile.DcSetting.B_Brightness = dcBlue;
        }

        public static void SetRainbow(LightbarSetting setting, bool rainbow)
        {
            if (rainbow)
                setting.Effect = LightBarEffect.Rainbow;
            else
                setting.Effect = LightBarEffect.Off;
        }

        /// <summary>
        /// Blacks out one side. Breathing is switched off together with AC, but not with DC,
        /// because only the AC side carries it.
        /// </summary>
        public static void TurnOff(LightbarProfile profile, bool ac)
        {
            LightbarSetting setting = ac ? profile.AcSetting : profile.DcSetting;
            setting.R_Brightness = OFF_INT;
            setting.G_Brightness = OFF_INT;
            setting.B_Brightness = OFF_INT;
            setting.Effect = LightBarEffect.Off;

            if (ac)
                profile.BreathingEnable = false;
        }

        /// <summary>
        /// What a side returns to when it is switched on again. The setting isn't replaced by
        /// zero sliders, so that the previous state can be returned to if the toggle is turned off
        /// and on without changing the colors; the colour shown before then stands in.
        /// </summary>
        public static LightbarSetting RememberSide(LightbarSetting current, byte oldRed, byte oldGreen, byte oldBlue)
        {
            if (current.R_Brightness != OFF_INT || current.G_Brightness != OFF_INT || current.B_Brightness != OFF_INT)
                return CopySetting(current);

            return new LightbarSetting
            {
                R_Brightness = ToPercent(oldRed),
                G_Brightness = ToPercent(oldGreen),
                B_Brightness = ToPercent(oldBlue),
                Effect = current.Effect
            };
        }

        /// <summary>
        /// Puts a side's remembered setting back. The breathing effect belongs with the AC side
        /// only.
        /// </summary>
        public static void RestoreSide(LightbarProfile profile, LightbarProfile previous, bool ac)
        {
            if (ac)
            {
                profile.AcSetting = CopySetting(previous.AcSetting);
                profile.BreathingEnable = previous.BreathingEnable;
            }
            else
            {
                profile.DcSetting = CopySetting(previous.DcSetting);
            }
        }

        public static LightbarSetting CopySetting(LightbarSetting setting)
        {
            return new LightbarSetting
            {
                R_Brightness = setting.R_Brightness,
                G_Brightness = setting.G_Brightness,
                B_Brightness = setting.B_Brightness,
                Effect = setting.Effect
            };
        }

        //this copies to a profile upon event changes
        public static LightbarProfile CopyToProfile(LightbarProfile sourceProf, bool acEnabled, bool dcEnabled, LightbarProfile previousProfile, LightbarProfile defaultProfile)
        {
            LightbarProfile destProf = new LightbarProfile();

            // Each side copies from the source only when that side is enabled. Otherwise it takes
            // the saved previous setting, or the defaults if nothing has been saved yet. This
            // means a copy can differ from sourceProf.
            if (acEnabled)
            {
                destProf.AcSetting = CopySetting(sourceProf.AcSetting);
                destProf.BreathingEnable = sourceProf.BreathingEnable;
            }
            else if (!acEnabled && previousProfile != null)
            {
                destProf.AcSetting = CopySetting(previousProfile.AcSetting);
                destProf.BreathingEnable = previousProfile.BreathingEnable;
            }
            else
            {
                destProf.AcSetting = CopySetting(defaultProfile.AcSetting);
                destProf.BreathingEnable = defaultProfile.BreathingEnable;
            }

            if (dcEnabled)
            {
                destProf.DcSetting = CopySetting(sourceProf.DcSetting);
            }
            else if (!dcEnabled && previousProfile != null)
            {
                destProf.DcSetting = CopySetting(previousProfile.DcSetting);
            }
            else
            {
                destProf.DcSetting = CopySetting(defaultProfile.DcSetting);
            }

            return destProf;
        }

        public static LightbarProfile CreateDefaultProfile()
        {
            return new LightbarProfile
            {
                AcSetting = new LightbarSetting
                {
                    Effect = LightBarEffect.Rainbow,
                    R_Brightness = 100,
                    G_Brightness = 100,
                    B_Brightness = 100
                },
                DcSetting = new LightbarSetting
                {
                    Effect = LightBarEffect.Off,
                    R_Brightness = 0,
                    G_Brightness = 0,
                    B_Brightness = 0
                },
                BreathingEnable = false

            };
        }

        /// <summary>
        /// The profile after one side is reset: that side takes the defaults, the other keeps its
        /// current colour and rainbow. Resetting AC also takes the default breathing; resetting DC
        /// keeps the current breathing.
        /// </summary>
        public static LightbarProfile ResetSide(LightbarProfile defaultProfile, bool ac, int otherRed, int otherGreen, int otherBlue, bool otherRainbow, bool breathingEnabled)
        {
            LightbarSetting defaults = CopySetting(ac ? defaultProfile.AcSetting : defaultProfile.DcSetting);
            LightbarSetting other = new LightbarSetting
            {
                R_Brightness = otherRed,
                G_Brightness = otherGreen,
                B_Brightness = otherBlue,
                Effect = otherRainbow ? LightBarEffect.Rainbow : LightBarEffect.Off
            };

            return new LightbarProfile
            {
                AcSetting = ac ? defaults : other,
                DcSetting = ac ? other : defaults,
                BreathingEnable = ac ? defaultProfile.BreathingEnable : breathingEnabled
            };
        }

        /// <summary>
        /// The comparison is made on serialized JSON, so profiles with equal values count as
        /// matching even if they are different instances.
        /// </summary>
        public static bool SameProfile(LightbarProfile sdkProfile, LightbarProfile profile)
        {
            return JsonConvert.SerializeObject(sdkProfile) == JsonConvert.SerializeObject(profile);
        }

        /// <summary>
        /// Later launches read the hardware's current profile and both idle timers back.
        /// </summary>
        public static LightbarProfile ReadCurrent(INorrevanService client, out (int AcSecs, int DcSecs) idleTimer)
        {
            LightbarProfile profile = client.GetCurrentLightbarProfile();
            Tuple<int, int> IdleTimer = client.GetLightBarIdleTimerValue();
            idleTimer = (IdleTimer.Item1, IdleTimer.Item2);
            return profile;
        }

        /// <summary>
        /// The default profile, the idle times offered and the default AC/DC idle times from custom
        /// settings.
        /// </summary>
        public static LightbarProfile LoadDefaults(MobileLightBarCustomSettings customSettings, LightbarIdleTimer idleTimer,
            out ObservableCollection<string> idleTimerOptions, out Tuple<int, int> defaultIdleTimerValues)
        {
            // A JSON round trip converts the custom settings object into a separate
            // LightbarProfile instance, so later edits to the default profile do not reach
            // customSettings.
            LightbarProfile defaultProfile = JsonConvert.DeserializeObject<LightbarProfile>(JsonConvert.SerializeObject(customSettings.LightBarProfile));

            int[] coll = JsonConvert.DeserializeObject<int[]>(JsonConvert.SerializeObject(customSettings.IdleTimerValuesInSeconds));
            idleTimerOptions = idleTimer.Options(coll);

            // The custom AC/DC pair is converted the same way. Item1 is the AC idle time and Item2
            // the DC idle time, in seconds.
            defaultIdleTimerValues = JsonConvert.DeserializeObject<Tuple<int, int>>(JsonConvert.SerializeObject(customSettings.AcDcIdleTimerValues));
            return defaultProfile;
        }
    }
}
