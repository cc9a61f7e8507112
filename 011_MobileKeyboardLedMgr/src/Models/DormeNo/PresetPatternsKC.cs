/*
 * Builds the keyboard lighting presets, one KeyboardPattern per supported effect, from the custom
 * default settings when they exist and from built-in constants otherwise. The constructor calls
 * one private factory per effect to fill Patterns, then picks DefaultPattern by matching the
 * configured default effect name. Each factory follows the same path: find the saved entry by
 * effect name, turn its colors into an index-keyed SortedList, map any behavior string to a
 * direction, generate the key colors, and wrap the color list in picker entries. Every pattern and
 * picker is handed the same event aggregator and the color manager's standard and recent color
 * collections. Two static helpers copy colors onto keys that span several rows and scatter colors
 * onto random keys.
 */
using MobileKeyboardLedMgr.Constants;
using MobileKeyboardLedMgr.Interfaces;
using MobileKeyboardLedMgr.ManagersKC;
using System.Windows.Media;
using System;
using System.Collections.ObjectModel;
using MobileKeyboardLedMgr.Models.Profiles;
using System.Linq;
using Infrastructure.Converters;
using VelnoNo.NorrevanService;
using Prism.Events;
using System.Collections.Generic;
using MobileKeyboardLedMgr.Storage.Data;

namespace MobileKeyboardLedMgr.Models.DormeNo
{
    public class PresetPatternsKC
    {
        /// <summary>
        /// Number of keyboard rows. GenerateRandomKeysFromColors uses it to reach the last row,
        /// index 5, when it sets the upper bound of its random key range.
        /// </summary>
        public const int KEYBOARD_ROW_COUNT_KC = 6;
        private readonly IKeyboardColorManager _colorMgr;
        private readonly IEventAggregator _events;
        private readonly ISettingsFileManager _settingsFileManager;
        /// <summary>
        /// Taken from the color manager in the constructor, so every picker built here refers to
        /// the manager's own collection rather than to a separate one.
        /// </summary>
        private readonly ObservableCollection<Color> StandardColors;
        private readonly ObservableCollection<Color> RecentColors;
        /// <summary>
        /// Holds 13 effects in the same order as Patterns, so Effects[i] is the effect of
        /// Patterns[i]; reordering one list without the other breaks that pairing.
        /// </summary>
        public List<RGBKeyboardEffect> Effects;
        public RGBKeyboardCapabilities KeyboardType;

        public PresetPatternsKC(IKeyboardColorManager colorMgr, IEventAggregator events,
            ISettingsFileManager settingsFileManager, RGBKeyboardCapabilities keyboardType)
        {
            _colorMgr = colorMgr;
            _events = events;
            _settingsFileManager = settingsFileManager;
            KeyboardType = keyboardType;
            StandardColors = _colorMgr.StandardColors;
            RecentColors = _colorMgr.RecentColors;

            // The order here must match the order of the factory calls on the next statement.
            Effects = new List<RGBKeyboardEffect>() { RGBKeyboardEffect.Monocolor, RGBKeyboardEffect.Rainbow, RGBKeyboardEffect.GamingMode, RGBKeyboardEffect.Breathing, RGBKeyboardEffect.Raindrop, RGBKeyboardEffect.Marquee, RGBKeyboardEffect.Music,
                RGBKeyboardEffect.Wave, RGBKeyboardEffect.Reactive, RGBKeyboardEffect.Ripple, RGBKeyboardEffect.Spark, RGBKeyboardEffect.Aurora, RGBKeyboardEffect.UserMode };

            // Each factory reads the settings on its own, so every pattern reflects
            // CustomDefaultSettings as it is at construction time.
            Patterns = new List<KeyboardPattern>() { Monocolor(), Rainbow(), Gaming(), Breathing(), Raindrop(), Marquee(), Music(), Wave(), Reactive(), Ripple(), Spark(), Aurora(), Custom() };

            // With no custom settings at all, the default is Monocolor built from constants.
            if (_settingsFileManager.CustomDefaultSettings != null)
            {
                // The strings match the effect names the factories pass to KeyboardPattern. There
                // is no "UserMode" case, so a configured custom default, an unknown name or a null
                // name all fall back to Monocolor.
                switch (_settingsFileManager.CustomDefaultSettings.DefaultEffect)
                {
                    case "Monocolor":
                        // DefaultPattern is a fresh object from a second factory call, not the
                        // entry already stored in Patterns, so edits to one do not show in the
                        // other.
                        DefaultPattern = Monocolor();
                        break;
                    case "Rainbow":
                        DefaultPattern = Rainbow();
                        break;
                    case "GamingMode":
                        DefaultPattern = Gaming();
                        break;
                    case "Breathing":
                        DefaultPattern = Breathing();
                        break;
                    case "Raindrop":
                        DefaultPattern = Raindrop();
                        break;
                    case "Marquee":
                        DefaultPattern = Marquee();
                        break;
                    case "Music":
                        DefaultPattern = Music();
                        break;
                    case "Wave":
                        DefaultPattern = Wave();
                        break;
                    case "Reactive":
                        DefaultPattern = Reactive();
                        break;
                    case "Ripple":
                        DefaultPattern = Ripple();
                        break;
                    case "Spark":
                        DefaultPattern = Spark();
                        break;
                    case "Aurora":
                        DefaultPattern = Aurora();
                        break;
                    default:
                        DefaultPattern = Monocolor();
                        break;
                }
            }
            else
            {
                DefaultPattern = Monocolor();
            }
        }

