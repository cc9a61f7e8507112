/*
 * Models the power-limit light, which has an indication setting at index 0, a brightness setting
 * at index 1 and colour items starting at index 2. The form of the colour items depends on
 * ColorType. Each constructor creates the two items and subscribes them to UpdateControlItem so
 * that edits come out as ControlItemChanged. It then builds ColorSetting, which also receives
 * UpdateControlItem. The private supported flags decide what GetControlItems reports, and the
 * items may be null when a constructor never saw their index. ControlItems reads and writes
 * through GetControlItems and SetControlItems.
 */
using Newtonsoft.Json;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace NucLedMgr.WMI.Models.Indicators
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PowerLimitIndicator_Multi : IIndicator
    {
        private readonly string _indicatorName = (string)Application.Current.Resources["PowerLimitIndicatorString"];


        public ControlItem Brightness;
        public ControlItem Indication;

        /// <summary>
        /// Each flag is set to true only together with creating its matching item, so a true flag
        /// means the item exists.
        /// </summary>
        private bool indicationSupported;
        private bool brightnessSupported;

        [JsonProperty]
        public IndicatorType IndicatorType { get { return IndicatorType.PowerLimit; } }

        [JsonProperty]
        public ColorType ColorType { get; private set; }

        [JsonProperty]
        public List<ControlItem> ControlItems
        {
            get => GetControlItems();
            set => SetControlItems(value);
        }

        public string IndicatorName { get { return _indicatorName; } }

        [JsonProperty]
        public IColor ColorSetting {get;set;}

        public event EventHandler<ControlItem> ControlItemChanged;
        private void UpdateControlItem(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnControlItemChanged((ControlItem)sender);
        }

        protected virtual void OnControlItemChanged(ControlItem e)
        {
            ControlItemChanged?.Invoke(this, e);
        }

        public PowerLimitIndicator_Multi(ColorType colorType, BitArray supportedControlItems, Color color)
        {
            // ColorType must be set before InitializeColor, which switches on it.
            ColorType = colorType;
            InitializeControlItems(supportedControlItems);
            InitializeColor(color);
        }

        /// <summary>
        /// Used by Newtonsoft.Json. Items missing from the list leave Indication or Brightness null
        /// and unsupported.
        /// </summary>
        [JsonConstructor]
        public PowerLimitIndicator_Multi(ColorType colorType, List<ControlItem> controlItems, IColor colorSetting)
        {
            foreach (ControlItem item in controlItems)
            {
                switch (item.Index)
                {
                    case 0:
                        Indication = new ControlItem(item.Index, item.Value, true);
                        Indication.PropertyChanged += UpdateControlItem;
                        indicationSupported = true;
                        break;
                    case 1:
                        // The 50 is only a starting value. The ControlItems assignment below
                        // passes the same list to SetControlItems, which overwrites it, so a saved
                        // item {1, 80} ends with brightness 80.
                        Brightness = new ControlItem(item.Index, 50, true);
                        Brightness.PropertyChanged += UpdateControlItem;
                        brightnessSupported = true;
                        break;
                }
            }
            ColorType = colorType;
            ColorSetting = colorSetting;
            // Runs after ColorSetting is assigned, so the saved colour items are also applied
            // through SetColor.
            ControlItems = controlItems;
        }

        /// <summary>
        /// Builds the colour from saved items 2, 3 and 4 as red, green and blue, each defaulting to
        /// 0xFF. With none of them present the colour is white, and {2:255, 3:0, 4:0} gives pure
        /// red. Unlike the JSON constructor, this one does not call SetControlItems.
        /// </summary>
        public PowerLimitIndicator_Multi(ColorType colorType, List<ControlItem> controlItems)
        {
            byte red = 0xFF;
            byte blue = 0xFF;
            byte green = 0xFF;

            ColorType = colorType;
            foreach (ControlItem item in controlItems)
            {
                switch (item.Index)
                {
                    case 0:
                        Indication = new ControlItem(item.Index, item.Value, true);
                        Indication.PropertyChanged += UpdateControlItem;
                        indicationSupported = true;
                        break;
                    case 1:
                        // Brightness starts at 100 here, whatever the saved value is.
                        Brightness = new ControlItem(item.Index, 100, true);
                        Brightness.PropertyChanged += UpdateControlItem;
                        brightnessSupported = true;
                        break;
                    case 2:
                        red = item.Value;
                        break;
                    case 3:
                        green = item.Value;
                        break;
                    case 4:
                        blue = item.Value;
                        break;
                }
            }
            var color = Color.FromRgb(red, green, blue);
            InitializeColor(color);
        }

        /// <summary>
        /// Matches each item by index, then hands the whole list to ColorSetting, which picks out
        /// its own colour indices. The null-conditional call skips the colour step when ColorType
        /// created no ColorSetting.
        /// </summary>
        public void SetControlItems(List<ControlItem> controlItems)
        {
            foreach (ControlItem control in controlItems)
            {
                switch (control.Index)
                {
                    case 0:
                        Indication.Value = control.Value;
                        break;
                    case 1:
                        Brightness.Value = control.Value;
                        break;
                    default:
                        break;
                }
            }
            ColorSetting?.SetColor(controlItems);
        }

        /// <summary>
        /// Returns copies in the order brightness, indication, then colour items, which differs
        /// from the index order.
        /// </summary>
        public List<ControlItem> GetControlItems()
        {
            List<ControlItem> items = new List<ControlItem>();

            if (brightnessSupported)
            {
                items.Add(new ControlItem(Brightness.Index, Brightness.Value, Brightness.Supported));
            }
            if (indicationSupported)
            {
                items.Add(new ControlItem(Indication.Index, Indication.Value, Indication.Supported));
            }

            if (ColorSetting != null)
            {
                items.AddRange(ColorSetting.GetControlItems());
            }

            return items;

        }

        /// <summary>
        /// The bounds checks keep short or empty bit arrays from throwing. A missing bit means
        /// unsupported, but both items are still created.
        /// </summary>
        private void InitializeControlItems(BitArray supportedItems)
        {
            if (0 < supportedItems.Count)
            {
                indicationSupported = supportedItems[0];
            }
            if (1 < supportedItems.Count)
            {
                brightnessSupported = supportedItems[1];
            }

            Indication = new ControlItem(0, indicationSupported);
            Indication.PropertyChanged += UpdateControlItem;

            Brightness = new ControlItem(1, brightnessSupported);
            Brightness.PropertyChanged += UpdateControlItem;
        }

        private void InitializeColor(Color color)
        {
            // Dual colour types take one start index (2), while RGB takes separate red, green and
            // blue indices 2, 3 and 4. Any other ColorType, such as SingleColor, leaves
            // ColorSetting null, which is why the ColorSetting uses elsewhere in this class are
            // null-checked.
            switch (ColorType)
            {
                case ColorType.DualAmber:
                    ColorSetting = new ColorTypes.DualColor_Amber(2, color, UpdateControlItem);

                    break;
                case ColorType.DualWhite:
                    ColorSetting = new ColorTypes.DualColor_White(2, color, UpdateControlItem);

                    break;
                case ColorType.RGB:
                    ColorSetting = new ColorTypes.RGBColor(2, 3, 4, color, UpdateControlItem);

                    break;
                default:
                    break;
            }
        }

    }
}
