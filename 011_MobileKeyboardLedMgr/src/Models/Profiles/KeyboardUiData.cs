/*
 * Builds the on-screen keyboard of one layout: the constructor walks the six rows using the row
 * bounds from KeyboardCapabilities and adds a KeyUiData per key id, with a display label and a
 * width. Keys flattens the rows back into key id order. The other methods then change that key
 * state in place: they toggle or show a selection, paint pattern colours, or set every key's On
 * flag.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using MobileKeyboardLedMgr.Constants;
using Prism.Mvvm;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models.Profiles
{
    /// <summary>
    /// The keys of one on-screen keyboard, row by row, in key id order. Keys picked on it (by the
    /// view's click and drag selection) are painted on the main keyboard and selected on a key
    /// group's keyboard.
    /// </summary>
    public class KeyboardUiData : BindableBase
    {
        /// <summary>
        /// Turns a layout key name into the text drawn on the key. A name not listed here is drawn
        /// as it stands, and SPACE is drawn with no text.
        /// </summary>
        private static readonly Dictionary<string, string> LABELS = new Dictionary<string, string>()
        {
            { "TILDE", "~" }, { "HAN_ZEN", "半/全" }, { "ONE", "1" }, { "TWO", "2" }, { "THREE", "3" }, { "FOUR", "4" },
            { "FIVE", "5" }, { "SIX", "6" }, { "SEVEN", "7" }, { "EIGHT", "8" }, { "NINE", "9" }, { "ZERO", "0" },
            { "MINUS", "-" }, { "EQUALS", "=" }, { "CARET", "^" }, { "YEN", "¥" }, { "BRACKET_OPEN", "[" },
            { "BRACKET_CLOSE", "]" }, { "BACKSLASH", "\\" }, { "SEMICOLON", ";" }, { "COLON", ":" }, { "QUOTE", "'" },
            { "HASH", "#" }, { "COMMA", "," }, { "PERIOD", "." }, { "SLASH", "/" }, { "PAGE_UP", "PGUP" },
            { "PAGE_DOWN", "PGDN" }, { "SHIFT_LEFT", "SHIFT" }, { "SHIFT_RIGHT", "SHIFT" }, { "CTRL_LEFT", "CTRL" },
            { "CTRL_RIGHT", "CTRL" }, { "ALT_LEFT", "ALT" }, { "ALT_RIGHT", "ALT" }, { "WINDOWS", "WND" }, { "MENU", "[=]" },
            { "ARROW_LEFT", "LEFT" }, { "ARROW_UP", "UP" }, { "ARROW_DOWN", "DOWN" }, { "ARROW_RIGHT", "RIGHT" },
            { "SPACE", "" }, { "HEN_CAN", "変換" }, { "KATAKANA", "カナ" },
        };

        /// <summary>
        /// Key widths in units of a normal key; any key not listed is 1 wide.
        /// </summary>
        private static readonly Dictionary<string, double> SPANS = new Dictionary<string, double>()
        {
            { "BACKSPACE", 2 }, { "TAB", 1.5 }, { "CAPS", 1.75 }, { "SHIFT_LEFT", 2.25 }, { "SHIFT_RIGHT", 1.75 },
            { "SPACE", 5 }, { "ENTER", 1.5 }, { "ENTER_SECOND_ROW", 1.25 },
        };

        private bool _editable;

        public KeyboardUiData(RGBKeyboardCapabilities keyboardType)
        {
            KeyboardType = keyboardType;

            Rows = new ObservableCollection<ObservableCollection<KeyUiData>>();
            string[] names = KeyboardCapabilities.GetKeyNames(keyboardType);
            for (int row = 0; row < KeyboardCapabilities.ROW_COUNT; row++)
            {
                var rowKeys = new ObservableCollection<KeyUiData>();
                // Both row bounds are inclusive. In the US layout, row 1 covers ids 16 to 30
                // because row 2 starts at 31. names[id] gives the right name because key ids are
                // positions in the layout's enum name order.
                for (int id = KeyboardCapabilities.GetFirstKeyInRow(keyboardType, row); id <= KeyboardCapabilities.GetLastKeyInRow(keyboardType, row); id++)
                {
                    string name = names[id];
                    // The last argument is true only for the lower part of a two-row Enter key.
                    rowKeys.Add(new KeyUiData(id, DefaultColors.OFF_COLOR_UI, false, LABELS.ContainsKey(name) ? LABELS[name] : name,
                        SPANS.ContainsKey(name) ? SPANS[name] : 1, true, name == "ENTER_SECOND_ROW"));
                }
                Rows.Add(rowKeys);
            }
        }

        public RGBKeyboardCapabilities KeyboardType { get; }
        public ObservableCollection<ObservableCollection<KeyUiData>> Rows { get; }
        /// <summary>
        /// Evaluated again on each access, so it always reflects the current Rows in row, then key,
        /// order.
        /// </summary>
        public IEnumerable<KeyUiData> Keys => Rows.SelectMany(x => x);

        public bool Editable
        {
            get => _editable;
            set => SetProperty(ref _editable, value);
        }

        /// <summary>
        /// Selects the given keys of this keyboard, or clears them when all of them are already
        /// selected.
        /// </summary>
        public void UpdateMultipleKeys(List<KeyUiData> keys)
        {
            var ids = keys.Select(x => x.Id).ToList();
            var targets = Keys.Where(x => ids.Contains(x.Id)).ToList();
            // If 3 of 4 targets are selected, select is true and all 4 end up selected; only when
            // all 4 were already selected are they cleared. With no matching targets, nothing
            // changes.
            bool select = !targets.All(x => x.Selected);
            foreach (var key in targets)
                key.Selected = select;
        }

        /// <summary>
        /// Keys that are switched off stay in the off colour.
        /// </summary>
        public void SetKeyColors(IEnumerable<KeyColorData> keyColors)
        {
            // ToDictionary throws if two entries share an Index.
            var colors = keyColors.ToDictionary(x => x.Index, x => x.SelectedColor);
            // A key gets the pattern colour only when its On is not false and the pattern has a
            // colour for its id; every other key gets the off colour.
            foreach (var key in Keys)
                key.LedColor = key.On != false && colors.ContainsKey(key.Id) ? colors[key.Id] : DefaultColors.OFF_COLOR_UI;
        }

        /// <summary>
        /// Shows the given keys as selected (in the given colour) and every other key as off.
        /// </summary>
        public void ShowSelection(ICollection<int> selectedIds, Color selectedColor)
        {
            foreach (var key in Keys)
            {
                key.Selected = selectedIds.Contains(key.Id);
                // Reads Selected after the line above has set it, so the colour matches the new
                // selection.
                key.LedColor = key.Selected ? selectedColor : DefaultColors.OFF_COLOR_UI;
            }
        }

        public void SetOn(bool on)
        {
            foreach (var key in Keys)
                key.On = on;
        }
    }
}
