/*
 * Holds one power state of a multi-colour light: brightness, behavior and frequency items at
 * indices chosen by the caller, plus a ColorSetting covering the state's colour indices. One
 * constructor decides support from a bit array, another takes over existing ControlItem objects,
 * and a parameterless one is left for the JSON serializer to fill. The owning indicator passes in
 * a PropertyChanged handler, which is attached to all three items and to the colour setting, so
 * the owner learns of any change. GetControlItems reports copies of the items and the colour, and
 * SetControlItems writes values back by matching indices.
 */
using Newtonsoft.Json;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;

namespace NucLedMgr.WMI.Models.Indicators
{
    [JsonObject]
    public class PowerState_Multi
    {
        [JsonProperty]
        public ControlItem Brightness;
        [JsonProperty]
        public ControlItem Frequency;
        [JsonProperty]
        public ControlItem Behavior;

        [JsonProperty]
        public IColor ColorSetting { get; set; }

        [JsonProperty]
        public bool SupportedState;

        private bool behaviorSupported;
        private bool brightnessSupported;
        private bool frequencySupported;
        /// <summary>
        /// InitializeControlItems creates the items, so it must run before the handlers are
        /// attached.
        /// </summary>
        public PowerState_Multi(byte brightnessIndex, byte behaviorIndex, byte frequencyIndex, byte colorRedIndex, byte greenIndex, byte blueIndex, BitArray supportedItems, ColorType colorType, Color color, PropertyChangedEventHandler controlItemChanged)
        {
            InitializeControlItems(brightnessIndex, behaviorIndex, frequencyIndex, supportedItems);
            InitializeColor(colorRedIndex, greenIndex, blueIndex, colorType, color, controlItemChanged);

            Brightness.PropertyChanged += controlItemChanged;
            Behavior.PropertyChanged += controlItemChanged;
            Frequency.PropertyChanged += controlItemChanged;
        }
        
        public PowerState_Multi(ControlItem brightness, ControlItem behavior, ControlItem frequency, byte colorRedIndex, byte greenIndex, byte blueIndex, ColorType colorType, Color color, PropertyChangedEventHandler controlItemChanged)
        {
            Brightness = brightness;
            Behavior = behavior;
            Frequency = frequency;

            Brightness.PropertyChanged += controlItemChanged;
            Behavior.PropertyChanged += controlItemChanged;
            Frequency.PropertyChanged += controlItemChanged;

            // Here a state counts as supported only if all three items are, while the bit-array
            // constructor accepts any one of the three. With brightness supported and frequency
            // not, that constructor gives true and this one gives false.
            SupportedState = Brightness.Supported && Behavior.Supported && Frequency.Supported;
            InitializeColor(colorRedIndex, greenIndex, blueIndex, colorType, color, controlItemChanged);
        }

        /// <summary>
        /// Leaves every field null for Newtonsoft.Json to fill; no change handler is attached on
        /// this path.
        /// </summary>
        [JsonConstructor]
        public PowerState_Multi()
        {

        }

        private void InitializeControlItems(byte brightnessIndex, byte behaviorIndex, byte frequencyIndex, BitArray supportedItems)
        {
            // Indices at or past the end of the bit array stay unsupported, so an empty array
            // yields an unsupported state whose items still exist.
            if (behaviorIndex < supportedItems.Count)
            {
                behaviorSupported = supportedItems[behaviorIndex];
            }
            if (brightnessIndex < supportedItems.Count)
            {
                brightnessSupported = supportedItems[brightnessIndex];
            }
            if (frequencyIndex < supportedItems.Count)
            {
                frequencySupported = supportedItems[frequencyIndex];
            }

            Behavior = new ControlItem(behaviorIndex, behaviorSupported);
            Brightness = new ControlItem(brightnessIndex, brightnessSupported);
            Frequency = new ControlItem(frequencyIndex, frequencySupported);

            SupportedState = (behaviorSupported || brightnessSupported || frequencySupported);
        }

        private void InitializeColor(byte colorRedIndex, byte greenIndex, byte blueIndex, ColorType colorType, Color color, PropertyChangedEventHandler controlItemChanged)
        {
            // Dual types use only the red index, as their single index; other colour types leave
            // ColorSetting null.
            switch (colorType)
            {
                case ColorType.DualAmber:
                    ColorSetting = new ColorTypes.DualColor_Amber(colorRedIndex, color, controlItemChanged);

                    break;
                case ColorType.DualWhite:
                    ColorSetting = new ColorTypes.DualColor_White(colorRedIndex, color, controlItemChanged);

                    break;
                case ColorType.RGB:
                    ColorSetting = new ColorTypes.RGBColor(colorRedIndex, greenIndex, blueIndex, color, controlItemChanged);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The null checks cover states filled by deserialization. Items come out as copies in the
        /// order brightness, behavior, frequency, followed by the colour items.
        /// </summary>
        public List<ControlItem> GetControlItems()
        {
            List<ControlItem> items = new List<ControlItem>();
            if (Brightness != null)
            {
                items.Add(new ControlItem(Brightness.Index, Brightness.Value, Brightness.Supported));
            }
            if (Behavior != null)
            {
                items.Add(new ControlItem(Behavior.Index, Behavior.Value, Behavior.Supported));
            }
            if (Frequency != null)
            {
                items.Add(new ControlItem(Frequency.Index, Frequency.Value, Frequency.Supported));
            }

            items.AddRange(ColorSetting.GetControlItems());

            return items;
        }

        public void SetControlItems(List<ControlItem> controlItems)
        {
            // The item values are set on a thread-pool task that is not awaited. This method can
            // return before they change, and any PropertyChanged from these assignments fires on
            // that task's thread.
            Task.Run(() =>
            {
                int counter = 0;
                foreach (ControlItem control in controlItems)
                {
                    if (control.Index == Brightness.Index)
                    {
                        Brightness.Value = control.Value;
                        counter++;
                    }
                    else if (control.Index == Behavior.Index)
                    {
                        Behavior.Value = control.Value;
                        counter++;
                    }
                    else if (control.Index == Frequency.Index)
                    {
                        Frequency.Value = control.Value;
                        counter++;
                    }
                    // Stops after three matches, and duplicates count. Two brightness entries and
                    // one behavior entry therefore end the scan before frequency is reached.
                    if (counter >= 3)
                    {
                        return;
                    }
                }
            });
            // Runs at once on the calling thread, separately from the task above.
            ColorSetting.SetColor(controlItems);

        }
    }
}
