/*
 * Models an RGB LED color as three channel control items, each with its own index and one byte,
 * plus a cached Color. Writes go through the CurrentColor setter, which copies the bytes into the
 * channels. SetColor feeds that setter from items matched by index, and GetControlItems copies
 * supported channels back out. Constructors may hook a handler onto each channel so changes reach
 * the owner.
 */
using Newtonsoft.Json;
using NucLedMgr.WMI.Interfaces;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;

namespace NucLedMgr.WMI.Models.ColorTypes
{
    [JsonObject]
    public class RGBColor : BindableBase, IColor
    {
        /// <summary>
        /// Stays default(Color), all channels and alpha zero, when built without all three channel
        /// items.
        /// </summary>
        private System.Windows.Media.Color _color;

        [JsonProperty]
        public ControlItem Red;
        [JsonProperty]
        public ControlItem Green;
        [JsonProperty]
        public ControlItem Blue;
        /// <summary>
        /// Only R, G and B reach the channels, so alpha is not stored in any control item.
        /// </summary>
        [JsonProperty]
        public System.Windows.Media.Color CurrentColor
        {
            get
            {
                return _color;
            }
            set
            {
                // Runs before SetProperty, so the channels are written even when the value equals
                // the stored color.
                UpdateControlItems(value);
                SetProperty(ref _color, value);
            }
        }

        /*
         * List of all colors supported by this type. For group cycling of colors
         * */
        [JsonProperty]
        public List<System.Windows.Media.Color> SupportedColors { get; }

        /// <summary>
        /// Each channel starts supported and holds the matching byte of color, while _color keeps
        /// color's alpha. Only this constructor assigns SupportedColors; the others leave it null.
        /// </summary>
        public RGBColor(byte redIndex, byte greenIndex, byte blueIndex, System.Windows.Media.Color color, PropertyChangedEventHandler controlItemChanged)
        {
            Red = new ControlItem(redIndex, color.R, true);
            Red.PropertyChanged += controlItemChanged;
            Green = new ControlItem(greenIndex, color.G, true);
            Green.PropertyChanged += controlItemChanged;
            Blue = new ControlItem(blueIndex, color.B, true);
            Blue.PropertyChanged += controlItemChanged;
            _color = color;
            SupportedColors = new List<System.Windows.Media.Color>();
        }

        public RGBColor(ControlItem red, ControlItem green, ControlItem blue, PropertyChangedEventHandler controlItemChanged)
        {
            Red = red;
            if(Red != null)
            {
                Red.PropertyChanged += controlItemChanged;
            }
            Green = green;
            if(Green != null)
            {
                Green.PropertyChanged += controlItemChanged;
            }
            Blue = blue;
            if(Blue != null)
            {
                Blue.PropertyChanged += controlItemChanged;
            }
            // Example: items holding 255, 128 and 0 give an opaque color with alpha 255 and RGB
            // (255, 128, 0).
            if (Red != null && Green != null && Blue != null)
            {
                _color = System.Windows.Media.Color.FromRgb(Red.Value, Green.Value, Blue.Value);
            }

        }

        /// <summary>
        /// No handler is attached here, so channel changes raise nothing through this object.
        /// </summary>
        public RGBColor(ControlItem red, ControlItem green, ControlItem blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
            if (Red != null && Green != null && Blue != null)
            {
                _color = System.Windows.Media.Color.FromRgb(Red.Value, Green.Value, Blue.Value);
            }
        }

        [JsonConstructor]
        public RGBColor()
        {
        }

        /// <summary>
        /// Only differing bytes are written; going from (10, 20, 30) to (10, 99, 30) sets
        /// Green.Value alone.
        /// </summary>
        private void UpdateControlItems(System.Windows.Media.Color newColor)
        {
            if(Red != null && newColor.R != Red.Value)
            {
                Red.Value = newColor.R;
            }
            if(Green != null && newColor.G != Green.Value)
            {
                Green.Value = newColor.G;
            }
            if(Blue != null && newColor.B != Blue.Value)
            {
                Blue.Value = newColor.B;
            }
        }

        public void SetColor(List<ControlItem> controlItems)
        {
            // Red, Green and Blue must be non-null, since each lookup reads their Index; with
            // duplicate indexes the first match wins.
            ControlItem redControlItem = controlItems.FirstOrDefault(i => i.Index == Red.Index);
            ControlItem greenControlItem = controlItems.FirstOrDefault(i => i.Index == Green.Index);
            ControlItem blueControlItem = controlItems.FirstOrDefault(i => i.Index == Blue.Index);
            byte redValue = 0;
            byte greenValue = 0;
            byte blueValue = 0;
            // A channel absent from the list reads as 0. For example, items only at the red and
            // blue indexes holding 200 and 40 give (200, 0, 40).
            if (redControlItem != null)
            {
                redValue = redControlItem.Value;
            }

            if (greenControlItem != null)
            {
                greenValue = greenControlItem.Value;
            }

            if(blueControlItem != null)
            {
                blueValue = blueControlItem.Value;
            }

            // Assigning through the property also pushes the three bytes back into the channel
            // items.
            CurrentColor = System.Windows.Media.Color.FromRgb(redValue, greenValue, blueValue);
        }

        public List<ControlItem> GetControlItems()
        {
            List<ControlItem> controlItems = new List<ControlItem>();

            if (Red != null && Red.Supported)
            {
                // Copies are returned in red, green, blue order, so callers editing the list leave
                // these items untouched.
                controlItems.Add(new ControlItem(Red.Index, Red.Value, Red.Supported));
            }

            if (Green != null && Green.Supported)
            {
                controlItems.Add(new ControlItem(Green.Index, Green.Value, Green.Supported));
            }
            if (Blue != null && Blue.Supported)
            {
                controlItems.Add(new ControlItem(Blue.Index, Blue.Value, Blue.Supported));
            }
            return controlItems;
        }
    }
}
