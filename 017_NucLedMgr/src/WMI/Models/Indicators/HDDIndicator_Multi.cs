/*
 * HDD-activity indicator state: a brightness item at index 0, a behaviour item at index 4, and a
 * colour object on index 1 for dual colours or indexes 1, 2 and 3 for RGB. It follows the same
 * construct, apply and flatten flow as the Ethernet indicator. Here, though, SetControlItems hands
 * the colour items to the existing colour object through SetColor instead of replacing it. When
 * nucType is Panther, the JSON constructor decodes a single palette number into a colour. Changes
 * from the items and the colour object are re-raised as ControlItemChanged.
 */
using Newtonsoft.Json;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Models.ColorTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace NucLedMgr.WMI.Models.Indicators
{
    [JsonObject(MemberSerialization.OptIn)]
    public class HDDIndicator_Multi : IIndicator
    {
        /// <summary>
        /// Public fields that are serialised directly as well as inside ControlItems; they stay
        /// null until a constructor creates them.
        /// </summary>
        [JsonProperty]
        public ControlItem Brightness;
        [JsonProperty]
        public ControlItem Behavior;
        /// <summary>
        /// Each flag is true only when the matching field exists, so GetControlItems can skip null
        /// checks.
        /// </summary>
        bool behaviorSupported = false;
        bool brightnessSupported = false;
        [JsonProperty]
        public IndicatorType IndicatorType { get { return IndicatorType.HddActivity; } }
        [JsonProperty]
        public ColorType ColorType { get; private set; }
        [JsonProperty]
        public List<ControlItem> ControlItems {
            get { return GetControlItems(); }
            set { SetControlItems(value); }
        }
        private readonly String _indicatorName = (String)Application.Current.Resources["HDDIndicatorString"];
        public String IndicatorName { get { return _indicatorName; } }
        [JsonProperty]
        public IColor ColorSetting { get; set; }

        public event EventHandler<ControlItem> ControlItemChanged;
        void UpdateControlItem(object sender, PropertyChangedEventArgs e)
        {
            ControlItem source = (ControlItem)sender;
            OnControlItemChanged(source);
        }
        protected virtual void OnControlItemChanged(ControlItem e)
        {
            EventHandler<ControlItem> handler = ControlItemChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// HDD Indicator Constructor
        /// </summary>
        public HDDIndicator_Multi(ColorType colorType, BitArray supportedControlItems, System.Windows.Media.Color color)
        {
            // ColorType is assigned first because InitializeColor picks the colour class from it.
            this.ColorType = colorType;
            InitializeControlItems(supportedControlItems);
            InitializeColor(color);
        }

        [JsonConstructor]
        public HDDIndicator_Multi(ColorType colorType, List<ControlItem> controlItems, NucType nucType = NucType.Error)
        {
            // Channels default to 255, so with no colour items a non-Panther colour rebuilds as
            // white.
            byte r = 255, g = 255, b = 255;
            this.ColorType = colorType;
            foreach (ControlItem item in controlItems)
            {
                switch (item.Index)
                {
                    case 4:
                        Behavior = new ControlItem(item.Index, item.Value, true);
                        Behavior.PropertyChanged += UpdateControlItem;
                        behaviorSupported = true;
                        break;
                    case 0:
                        Brightness = new ControlItem(item.Index, 50, true);
                        Brightness.PropertyChanged += UpdateControlItem;
                        brightnessSupported = true;
                        break;
                    case 1:
                        r = item.Value;
                        break;
                    case 2:
                        g = item.Value;
                        break;
                    case 3:
                        b = item.Value;
                        break;
                }
            }

            Color color = new Color();
            // For Panther only the index 1 value is read, as a palette number: 5 gives Blue, and a
            // missing index 1 leaves r at 255, which maps to Orange.
            if (nucType == NucType.Panther)
            {
                color = EnumToColor(r);
            }
            else
                color = Color.FromRgb(r, g, b);

            InitializeColor(color);
        }


        /// <summary>
        /// Maps palette numbers 1 to 8 to fixed colours. Zero and anything above 8 fall back to
        /// Orange, the same colour as 2.
        /// </summary>
        public Color EnumToColor(int value)
        {
            switch (value)
            {
                case 1:
                    return Colors.Red;
                case 2:
                    return Colors.Orange;
                case 3:
                    return Colors.Yellow;
                case 4:
                    return Colors.Green;
                case 5:
                    return Colors.Blue;
                case 6:
                    return Colors.Indigo;
                case 7:
                    return Colors.Violet;
                case 8:
                    return Colors.White;
                default:
                    return Colors.Orange;
            }
        }
        //***** Properties *****//

        private void InitializeControlItems(BitArray supportedItems)
        {
           
            // Bits 4 and 0 select behaviour and brightness; a first byte of 0x11 sets both. Bits
            // past the array's length keep the false default.
            if (4 < supportedItems.Count)
                behaviorSupported = supportedItems[4];
            if (0 < supportedItems.Count)
                brightnessSupported = supportedItems[0];

            // Both items are created even when unsupported, so SetControlItems can assign to them.
            Behavior = new ControlItem(4, behaviorSupported);
            Behavior.PropertyChanged += UpdateControlItem;

            Brightness = new ControlItem(0, brightnessSupported);
            Brightness.PropertyChanged += UpdateControlItem;
        }
        private void InitializeColor(Color color)
        {
            // Colour indexes sit between brightness and behaviour: 1 for the dual types, or 1, 2
            // and 3 for RGB. SetControlItems and GetControlItems both read ColorSetting, so
            // ColorType must be one of these three.
            if (ColorType == ColorType.DualAmber)
                ColorSetting = new ColorTypes.DualColor_Amber(1, color, UpdateControlItem);
            else if
                (ColorType == ColorType.DualWhite) ColorSetting = new ColorTypes.DualColor_White(1, color, UpdateControlItem);
            else if
                (ColorType == ColorType.RGB)
                ColorSetting = new ColorTypes.RGBColor(1, 2, 3, color, UpdateControlItem);
        }

        public void SetControlItems(List<ControlItem> controlItems)
        {

            // Only indexes 0 and 4 are handled here; colour items are left to SetColor below,
            // which receives the whole list.
            foreach (ControlItem item in controlItems)
            {
                switch (item.Index)
                {
                    case 0:
                        // Brightness must already exist; after the JSON constructor it does only
                        // if the saved list had index 0.
                        Brightness.Value = item.Value;
                        break;
                    case 4:
                        // A missing behaviour item is created here with supported set to true, and
                        // its handler is attached before its value is written.
                        if (Behavior == null)
                        {
                            Behavior = new ControlItem(4, true);
                            Behavior.PropertyChanged += UpdateControlItem;
                        }
                        Behavior.Value = item.Value;
                        break;
                }
            }
            ColorSetting.SetColor(controlItems);
        }

        public List<ControlItem> GetControlItems()
        {
            // New copies in the order brightness, behaviour, then colour items; unsupported fixed
            // items are left out.
            List<ControlItem> _controlItems = new List<ControlItem>();
            if (brightnessSupported)
            {
                _controlItems.Add(new ControlItem(Brightness.Index, Brightness.Value, Brightness.Supported));
            }
            if (behaviorSupported)
            {
                _controlItems.Add(new ControlItem(Behavior.Index, Behavior.Value, Behavior.Supported));
            }

            _controlItems.AddRange(ColorSetting.GetControlItems());
            return _controlItems;
        }
    }
}
