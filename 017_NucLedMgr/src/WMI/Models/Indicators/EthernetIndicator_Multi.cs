/*
 * Ethernet indicator state: a port-type item at index 0, a brightness item at index 1, and a
 * colour object that owns index 2 for dual colours or indexes 2, 3 and 4 for RGB. One constructor
 * builds from a supported-items bit array and a colour. The JSON constructor rebuilds from a saved
 * item list, and SetControlItems applies a list onto a live instance. Every item and the colour
 * object report changes to UpdateControlItem, which re-raises them as ControlItemChanged.
 * GetControlItems flattens the state back into a list, listing a fixed item only when its flag is
 * set.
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
    public class EthernetIndicator_Multi : IIndicator
    {
        /// <summary>
        /// Null until a constructor creates them; the JSON constructor creates only those present
        /// in the saved list.
        /// </summary>
        public ControlItem Type;
        public ControlItem Brightness;
        /// <summary>
        /// Each flag is true only when the matching field exists, which lets GetControlItems read
        /// the field without a null check.
        /// </summary>
        bool typeSupported = false;
        bool brightnessSupported = false;
        [JsonProperty]
        public IndicatorType IndicatorType { get { return IndicatorType.Ethernet; } set { ; } }
        [JsonProperty]
        public ColorType ColorType { get; set; }
        private readonly String _indicatorName = (String)Application.Current.Resources["EthernetIndicatorString"];
        public String IndicatorName { get { return _indicatorName; } }
        [JsonProperty]
        public List<ControlItem> ControlItems
        {
            get { return GetControlItems(); }
            set { SetControlItems(value); }
        }
        [JsonProperty]
        public IColor ColorSetting { get; set; }

        public event EventHandler<ControlItem> ControlItemChanged;
        /// <summary>
        /// Handler attached to every item and passed to the colour object; the cast throws if a
        /// sender isn't a ControlItem.
        /// </summary>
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
        /// InitializeColor picks the colour class from ColorType, so ColorType is assigned before
        /// it.
        /// </summary>
        public EthernetIndicator_Multi(ColorType colorType, BitArray supportedControlItems, Color color)
        {
            ColorType = colorType;
            InitializeControlItems(supportedControlItems);
            InitializeColor(color);
        }

        [JsonConstructor]
        public EthernetIndicator_Multi(ColorType colorType, List<ControlItem> controlItems)
        {
            this.ColorType = colorType;
            // Channels start at 255, so a saved list with no colour items rebuilds as white. For
            // example, items {0:1, 2:10, 4:200} give Type value 1 and colour (10, 255, 200).
            byte r = 255, g = 255, b = 255;
            foreach (ControlItem item in controlItems)
            {
                // Indexes outside 0 to 4 fall through the switch and are ignored.
                switch (item.Index)
                {
                    case 0:
                        Type = new ControlItem(item.Index, item.Value, true);
                        Type.PropertyChanged += UpdateControlItem;
                        typeSupported = true;
                        break;
                    case 1:
                        Brightness = new ControlItem(item.Index, 50, true);
                        Brightness.PropertyChanged += UpdateControlItem;
                        brightnessSupported = true;
                        break;
                    case 2:
                        r = item.Value;
                        break;
                    case 3:
                        g = item.Value;
                        break;
                    case 4:
                        b = item.Value;
                        break;
                }
            }
            Color color = Color.FromRgb(r, g, b);
            InitializeColor(color);
        }

        //***** Properties *****//
        private void InitializeControlItems(BitArray supportedItems)
        {
            // Bits past the array's length keep the false default, so an empty BitArray leaves
            // both items unsupported. For example, bytes {0x03, 0, 0} set bits 0 and 1, so both
            // items are supported.
            if (0 < supportedItems.Count)
                typeSupported = supportedItems[0];
            if (1 < supportedItems.Count)
                brightnessSupported = supportedItems[1];

            // Both items are always created, even when unsupported, so SetControlItems can write
            // to them.
            Type = new ControlItem(0, typeSupported);
            Type.PropertyChanged += UpdateControlItem;

            Brightness = new ControlItem(1, brightnessSupported);
            Brightness.PropertyChanged += UpdateControlItem;
        }
        private void InitializeColor(Color color)
        {
            // Colour indexes start after the two fixed items: 2 alone for the dual types, or 2, 3
            // and 4 for RGB. GetControlItems needs ColorSetting, so ColorType must be one of these
            // three.
            if (ColorType == ColorType.DualAmber)
                ColorSetting = new ColorTypes.DualColor_Amber(2, color, UpdateControlItem);
            else if (ColorType == ColorType.DualWhite)
                ColorSetting = new ColorTypes.DualColor_White(2, color, UpdateControlItem);
            else if (ColorType == ColorType.RGB)
                ColorSetting = new ColorTypes.RGBColor(2, 3, 4, color, UpdateControlItem);
        }

        /// <summary>
        /// Port type and brightness are written into the existing items, so their change handlers
        /// fire; missing colour indexes are passed on as null.
        /// </summary>
        public void SetControlItems(List<ControlItem> controlItems)
        {
            ControlItem r = null;
            ControlItem g = null;
            ControlItem b = null;
            foreach (ControlItem item in controlItems)
            {
                // Each list item is routed by its own index, so list order doesn't matter and a
                // later duplicate overwrites an earlier one.
                switch (item.Index)
                {
                    case 1:
                        if (Brightness != null)
                            Brightness.Value = item.Value;
                        break;
                    case 0:
                        if (Type != null)
                            Type.Value = item.Value;
                        break;
                    case 2:
                        r = item;
                        break;
                    case 4:
                        b = item;
                        break;
                    case 3:
                        g = item;
                        break;

                }
            }
            // The colour object is replaced rather than updated, built from the collected items
            // and wired to the same handler. The dual types receive only the index 2 item, so g
            // and b are dropped.
            switch (ColorType)
            {
                case ColorType.DualAmber:
                    ColorSetting = new ColorTypes.DualColor_Amber(r, UpdateControlItem);
                    break;
                case ColorType.DualWhite:
                    ColorSetting = new ColorTypes.DualColor_White(r, UpdateControlItem);
                    break;
                case ColorType.RGB:

                    ColorSetting = new ColorTypes.RGBColor(r, g, b, UpdateControlItem);
                    break;
            }
        }

        public List<ControlItem> GetControlItems()
        {
            // Returned items are new copies, so editing them doesn't touch the live items. The
            // order is brightness, then type, then the colour object's items.
            List<ControlItem> controlItems = new List<ControlItem>();
            if (brightnessSupported)
            {
                controlItems.Add(new ControlItem(Brightness.Index, Brightness.Value, Brightness.Supported));
            }
            if (typeSupported)
            {
                controlItems.Add(new ControlItem(Type.Index, Type.Value, Type.Supported));
            }

            controlItems.AddRange(ColorSetting.GetControlItems());
            return controlItems; ;

        }



    }

}
