using Newtonsoft.Json;
using NucLedMgr.WMI.Interfaces;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace NucLedMgr.WMI.Models.ColorTypes
{
    [JsonObject]
    public abstract class DualColor : BindableBase, IColor
    {
        //Extended classes should define their respective colors
        public const byte BLUE = 0;
        public const byte WHITE_AMBER = 1;

        //Used to indicate which is Blue, and which is White/Amber; each instance holds its own pair,
        //so amber and white LEDs do not share them
        [JsonProperty]
        public System.Windows.Media.Color ColorBlue;
        [JsonProperty]
        public System.Windows.Media.Color ColorWhiteAmber;

        protected System.Windows.Media.Color _color;

        [JsonProperty]
        public ControlItem ColorControlItem;
        [JsonProperty]
        public System.Windows.Media.Color CurrentColor
        {
            get
            {
                return _color;
            }
            set
            {
                // The control item is updated before the backing field. Its PropertyChanged
                // handler therefore fires while CurrentColor still returns the old color.
                UpdateControlItem(value);
                SetProperty(ref _color, value);
            }
        }

        /*
         * List of all colors supported by this type. For group cycling of colors
         * */
        [JsonProperty]
        public List<System.Windows.Media.Color> SupportedColors { get; protected set; }

        public void SetColor(List<ControlItem> controlItems)
        {
            //Find the control item representing the color for this color type (Dual or RGB)
            ControlItem colorItem = ColorControlItem == null ? null : controlItems.FirstOrDefault(i => i.Index == ColorControlItem.Index);
            //If the item we pulled is valid, get its color and set into the color string
            if(colorItem != null)
            {
                CurrentColor = ColorFromControlItem(colorItem.Value);
            }
            
        }

        protected void UpdateControlItem(System.Windows.Media.Color color)
        {
            if(ColorControlItem != null)
            {
                ColorControlItem.Value = ControlItemFromColor(color);
            }
        }
        
        public List<ControlItem> GetControlItems()
        {
            List<ControlItem> controlItems = new List<ControlItem>();

            if(ColorControlItem != null && ColorControlItem.Supported)
            {
                controlItems.Add(new ControlItem(ColorControlItem.Index, ColorControlItem.Value, ColorControlItem.Supported));
            }

            return controlItems;
        }

        /*
         * Returns a System.Windows.Media.Color object for a color given by its control item value,
         * can be determined by using the WMI interface. 00 = Blue, 01 = White/Amber, All else results in transparency. 
         * */
        protected System.Windows.Media.Color ColorFromControlItem(Byte Value)
        {
            // Value 0 is blue, value 1 is the white or amber color, and any other value gives
            // transparent.
            if(Value == BLUE)
            {
                return ColorBlue;
            }
            else if(Value == WHITE_AMBER)
            {
                return ColorWhiteAmber;
            }
            else
            {
                return System.Windows.Media.Colors.Transparent;
            }
        }
        
        /*
         * Returns a Byte corresponding to the Value of the given color, also determined from the WMI interface.
         * 0 = Blue, 1 = White/Amber, 255 = Unknown/Transparent
         * */
        protected byte ControlItemFromColor(System.Windows.Media.Color color)
        {
            // Matching is exact on ARGB. A color that is not exactly one of the two colors of this
            // instance maps to 255, for example a slightly different amber.
            if(color == ColorBlue)
            {
                return BLUE;
            }
            else if(color == ColorWhiteAmber)
            {
                return WHITE_AMBER;
            }
            else
            {
                //Indicates unsupported color
                return 255;
            }
        }
        
    }

    [JsonObject]
    public class DualColor_Amber : DualColor
    {
        public DualColor_Amber(byte colorIndex, System.Windows.Media.Color color, PropertyChangedEventHandler controlItemChanged)
        : base()
        {
            ColorBlue = System.Windows.Media.Colors.Blue;
            ColorWhiteAmber = System.Windows.Media.Color.FromRgb(0xFF, 0xC2, 0x00);
            SupportedColors = new List<System.Windows.Media.Color> { ColorBlue, ColorWhiteAmber };
            // ColorWhiteAmber has to be assigned before ControlItemFromColor runs.
            ColorControlItem = new ControlItem(colorIndex, ControlItemFromColor(color), true);
            ColorControlItem.PropertyChanged += controlItemChanged;
            _color = color;
        }

        public DualColor_Amber(ControlItem color, PropertyChangedEventHandler controlItemChanged)
        : base()
        {
            ColorBlue = System.Windows.Media.Colors.Blue;
            ColorWhiteAmber = System.Windows.Media.Color.FromRgb(0xFF, 0xC2, 0x00);
            SupportedColors = new List<System.Windows.Media.Color> { ColorBlue, ColorWhiteAmber };
            ColorControlItem = color;
            if(ColorControlItem != null)
            {
                ColorControlItem.PropertyChanged += controlItemChanged;
                _color = ColorFromControlItem(ColorControlItem.Value);
            }
            else
            {
                _color = System.Windows.Media.Colors.Transparent;
            }
        }

        [JsonConstructor]
        public DualColor_Amber() : base()
        {
        }
    }

    [JsonObject]
    public class DualColor_White : DualColor
    {

        public DualColor_White(byte colorIndex, System.Windows.Media.Color color, PropertyChangedEventHandler controlItemChanged) : base()
        {
            ColorBlue = System.Windows.Media.Colors.Blue;
            ColorWhiteAmber = System.Windows.Media.Colors.White;
            SupportedColors = new List<System.Windows.Media.Color> { ColorBlue, ColorWhiteAmber };
            ColorControlItem = new ControlItem(colorIndex, ControlItemFromColor(color), true);
            ColorControlItem.PropertyChanged += controlItemChanged;
            _color = color;
        }

        public DualColor_White(ControlItem color, PropertyChangedEventHandler controlItemChanged)
        : base()
        {
            ColorBlue = System.Windows.Media.Colors.Blue;
            ColorWhiteAmber = System.Windows.Media.Colors.White;
            SupportedColors = new List<System.Windows.Media.Color> { ColorBlue, ColorWhiteAmber };
            ColorControlItem = color;
            if (ColorControlItem != null)
            {
                ColorControlItem.PropertyChanged += controlItemChanged;
                _color = ColorFromControlItem(ColorControlItem.Value);
            }
            else
            {
                _color = System.Windows.Media.Colors.Transparent;
            }
        }

        [JsonConstructor]
        public DualColor_White() : base()
        {
        }
    }
}