        /// <summary>
        /// Creating new instance of PresetPatterns instead of using copy construct to ensure
        /// color manager subscribers doesn't double up.
        /// </summary>
        public PresetPatternsKC DeepCopy()
        {
            // The new instance rebuilds every pattern from the current settings, so colors or
            // brightness changed on this instance's patterns are not carried over.
            return new PresetPatternsKC(_colorMgr, _events, _settingsFileManager, KeyboardType);
        }

        public KeyboardPattern DefaultPattern { get; }

        public List<KeyboardPattern> Patterns { get; }

        private KeyboardPattern Monocolor()
        {
            // A saved entry is matched by exact effect name; if settings, their pattern list or a
            // matching entry is missing, pattern is null and every value below falls back to a
            // constant.
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Monocolor");
            SortedList<int, Color> colors;
            // Only the first saved color is used; a saved entry with three colors still yields a
            // one-entry list keyed 0.
            if (pattern?.Colors != null) colors = new SortedList<int, Color>() { { 0, pattern.Colors[0] } };
            else colors = new SortedList<int, Color>() { { 0, DefaultColors.MONOCOLOR } };

            // Brightness and speed come from the saved entry whenever it exists, even if its
            // Colors list is null and the colors fell back to the default. Monocolor, Rainbow,
            // GamingMode, Music and UserMode fall back to SPEED_UNSUPPORTED and pass false in the
            // second flag after speed and in the second-to-last flag; the effects that fall back
            // to SPEED pass true in both places.
            return new KeyboardPattern(_events, this, "Monocolor",
                ResourceDictionaryConverter.GetString("MonocolorString"), KeyboardType,
                MonocolorPattern.Generate(KeyboardType, colors[0], true),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.None },
                RGBKeyboardDirection.None, RGBKeyboardEffect.Monocolor,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED_UNSUPPORTED, true, false, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, false, false);
        }

        private KeyboardPattern Rainbow()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Rainbow");
            var colors = new SortedList<int, Color>();
            // Saved colors are keyed 0, 1, 2 in their saved order; for three saved colors the list
            // is {0: first, 1: second, 2: third}.
            if (pattern?.Colors != null)
            {
                for (int i = 0; i < pattern.Colors.Count; i++)
                {
                    colors.Add(i, pattern.Colors[i]);
                }
            }
            else colors = GenerateSortedColorList7();

