using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using Prism.Mvvm;
using Prism.Commands;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Models.ColorTypes;
using System.Windows;
using System.Windows.Media;
using System.Collections;

namespace NucLedMgr.WMI.Models.Indicators
{
    [JsonObject(MemberSerialization.OptIn)]
    public class WifiIndicator_Multi : BindableBase, IIndicator
    {
        //String properties need to be set from the resource dictionary
        //to support other languages, 12/18/2018
        private readonly String _indicatorName = (String)Application.Current.Resources["WiFiIndicatorString"];

        public event EventHandler<ControlItem> ControlItemChanged;

        [JsonProperty]
        public IndicatorType IndicatorType { get { return IndicatorType.Wifi; } }

        [JsonProperty]
        public ColorType ColorType { get; private set; }

        [JsonProperty]
        public List<ControlItem> ControlItems { get { return GetControlItems(); } set { SetControlItems(value); } }

        private bool brightnessSupported = false;
        private bool blueSupported = false;
        private bool greenSupported = false;
        private bool redSupported = false;
        public ControlItem Brightness;

        [JsonProperty]
        public IColor ColorSetting { get; set; }

        public String IndicatorName { get { return _indicatorName; } }

        /*
         * Event handler which will propogate any control item changed events up to the containing
         * IndicatorStatus object so it can tell the WMI interface to write the updated indicator.
         * */
        private void UpdateControlItem(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnControlItemChanged((ControlItem)sender);
        }

        protected virtual void OnControlItemChanged(ControlItem e)
        {
            ControlItemChanged?.Invoke(this, e);
        }

        public WifiIndicator_Multi(ColorType colorType)
        {
            ColorType = colorType;

            // Create the brightness item before subscribing to its changes.
            Brightness = new ControlItem((byte)0, brightnessSupported);
            Brightness.PropertyChanged += UpdateControlItem;
        }

        public WifiIndicator_Multi(ColorType colorType, BitArray supportedControlItems, System.Windows.Media.Color color)
        {
            ColorType = colorType;
            //Build all of the presupported ControlItems
            InitializeControlItems(supportedControlItems);

            //Initialize the color
            InitializeColor(color);
        }

        /*
         * Constructor required for Json.NET to handle deserialization of the objects. Not used internally anywhere else.
         * */
        [JsonConstructor]
        public WifiIndicator_Multi(ColorType colorType, List<ControlItem> controlItems)
        {
            // ColorType must be set before InitializeColor selects the color type.
            ColorType = colorType;
            byte blue = 255;
            byte green = 255;
            byte red = 255;
            //Re-build the indicator control items
            foreach(ControlItem controlItem in controlItems)
            {
                switch(controlItem.Index)
                {
                    case 0:
                        //Refresh the unimportant values in the deserialized control item
                        Brightness = new ControlItem(controlItem.Index, (Byte)50, true);
                        Brightness.PropertyChanged += UpdateControlItem;
                        controlItem.Value = 50;
                    break;

                    case 1:
                        red = controlItem.Value;
                    break;

                    case 2:
                        green = controlItem.Value;
                    break;

                    case 3:
                        blue = controlItem.Value;
                    break;                    
                }
            }

            //Set the values in the controls, also sets the supported status of each control based on if its name is in the controlItems list
            SetControlItems(controlItems);
            
            //Build the Color object using the bytes we read from the control items list
            System.Windows.Media.Color color = System.Windows.Media.Color.FromRgb(red, green, blue);
            
            //Initialize the color
            InitializeColor(color);
        }

        /*
         * Sets the values of the brightness and the color from the given control items
         * */
        public void SetControlItems(List<ControlItem> controlItems)
        {
            foreach(ControlItem controlItem in controlItems)
            {
                switch(controlItem.Index)
                {
                    case 0:
                        // This throws if Brightness was never created, which happens when the list
                        // lacks an index-0 item on the JSON path.
                        Brightness.Value = controlItem.Value;
                        brightnessSupported = true;
                    break;

                    default:
                    break;
                }
            }

            //Set the color string accordingly
            if (ColorSetting != null)
            {
                ColorSetting.SetColor(controlItems);
            }
        }

        /*
         * The GetControlItemsx function must be logically equivalent to the SetControlItems function, and is also
         * required by the serialization process.
         * */
        public List<ControlItem> GetControlItems()
        {
            List<ControlItem> controlItems = new List<ControlItem>();

            //Return the same ordering as given by the constructor. This allows us to use the indexes to set the values of the items
            //directly without doing a bunch of processing
            if(brightnessSupported)
            {
                controlItems.Add(new ControlItem(Brightness.Index, Brightness.Value, brightnessSupported));
            }

            // ColorSetting is null for an unhandled ColorType, and this call then throws.
            controlItems.AddRange(ColorSetting.GetControlItems());

            return controlItems;
        }

        /*
         * Called by the constructor to build the ControlItems based on a bit array from the OEM WMI data.
         * Builds an individual value then sets each ControlItem to its correct index and the supported flag accordingly.
         * */
        private void InitializeControlItems(BitArray supportedItems)
        {
            // Only the first four bits are used (brightness, red, green, blue). Further bits are
            // ignored, and missing bits leave their flags false.
            for(int i = 0; i < supportedItems.Count; i++)
            {
                switch (i)
                {
                    case 0: 
                        brightnessSupported = supportedItems[i];
                        break;

                    case 1:
                        redSupported = supportedItems[i];
                        break;

                    case 2:
                        greenSupported = supportedItems[i];
                        break;

                    case 3:
                        blueSupported = supportedItems[i];
                        break;
                }
            }

            Brightness = new ControlItem((byte)0, brightnessSupported);
            Brightness.PropertyChanged += UpdateControlItem;
        }

        /// <summary>
        /// Wi-Fi color items start at index 1, directly after brightness at index 0.
        /// </summary>
        private void InitializeColor(System.Windows.Media.Color color)
        {
            //Set the color string to the correct type, enum sucks to make strings with
            if(ColorType == Enums.ColorType.DualAmber)
            {
                ColorSetting = new DualColor_Amber((byte)1, color, UpdateControlItem);
            }
            else if(ColorType == Enums.ColorType.DualWhite)
            {
                ColorSetting = new DualColor_White((byte)1, color, UpdateControlItem);
            }
            else if(ColorType == Enums.ColorType.RGB)
            {
                ColorSetting = new RGBColor((byte)1, (byte)2, (byte)3, color, UpdateControlItem);
            }            
        }
    }
}
