/*
 * Holds one keyboard effect's settings and the colour of every key, and keeps the key colours in
 * step with its colour slots. The constructor subscribes to the slot events. When a slot belonging
 * to this pattern changes, Colors is rebuilt from the enabled slots, the keys are regenerated by
 * the effect's generator, and EnableSaveEvent is published. Changing the direction also
 * regenerates the keys. ToStorageData and LoadStorageData convert to and from the stored form,
 * mapping the UI off colour and the LED off colour in opposite directions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using MobileKeyboardLedMgr.Constants;
using MobileKeyboardLedMgr.Events;
using MobileKeyboardLedMgr.Models.DormeNo;
using Prism.Events;
using Prism.Mvvm;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.Profiles
{
    /// <summary>
    /// One keyboard effect with its settings and the colour of every key it shows. Name is the
    /// stored effect name ("Monocolor", "Wave", ..., "UserMode"); the key colours are regenerated
    /// from the pattern's colours and direction whenever one of its colour slots changes.
    /// </summary>
    public class KeyboardPattern : BindableBase
    {
        /// <summary>
        /// Shared with every slot this pattern creates and with every copy, so all patterns hear
        /// all slot events.
        /// </summary>
        private readonly IEventAggregator _events;
        /// <summary>
        /// Source for GetDefault; it is deep-copied before each lookup so the presets themselves
        /// are never handed out.
        /// </summary>
        private readonly PresetPatternsKC _presetPatterns;
        private ObservableCollection<KeyColorData> _keyColors;
        private RGBKeyboardDirection _selectedDirection;
        private int _acBrightness;
        private int _dcBrightness;
        private int _speed;

        /// <summary>
        /// Every instance, including each DeepCopy, subscribes to the slot events, which is why
        /// OnColorSlotChanged filters by slot.
        /// </summary>
        public KeyboardPattern(IEventAggregator events, PresetPatternsKC presetPatterns, string name, string displayName,
            RGBKeyboardCapabilities keyboardType, ObservableCollection<KeyColorData> keyColors,
            List<RGBKeyboardDirection> directions, RGBKeyboardDirection selectedDirection, RGBKeyboardEffect effect,
            int acBrightness, int dcBrightness, int speed, bool brightnessSupported, bool speedSupported,
            SortedList<int, Color> colors, ObservableCollection<ColorPickerColors> colorPickerColors,
            ObservableCollection<Color> standardColors, ObservableCollection<Color> recentColors,
            bool colorsEditable, int colorCount, bool animated, bool isCustom)
        {
            _events = events;
            _presetPatterns = presetPatterns;
            Name = name;
            DisplayName = displayName;
            KeyboardType = keyboardType;
            _keyColors = keyColors;
            Directions = directions;
            _selectedDirection = selectedDirection;
            Effect = effect;
            _acBrightness = acBrightness;
            _dcBrightness = dcBrightness;
            _speed = speed;
            BrightnessSupported = brightnessSupported;
            SpeedSupported = speedSupported;
            Colors = colors;
            ColorPickerColors = colorPickerColors;
            StandardColors = standardColors;
            RecentColors = recentColors;
            ColorsEditable = colorsEditable;
            ColorCount = colorCount;
            Animated = animated;
            IsCustom = isCustom;

            // Both picking and toggling a colour route to the same handler, because either one
            // changes which colours are enabled.
            _events?.GetEvent<UpdateColorFromColorPickerEvent>().Subscribe(OnColorSlotChanged);
            _events?.GetEvent<ToggleColorEvent>().Subscribe(OnColorSlotChanged);
        }

        public string Name { get; }
        public string DisplayName { get; }
        public RGBKeyboardCapabilities KeyboardType { get; }
        public RGBKeyboardEffect Effect { get; }
        public List<RGBKeyboardDirection> Directions { get; }
        public bool BrightnessSupported { get; }
        public bool SpeedSupported { get; }
        public bool ColorsEditable { get; }
        public int ColorCount { get; }
        public bool Animated { get; }
        public bool IsCustom { get; }

        /// <summary>
        /// The colours of the enabled slots, keyed by slot.
        /// </summary>
        public SortedList<int, Color> Colors { get; private set; }
        public ObservableCollection<ColorPickerColors> ColorPickerColors { get; private set; }
        public ObservableCollection<Color> StandardColors { get; }
        public ObservableCollection<Color> RecentColors { get; }

        public ObservableCollection<KeyColorData> KeyColors
        {
            get => _keyColors;
            set => SetProperty(ref _keyColors, value);
        }

        public RGBKeyboardDirection SelectedDirection
        {
            get => _selectedDirection;
            set
            {
                // SetProperty returns true only when the value differs, so setting the current
                // direction again does not regenerate the keys.
                if (SetProperty(ref _selectedDirection, value))
                    GenerateKeyColors();
            }
        }

        public int AcBrightness
        {
            get => _acBrightness;
            set => SetProperty(ref _acBrightness, value);
        }

        public int DcBrightness
        {
            get => _dcBrightness;
            set => SetProperty(ref _dcBrightness, value);
        }

        public int Speed
        {
            get => _speed;
            set => SetProperty(ref _speed, value);
        }

        private void OnColorSlotChanged(ColorPickerColors slot)
        {
            // Slot events from every pattern reach this handler; only a slot held in this
            // pattern's own ColorPickerColors may rebuild its keys.
            if (ColorPickerColors == null || !ColorPickerColors.Contains(slot))
                return;

            // Keys stay as slot Keys, so disabled slots leave gaps: with slots 0, 1 and 2 and slot
            // 1 off, Colors is {0, 2}, and Values[0] is slot 0's colour. ToDictionary throws if
            // two enabled slots share a Key.
            Colors = new SortedList<int, Color>(ColorPickerColors.Where(x => x.Enabled).ToDictionary(x => x.Key, x => x.Color));
            GenerateKeyColors();
            // Published only after the keys are rebuilt, marking the profile as changed.
            _events.GetEvent<EnableSaveEvent>().Publish();
        }

        /// <summary>
        /// Rebuilds the key colours from the pattern's colours and direction. The custom layout
        /// keeps its painted keys; with every colour slot off, all keys are shown off.
        /// </summary>
        public void GenerateKeyColors()
        {
            if (IsCustom)
                return;

            if (Colors.Count == 0)
            {
                KeyColors = MonocolorPattern.Generate(KeyboardType, DefaultColors.OFF_COLOR_UI, true);
                return;
            }

            // Monocolor uses only the colour with the lowest slot Key, and Rainbow gets the
            // colours as a plain list. Only Music and Wave read SelectedDirection. An effect not
            // listed leaves KeyColors as it was.
            switch (Effect)
            {
                case RGBKeyboardEffect.Monocolor: KeyColors = MonocolorPattern.Generate(KeyboardType, Colors.Values[0], true); break;
                case RGBKeyboardEffect.Rainbow: KeyColors = RainbowPattern.Generate(KeyboardType, Colors.Values.ToList()); break;
                case RGBKeyboardEffect.GamingMode: KeyColors = GamingPattern.Generate(KeyboardType, Colors); break;
                case RGBKeyboardEffect.Breathing: KeyColors = BreathingPattern.Generate(KeyboardType, Colors); break;
                case RGBKeyboardEffect.Raindrop: KeyColors = RaindropsPattern.Generate(KeyboardType, Colors); break;
                case RGBKeyboardEffect.Marquee: KeyColors = MarqueePattern.Generate(KeyboardType, Colors); break;
                case RGBKeyboardEffect.Music: KeyColors = MusicPattern.Generate(KeyboardType, Colors, SelectedDirection); break;
                case RGBKeyboardEffect.Wave: KeyColors = WavePattern.Generate(KeyboardType, Colors, SelectedDirection); break;
                case RGBKeyboardEffect.Reactive: KeyColors = ReactivePattern.Generate(KeyboardType, Colors); break;
                case RGBKeyboardEffect.Ripple: KeyColors = RipplePattern.Generate(KeyboardType, Colors); break;
                case RGBKeyboardEffect.Spark: KeyColors = SparkPattern.Generate(KeyboardType, Colors); break;
                case RGBKeyboardEffect.Aurora: KeyColors = AuroraPattern.Generate(KeyboardType, Colors); break;
            }
        }

        /// <summary>
        /// Paints the given keys, and the lower parts of any two-row key among them, in one colour.
        /// </summary>
        public void PaintKeys(IEnumerable<int> keyIds, Color color)
        {
            // Maps a key id to the ids of the other rows of the same physical key.
            var multiRowKeys = KeyboardCapabilities.GetMultiRowKeys(KeyboardType);
            foreach (var id in keyIds)
            {
                var ids = new List<int>() { id };
                // Painting the mapped key also paints every id listed under it.
                if (multiRowKeys.ContainsKey(id)) ids.AddRange(multiRowKeys[id]);
                // Painting one of the listed ids finds the owning key and adds it and all its
                // parts. For a map {10: [11]}, painting 11 paints both 10 and 11. Duplicate ids in
                // the list are harmless because they are only used in Contains.
                foreach (var multiRowKey in multiRowKeys.Where(x => x.Value.Contains(id)))
                {
                    ids.Add(multiRowKey.Key);
                    ids.AddRange(multiRowKey.Value);
                }

                foreach (var key in KeyColors.Where(x => ids.Contains(x.Index)))
                    key.SelectedColor = color;
            }
            // Colours are changed in place on existing KeyColorData objects, which raise no
            // notifications, so the change is announced on KeyColors here.
            RaisePropertyChanged(nameof(KeyColors));
        }

        public KeyboardPattern DeepCopy()
        {
            // New slot objects are built so that the copy's slot events fail the original's
            // Contains filter and the other way round. The standard and recent colour lists, as
            // well as Directions, stay shared.
            var pickers = new ObservableCollection<ColorPickerColors>(ColorPickerColors.Select(x =>
                new ColorPickerColors(_events, x.Key, x.Color, StandardColors, RecentColors, x.Enabled, x.CanToggle)));
            return new KeyboardPattern(_events, _presetPatterns, Name, DisplayName, KeyboardType,
                new ObservableCollection<KeyColorData>(KeyColors.Select(x => x.DeepCopy())),
                Directions, SelectedDirection, Effect, AcBrightness, DcBrightness, Speed, BrightnessSupported, SpeedSupported,
                new SortedList<int, Color>(Colors), pickers, StandardColors, RecentColors, ColorsEditable, ColorCount, Animated, IsCustom);
        }

        /// <summary>
        /// The same effect with the settings it had when the presets were built.
        /// </summary>
        public KeyboardPattern GetDefault()
        {
            // The copy keeps the returned pattern independent of the preset collection. The lookup
            // is by the stored effect Name.
            return _presetPatterns.DeepCopy().Patterns.Find(x => x.Name == Name);
        }

        /// <summary>
        /// The storage form of this pattern. Only the custom layout stores its keys, with unlit keys
        /// stored as the LED off colour.
        /// </summary>
        public Storage.Data.Pattern ToStorageData()
        {
            // The direction is stored by its enum name and parsed back by LoadStorageData.
            // Patterns that are not custom store no keys, since their keys can be regenerated.
            return new Storage.Data.Pattern()
            {
                Effect = Name,
                Colors = Colors.Values.ToList(),
                BrightnessAc = AcBrightness,
                BrightnessDc = DcBrightness,
                Speed = Speed,
                Behavior = SelectedDirection.ToString(),
                Keys = IsCustom ? KeyColors.Select(x => new Storage.Data.Key()
                {
                    Id = x.Index,
                    Color = x.SelectedColor == DefaultColors.OFF_COLOR_UI ? DefaultColors.OFF_COLOR_LED : x.SelectedColor
                }).ToList() : null,
            };
        }

        /// <summary>
        /// Takes over the stored settings of this effect: colours are re-keyed 0..n-1 in stored
        /// order, the behaviour is read as a direction name, and the keys are rebuilt.
        /// </summary>
        public void LoadStorageData(Storage.Data.Pattern pattern)
        {
            // These values go through the setters, so bound views are notified.
            AcBrightness = pattern.BrightnessAc;
            DcBrightness = pattern.BrightnessDc;
            Speed = pattern.Speed;
            // Writing the field bypasses the setter's regeneration, because the keys are rebuilt
            // once at the end. A missing or unparsable behaviour keeps the current direction.
            if (pattern.Behavior != null && Enum.TryParse(pattern.Behavior, out RGBKeyboardDirection direction))
                _selectedDirection = direction;

            if (pattern.Colors != null)
            {
                // Stored colours are re-keyed by position: [red, blue] becomes {0: red, 1: blue}.
                // When no colours are stored, the current colours and slots are kept.
                Colors = new SortedList<int, Color>();
                for (int i = 0; i < pattern.Colors.Count; i++)
                    Colors.Add(i, pattern.Colors[i]);
                // The new slots are all enabled and toggleable, so the previous enabled and
                // CanToggle states are not carried over. The old slots drop out of the Contains
                // filter.
                ColorPickerColors = new ObservableCollection<ColorPickerColors>(Colors.Select(x =>
                    new ColorPickerColors(_events, x.Key, x.Value, StandardColors, RecentColors, true, true)));
            }

            if (IsCustom && pattern.Keys != null)
            {
                // Keys are taken in stored order, with the LED off colour mapped back to the UI
                // off colour, the reverse of ToStorageData. Every key is marked enabled.
                KeyColors = new ObservableCollection<KeyColorData>(pattern.Keys.Select(x =>
                    new KeyColorData(x.Id, x.Color == DefaultColors.OFF_COLOR_LED ? DefaultColors.OFF_COLOR_UI : x.Color, true)));
            }
            else
            {
                // A custom pattern without stored keys also lands here; GenerateKeyColors returns
                // at once for custom patterns, so its current keys stay.
                GenerateKeyColors();
            }
        }
    }
}