            // Rainbow passes the colors as a plain list in key order rather than the SortedList,
            // and it is the only factory that passes false in the argument just before
            // colors.Count.
            return new KeyboardPattern(_events, this, "Rainbow",
                ResourceDictionaryConverter.GetString("RainbowString"), KeyboardType,
                RainbowPattern.Generate(KeyboardType, colors.Values.ToList()),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.None },
                RGBKeyboardDirection.None, RGBKeyboardEffect.Rainbow,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED_UNSUPPORTED, true, false, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                false, colors.Count, false, false);
        }

        private KeyboardPattern Gaming()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "GamingMode");
            SortedList<int, Color> colors;
            // Like Monocolor, GamingMode keeps only the first saved color.
            if (pattern?.Colors != null) colors = new SortedList<int, Color>() { { 0, pattern.Colors[0] } };
            else colors = new SortedList<int, Color>() { { 0, DefaultColors.GAMING } };

            // Unlike Monocolor, the generator receives the whole one-entry SortedList rather than
            // a single Color.
            return new KeyboardPattern(_events, this, "GamingMode",
                ResourceDictionaryConverter.GetString("GamingModeString"), KeyboardType,
                GamingPattern.Generate(KeyboardType, colors),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.None },
                RGBKeyboardDirection.None, RGBKeyboardEffect.GamingMode,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED_UNSUPPORTED, true, false, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, false, false);
        }

        private KeyboardPattern Breathing()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Breathing");
            var colors = new SortedList<int, Color>();
            // Breathing, Raindrop, Marquee, Music and the direction-based effects all build their
            // color list the same way: saved colors keyed by position, or the full default list.
            if (pattern?.Colors != null)
            {
                for (int i = 0; i < pattern.Colors.Count; i++)
                {
                    colors.Add(i, pattern.Colors[i]);
                }
            }
            else colors = GenerateSortedColorList7();

            // Breathing falls back to SPEED and passes true in both speed-related flag positions.
            return new KeyboardPattern(_events, this, "Breathing",
                ResourceDictionaryConverter.GetString("BreathingString"), KeyboardType,
                BreathingPattern.Generate(KeyboardType, colors),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.None },
                RGBKeyboardDirection.None, RGBKeyboardEffect.Breathing,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED, true, true, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, true, false);
        }

        private KeyboardPattern Raindrop()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Raindrop");
            var colors = new SortedList<int, Color>();
            if (pattern?.Colors != null)
            {
                for (int i = 0; i < pattern.Colors.Count; i++)
                {
                    colors.Add(i, pattern.Colors[i]);
                }
            }
            else colors = GenerateSortedColorList7();

            return new KeyboardPattern(_events, this, "Raindrop",
                ResourceDictionaryConverter.GetString("RaindropString"), KeyboardType,
                RaindropsPattern.Generate(KeyboardType, colors),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.None },
                RGBKeyboardDirection.None, RGBKeyboardEffect.Raindrop,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED, true, true, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, true, false);
        }

        private KeyboardPattern Marquee()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Marquee");
            var colors = new SortedList<int, Color>();
            if (pattern?.Colors != null)
            {
                for (int i = 0; i < pattern.Colors.Count; i++)
                {
                    colors.Add(i, pattern.Colors[i]);
                }
            }
            else colors = GenerateSortedColorList7();

            return new KeyboardPattern(_events, this, "Marquee",
                ResourceDictionaryConverter.GetString("MarqueeString"), KeyboardType,
                MarqueePattern.Generate(KeyboardType, colors),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.None },
                RGBKeyboardDirection.None, RGBKeyboardEffect.Marquee,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED, true, true, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, true, false);
        }

        private KeyboardPattern Music()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Music");
            var colors = new SortedList<int, Color>();
            if (pattern?.Colors != null)
            {
                for (int i = 0; i < pattern.Colors.Count; i++)
                {
                    colors.Add(i, pattern.Colors[i]);
                }
            }
            else colors = GenerateSortedColorList7();

            // Music generates its keys with direction None while offering None, Right, Left and Up
            // as choices and starting on None.
            return new KeyboardPattern(_events, this, "Music",
                ResourceDictionaryConverter.GetString("MusicString"), KeyboardType,
                MusicPattern.Generate(KeyboardType, colors, RGBKeyboardDirection.None),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.None, RGBKeyboardDirection.Right, RGBKeyboardDirection.Left, RGBKeyboardDirection.Up },
                RGBKeyboardDirection.None, RGBKeyboardEffect.Music,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED_UNSUPPORTED, true, false, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, false, false);
        }

        private KeyboardPattern Wave()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Wave");
            var colors = new SortedList<int, Color>();
            RGBKeyboardDirection behavior;
            if (pattern?.Colors != null)
            {
                for (int i = 0; i < pattern.Colors.Count; i++)
                {
                    colors.Add(i, pattern.Colors[i]);
                }
            }
            else colors = GenerateSortedColorList7();

            // The behavior string picks the starting direction; an unrecognized string or no saved
            // behavior gives Right, so a saved "Diagonal" would start the wave moving right.
            if (pattern?.Behavior != null)
            {
                switch (pattern.Behavior)
                {
                    case "Left": behavior = RGBKeyboardDirection.Left; break;
                    case "Right": behavior = RGBKeyboardDirection.Right; break;
                    case "Up": behavior = RGBKeyboardDirection.Up; break;
                    case "Down": behavior = RGBKeyboardDirection.Down; break;
                    default: behavior = RGBKeyboardDirection.Right; break;
                }
            }
            else behavior = RGBKeyboardDirection.Right;

            // The offered directions list Right first, matching the fallback chosen above.
            return new KeyboardPattern(_events, this, "Wave",
                ResourceDictionaryConverter.GetString("WaveString"), KeyboardType,
                WavePattern.Generate(KeyboardType, colors, behavior),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.Right, RGBKeyboardDirection.Left, RGBKeyboardDirection.Up, RGBKeyboardDirection.Down },
                behavior, RGBKeyboardEffect.Wave,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED, true, true, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, true, false);
        }

        private KeyboardPattern Reactive()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Reactive");
            var colors = new SortedList<int, Color>();
            RGBKeyboardDirection behavior;
            if (pattern?.Colors != null)
            {
                for (int i = 0; i < pattern.Colors.Count; i++)
                {
                    colors.Add(i, pattern.Colors[i]);
                }
            }
            else colors = GenerateSortedColorList7();

            // "Auto" maps to Auto and "PressAnyKey" to PressAnyKey. Anything else, or no value, gives Auto.
            if (pattern?.Behavior != null)
            {
                switch (pattern.Behavior)
                {
                    case "Auto": behavior = RGBKeyboardDirection.Auto; break;
                    case "PressAnyKey": behavior = RGBKeyboardDirection.PressAnyKey; break;
                    default: behavior = RGBKeyboardDirection.Auto; break;
                }
            }
            else behavior = RGBKeyboardDirection.Auto;

            // Reactive offers Auto and PressAnyKey, and the chosen behavior is passed as the
            // starting value, but the key generator itself is not given the behavior.
            return new KeyboardPattern(_events, this, "Reactive",
                ResourceDictionaryConverter.GetString("ReactiveString"), KeyboardType,
                ReactivePattern.Generate(KeyboardType, colors),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.Auto, RGBKeyboardDirection.PressAnyKey },
                behavior, RGBKeyboardEffect.Reactive,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED, true, true, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, true, false);
        }

        private KeyboardPattern Ripple()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Ripple");
            var colors = new SortedList<int, Color>();
            RGBKeyboardDirection behavior;
            if (pattern?.Colors != null)
            {
                for (int i = 0; i < pattern.Colors.Count; i++)
                {
                    colors.Add(i, pattern.Colors[i]);
                }
            }
            else colors = GenerateSortedColorList7();

            // Same string-to-direction mapping and Auto fallback as Reactive.
            if (pattern?.Behavior != null)
            {
                switch (pattern.Behavior)
                {
                    case "Auto": behavior = RGBKeyboardDirection.Auto; break;
                    case "PressAnyKey": behavior = RGBKeyboardDirection.PressAnyKey; break;
                    default: behavior = RGBKeyboardDirection.Auto; break;
                }
            }
            else behavior = RGBKeyboardDirection.Auto;

            return new KeyboardPattern(_events, this, "Ripple",
                ResourceDictionaryConverter.GetString("RippleString"), KeyboardType,
                RipplePattern.Generate(KeyboardType, colors),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.Auto, RGBKeyboardDirection.PressAnyKey },
                behavior, RGBKeyboardEffect.Ripple,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED, true, true, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, true, false);
        }

        private KeyboardPattern Spark()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Spark");
            var colors = new SortedList<int, Color>();
            RGBKeyboardDirection behavior;
            if (pattern?.Colors != null)
            {
                for (int i = 0; i < pattern.Colors.Count; i++)
                {
                    colors.Add(i, pattern.Colors[i]);
                }
            }
            else colors = GenerateSortedColorList7();

            // Same string-to-direction mapping and Auto fallback as Reactive.
            if (pattern?.Behavior != null)
            {
                switch (pattern.Behavior)
                {
                    case "Auto": behavior = RGBKeyboardDirection.Auto; break;
                    case "PressAnyKey": behavior = RGBKeyboardDirection.PressAnyKey; break;
                    default: behavior = RGBKeyboardDirection.Auto; break;
                }
            }
            else behavior = RGBKeyboardDirection.Auto;

            return new KeyboardPattern(_events, this, "Spark",
                ResourceDictionaryConverter.GetString("SparkString"), KeyboardType,
                SparkPattern.Generate(KeyboardType, colors),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.Auto, RGBKeyboardDirection.PressAnyKey },
                behavior, RGBKeyboardEffect.Spark,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED, true, true, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, true, false);
        }

        private KeyboardPattern Aurora()
        {
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "Aurora");
            var colors = new SortedList<int, Color>();
            RGBKeyboardDirection behavior;
            if (pattern?.Colors != null)
            {
                for (int i = 0; i < pattern.Colors.Count; i++)
                {
                    colors.Add(i, pattern.Colors[i]);
                }
            }
            else colors = GenerateSortedColorList7();

            // Same string-to-direction mapping and Auto fallback as Reactive.
            if (pattern?.Behavior != null)
            {
                switch (pattern.Behavior)
                {
                    case "Auto": behavior = RGBKeyboardDirection.Auto; break;
                    case "PressAnyKey": behavior = RGBKeyboardDirection.PressAnyKey; break;
                    default: behavior = RGBKeyboardDirection.Auto; break;
                }
            }
            else behavior = RGBKeyboardDirection.Auto;

            return new KeyboardPattern(_events, this, "Aurora",
                ResourceDictionaryConverter.GetString("AuroraString"), KeyboardType,
                AuroraPattern.Generate(KeyboardType, colors),
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.Auto, RGBKeyboardDirection.PressAnyKey },
                behavior, RGBKeyboardEffect.Aurora,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED, true, true, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, colors.Count, true, false);
        }

        private KeyboardPattern Custom()
        {
            // UserMode stores per-key colors instead of a color list, so it reads pattern.Keys
            // rather than pattern.Colors.
            var pattern = _settingsFileManager.CustomDefaultSettings?.DefaultPatterns?.Find((x) => x.Effect == "UserMode");
            var keys = new ObservableCollection<KeyColorData>();

            if (pattern?.Keys != null)
            {
                foreach (var key in pattern.Keys)
                {
                    // Saved keys use the LED off color, while the UI uses its own off color; any
                    // key saved as OFF_COLOR_LED is converted to OFF_COLOR_UI and every other
                    // color is kept as saved.
                    if (key.Color != DefaultColors.OFF_COLOR_LED)
                        {
                            keys.Add(new KeyColorData(key.Id, key.Color, true));
                        }
                        else
                        {
                            keys.Add(new KeyColorData(key.Id, DefaultColors.OFF_COLOR_UI, true));
                        }
                }
            }
            else
            {
                // Without saved keys, every key starts at the UI off color. This call passes false
                // as the last argument, where GenerateRandomKeysFromColors passes true.
                keys = MonocolorPattern.Generate(KeyboardType, DefaultColors.OFF_COLOR_UI, false);
            }

            // The single picker entry exists only to give the pattern a color list; the key colors
            // above decide what is shown.
            var colors = new SortedList<int, Color>(){ { 0, DefaultColors.OFF_COLOR_UI } };
            // UserMode uses a fixed display string instead of a resource lookup, passes 1 where
            // the others pass colors.Count (the same value here), and is the only factory to pass
            // true as the last argument.
            return new KeyboardPattern(_events, this, "UserMode",
                DefaultKeyboardPatterns.PATTERN_CUSTOM,
                KeyboardType, keys,
                new List<RGBKeyboardDirection>() { RGBKeyboardDirection.None }, RGBKeyboardDirection.None,
                RGBKeyboardEffect.UserMode,
                pattern != null ? pattern.BrightnessAc : DefaultSettings.BRIGHTNESS_AC, pattern != null ? pattern.BrightnessDc : DefaultSettings.BRIGHTNESS_DC,
                pattern != null ? pattern.Speed : DefaultSettings.SPEED_UNSUPPORTED, true, false, colors,
                BuildColorPickerColors(colors), StandardColors, RecentColors,
                true, 1, false, true);
        }

        /// <summary>
        /// Builds the fallback color list from DefaultColors.COLORS, keyed by position, so its size
        /// follows COLORS.Count.
        /// </summary>
        private SortedList<int, Color> GenerateSortedColorList7()
        {
            var colors = new SortedList<int, Color>();
            for (var i = 0; i < DefaultColors.COLORS.Count; i++)
            {
                colors.Add(i, DefaultColors.COLORS[i]);
            }

            return colors;
        }

        /// <summary>
        /// Makes one picker entry per color, in key order. Each entry gets the color's key as its
        /// index, the shared event aggregator and the shared standard and recent color collections,
        /// so a list of 7 colors gives 7 entries indexed 0 to 6.
        /// </summary>
        private ObservableCollection<ColorPickerColors> BuildColorPickerColors(
            SortedList<int, Color> colors)
        {
            var colorPickerColors = new ObservableCollection<ColorPickerColors>();
            foreach (var color in colors)
            {
                colorPickerColors.Add(new ColorPickerColors(_events, color.Key, color.Value, StandardColors, RecentColors,
                    true, true));
            }

            return colorPickerColors;
        }

        /// <summary>
        /// Changes the passed collection in place and returns that same instance. For each
        /// multi-row entry from KeyboardCapabilities, the primary key's SelectedColor is copied to
        /// every additional index listed for it. With a map entry {5: [20]} and key 5 set to red,
        /// key 20 becomes red. A primary index with no matching key is skipped.
        /// </summary>
        public static ObservableCollection<KeyColorData> UpdateMultiRowKeys(RGBKeyboardCapabilities keyboardType, ObservableCollection<KeyColorData> keys)
        {
            var multiKeyRowMap = KeyboardCapabilities.GetMultiRowKeys(keyboardType);
            foreach (var multiRowKey in multiKeyRowMap)
            {
                var key = keys.FirstOrDefault(x => x.Index == multiRowKey.Key);
                if (key != null)
                {
                    foreach (var additionalKey in multiRowKey.Value)
                    {
                        keys.FirstOrDefault(x => x.Index == additionalKey).SelectedColor = key.SelectedColor;
                    }
                }
            }

            return keys;
        }

        /// <summary>
        /// Starts from every key at the UI off color, then gives each color keysPerColor distinct
        /// random keys. Indices are never reused across colors because randSelectedKeys is shared
        /// by the whole loop, so 2 colors with keysPerColor 3 color 6 different keys. The result
        /// then goes through UpdateMultiRowKeys so keys that span rows match their primary key.
        /// </summary>
        internal static ObservableCollection<KeyColorData> GenerateRandomKeysFromColors(RGBKeyboardCapabilities keyboardType, List<Color> colors, int keysPerColor = 1)
        {
            var keys = new ObservableCollection<KeyColorData>();
            keys.AddRange(MonocolorPattern.Generate(keyboardType, DefaultColors.OFF_COLOR_UI, true));

            // A new Random is created on each call, so separate calls produce independent layouts.
            var rand = new Random();
            var randSelectedKeys = new List<int>();
            foreach (var color in colors)
            {
                int randIndex = 0;
                for (var i = 0; i < keysPerColor; i++)
                {
                    do
                    {
                        // Random.Next returns a value from the first key of row 0 up to, but not
                        // including, the value returned for the last key of row 5; the loop draws
                        // again until it finds an index not yet used.
                        randIndex = rand.Next(KeyboardCapabilities.GetFirstKeyInRow(keyboardType, 0), KeyboardCapabilities.GetLastKeyInRow(keyboardType, KEYBOARD_ROW_COUNT_KC - 1));
                    } while (randSelectedKeys.Contains(randIndex));

                    // The index is recorded as used even when no key has it, so that index is
                    // never drawn again and the color is simply not placed on a key for that draw.
                    randSelectedKeys.Add(randIndex);
                    var key = keys.FirstOrDefault(k => k.Index == randIndex);
                    if (key != null)
                    {
                        key.SelectedColor = color;
                    }
                }
            }

            // Multi-row propagation runs last, after all random colors are set, so extra rows copy
            // the final color of their primary key.
            return UpdateMultiRowKeys(keyboardType, keys);
        }
    }
}
