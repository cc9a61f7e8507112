using Newtonsoft.Json;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Models.ColorTypes;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Media;

namespace NucLedMgr.WMI.Models.Indicators
{
    [JsonObject]
    public class PowerState_Single
    {
        [JsonProperty]
        public ControlItem Brightness;

        [JsonProperty]
        public ControlItem Behavior;

        [JsonProperty]
        public bool SupportedState;
        
        /*
         * Color settings for this Power State indicator
         * */
        [JsonProperty]
        public IColor Color { get; set; }

        /*
         * Constructor used to initialize this power state when building the available indicators
         * */
        public PowerState_Single(byte brightnessIndex, byte behaviorIndex, BitArray supportedItems, System.Windows.Media.Color color)
        {
            InitializeControlItems(brightnessIndex, behaviorIndex, supportedItems, color);
        }

        /*
         * Constructor required for Json.NET to handle deserialization of the objects. 
         * */
        [JsonConstructor]
        public PowerState_Single(ControlItem behavior, ControlItem brightness, System.Windows.Media.Color color)
        {
            // Supported is forced true here because only supported items are written by
            // GetControlItems, so anything that was serialized must have been supported.
            Behavior = new ControlItem(behavior.Index, behavior.Value, true);
            //Need to create the brightness item new each time since the Supported property is changed
            //to dictate whether to display the slider it
            Brightness = new ControlItem(brightness.Index, brightness.Value, true);
            Color = new SingleColor(color);
        }

        /* Must be the inverse of the SetControlItem function. This function is also required by the serialization
         * and deserialization process. */
        public List<ControlItem> GetControlItems()
        {
            // Only items whose Supported flag is set are emitted, so an unsupported brightness or
            // behavior never reaches the saved settings. Fresh copies are returned, so callers
            // editing the list do not change this state's items.
            List<ControlItem> controlItems = new List<ControlItem>();

            if(Brightness.Supported)
            {
                controlItems.Add(new ControlItem(Brightness.Index, Brightness.Value, Brightness.Supported));
            }

            if(Behavior.Supported)
            {
                controlItems.Add(new ControlItem(Behavior.Index, Behavior.Value, Behavior.Supported));
            }

            return controlItems;
        }
        
        public void SetControlItems(List<ControlItem> controlItems)
        {
            // Counts matches so the loop can stop early; a power state owns exactly two items
            // (brightness and behavior), so 2 is the most that can match.
            int found = 0;
            //Loop through the controlItems and pull out the ones which match our indexes and set the values
            foreach(ControlItem controlItem in controlItems)
            {
                // Items are matched by Index only. An item whose Index equals neither
                // Brightness.Index nor Behavior.Index is ignored.
                if(controlItem.Index == Brightness.Index)
                {
                    Brightness.Value = controlItem.Value;
                    //incrememnt how many control items we have found so we can stop enumerating the list
                    //the list of control items for a Power State should at most be 2
                    found++;
                }
                else if(controlItem.Index == Behavior.Index)
                {
                    Behavior.Value = controlItem.Value;
                    //incrememnt how many control items we have found so we can stop enumerating the list
                    //the list of control items for a Power State should at most be 2
                    found++;
                }

                if(found == 2)
                {
                    break;
                }
            }
        }
        
        /* Called by the constructor to build the ControlItems based on a byte array from the OEM WMI data.
         * Builds the individual values and sets each ControlItem to its correct index and the supported flag accordingly */
        private void InitializeControlItems(byte brightnessIndex, byte behaviorIndex, BitArray supportedItems, System.Windows.Media.Color color)
        {
            // Both flags stay false when an index falls outside the bit array, so a short bit
            // array marks that item unsupported instead of throwing.
            bool behaviorSupported = false;
            bool brightnessSupported = false;
            //Make sure the index we read in is in bounds of the bit array
            //to prevent an overrun and a crash in the system
            if (behaviorIndex < supportedItems.Count)
            {
                //Set whether or not this power state supports a behavior flag
                behaviorSupported = supportedItems[behaviorIndex];
            }

            if (brightnessIndex < supportedItems.Count)
            {
                //Sets whether or not this Power state supports a brightness flag
                brightnessSupported = supportedItems[brightnessIndex];
            }
            
            //Create our ControlItem objects
            Behavior = new ControlItem(behaviorIndex, behaviorSupported);
            // The two-argument ControlItem constructor carries no value, so the value comes from
            // later SetControlItems calls.
            Brightness = new ControlItem(brightnessIndex, brightnessSupported);

            //Determine if this indicator supports a Power State
            SupportedState = Brightness.Supported && Behavior.Supported;
            
            //Set the color setting accordingly
            Color = new SingleColor(color);
        }
    }
}
