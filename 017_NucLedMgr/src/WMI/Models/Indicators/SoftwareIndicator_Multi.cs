using Newtonsoft.Json;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Models.ColorTypes;
using Prism.Commands;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;

namespace NucLedMgr.WMI.Models.Indicators
{
    [JsonObject(MemberSerialization.OptIn)]
    public class SoftwareIndicator_Multi : IIndicator
    {
        //String properties need to be set from the resource dictionary
        //to support other languages, 12/18/2018
        private static readonly String _indicatorName = (String)Application.Current.Resources["SoftwareIndicatorString"];

        //Indicate whether the control items have been enabled
        private bool behaviorSupported = false;
        private bool brightnessSupported = false;
        private bool frequencySupported = false;
        
        public event EventHandler<ControlItem> ControlItemChanged;

        [JsonProperty]
        public IndicatorType IndicatorType { get { return IndicatorType.Software; } }
        
        [JsonProperty]
        public ColorType ColorType { get; private set; }

        [JsonProperty]
        public List<ControlItem> ControlItems { get { return GetControlItems(); } set { SetControlItems(value); } }

        public ControlItem Brightness { get; set; }

        public ControlItem Frequency { get; set; }

        public ControlItem Behavior { get; set; }

        public String IndicatorName { get { return _indicatorName; } }
        
        [JsonProperty]
        public IColor ColorSetting { get; set; }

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

        /*
         * New Constructor which is intended to be used when initializing the available indicators. It build the individual
         * indicator types from the supported indicators read in from the WMI interface for the machine. Should only be called
         * there, IndicatorStatus will read in the deserialized values from the Last Indicator file in Constants
         * */
        public SoftwareIndicator_Multi(ColorType colorType, BitArray supportedControlItems, System.Windows.Media.Color color)
        {
            // ColorType must be set before InitializeColor, which picks the IColor implementation
            // from it.
            ColorType = colorType;

            //Build all of the presupported ControlItems
            InitializeControlItems(supportedControlItems);

            InitializeColor(color);
        }

        /*
         * Constructor required for Json.NET to handle deserialization of the objects. Not used internally anywhere else.
         * */
        [JsonConstructor]
        public SoftwareIndicator_Multi(ColorType colorType, List<ControlItem> controlItems)
        {
            ColorType = colorType;
            // Color bytes default to 255, so a missing color item leaves that channel at full
            // value rather than zero.
            byte blue = 255;
            byte green = 255;
            byte red = 255;
            foreach(ControlItem controlItem in controlItems)
            {
                switch(controlItem.Index)
                {
                    case 1:
                        Behavior = new ControlItem(controlItem.Index, controlItem.Value, true);
                        Behavior.PropertyChanged += UpdateControlItem;
                    break;

                    case 0:
                        // The saved brightness value is replaced with a fixed 100 on load, so a
                        // stored brightness is never restored here.
                        Brightness = new ControlItem(controlItem.Index, (Byte)100, true);
                        Brightness.PropertyChanged += UpdateControlItem;
                    break;

                    case 2:
                        Frequency = new ControlItem(controlItem.Index, controlItem.Value, true);
                        Frequency.PropertyChanged += UpdateControlItem;
                    break;

                    case 3:
                        red = controlItem.Value;
                        break;

                    case 4:
                        green = controlItem.Value;
                    break;

                    case 5:
                        blue = controlItem.Value;
                    break;
                }
            }

            //Build the Color object using the bytes we read from the control items list
            System.Windows.Media.Color color = System.Windows.Media.Color.FromRgb(red, green, blue);

            InitializeColor(color);
        }

        /// <summary>
        /// Index 0 is brightness, 1 is behavior and 2 is frequency. A bit array shorter than an
        /// index leaves that item unsupported.
        /// </summary>
        private void InitializeControlItems(BitArray supportedItems)
        {
            //Set whether or not this indicator supports each ControlItem based on the bits read in from the WMI interface
            //for each command index, behavior, and frequency.
            if(1 < supportedItems.Count)
            {
                behaviorSupported = supportedItems[1];
            }

            if(0 < supportedItems.Count)
            {
                brightnessSupported = supportedItems[0];
            }

            if(2 < supportedItems.Count)
            {
                frequencySupported = supportedItems[2];
            }

            //Create the control items accordingly with byte index and whether or not they are supported for this indicator
            Behavior = new ControlItem((byte)1, behaviorSupported);
            Behavior.PropertyChanged += UpdateControlItem;

            Brightness = new ControlItem((byte)0, brightnessSupported);
            Brightness.PropertyChanged += UpdateControlItem;

            Frequency = new ControlItem((byte)2, frequencySupported);
            Frequency.PropertyChanged += UpdateControlItem;
        }

        /// <summary>
        /// Color items start at index 3, after the three control items. RGB uses 3, 4 and 5. For
        /// any other ColorType, ColorSetting stays null.
        /// </summary>
        private void InitializeColor(System.Windows.Media.Color color)
        {
            //Set the color string to the correct type, enum sucks to make strings with
            if(ColorType == Enums.ColorType.DualAmber)
            {
                ColorSetting = new DualColor_Amber((byte)3, color, UpdateControlItem);
            }
            else if(ColorType == Enums.ColorType.DualWhite)
            {
                ColorSetting = new DualColor_White((byte)3, color, UpdateControlItem);
            }
            else if(ColorType == Enums.ColorType.RGB)
            {
                ColorSetting = new RGBColor((byte)3, (byte)4, (byte)5, color, UpdateControlItem);
            }
        }

        /* Must be logically equivalent to the GetControlItem() function. This function is also required
         * by the serialization and deserialization process.
         * */
        public void SetControlItems(List<ControlItem> controlItems)
        {
            //Intended to be used after having used IndicatorStatus.SetControlItem on this indicator object.
            foreach(ControlItem controlItem in controlItems)
            {
                switch(controlItem.Index)
                {
                    case 0:
                        Brightness.Value = controlItem.Value;
                        brightnessSupported = true;
                    break;

                    case 1:
                        Behavior.Value = controlItem.Value;
                        behaviorSupported = true;
                    break;
                    
                    // Frequency does not set frequencySupported, so frequency is emitted by
                    // GetControlItems only if the bit array marked it supported.
                    case 2:
                        Frequency.Value = controlItem.Value;
                    break;

                    default:
                    break;
                }
            }

            //Set the color setting accordingly
            ColorSetting.SetColor(controlItems);
        }

        public List<ControlItem> GetControlItems()
        {
            List<ControlItem> controlItems = new List<ControlItem>();
            
            //Return the same ordering as given by the constructor of Brightness, Behavior, and Frequency. This allows us
            //to use the indexes to set the values of the items directly without doing a bunch of processing with the bit array
            if(brightnessSupported)
            {
                controlItems.Add(new ControlItem(Brightness.Index, Brightness.Value, Brightness.Supported));
            }

            if(behaviorSupported)
            {
                controlItems.Add(new ControlItem(Behavior.Index, Behavior.Value, Behavior.Supported));
            }
            if(frequencySupported)
            {
                controlItems.Add(new ControlItem(Frequency.Index, Frequency.Value, Frequency.Supported));
            }

            //Add all of the control items the color setting produced
            controlItems.AddRange(ColorSetting.GetControlItems());

            return controlItems;
        }
    }
}
