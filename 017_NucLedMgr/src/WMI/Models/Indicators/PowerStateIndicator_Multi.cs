/*
 * Models the multi-colour power-state light as four PowerState_Multi objects: S0, S3, ReadyMode
 * and S5. Each state owns six consecutive control indices in the order brightness, behavior,
 * frequency, red, green, blue (0–5, 6–11, 12–17, 18–23). The states report item changes through
 * the UpdateControlItem handler passed to them, and this class raises each one again as
 * ControlItemChanged. Reading ControlItems joins the states' item lists, and writing it hands the
 * whole list to every supported state, which picks out its own indices. A separate indicator-level
 * ColorSetting is built on indices 3 to 5, the same ones S0's colour uses, from S0's colour.
 */
using Newtonsoft.Json;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using Prism.Mvvm;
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
    public class PowerStateIndicator_Multi : BindableBase, IIndicator
    {
        private readonly string _indicatorName = (string)Application.Current.Resources["PowerStateIndicatorString"];

        [JsonProperty]
        public PowerState_Multi S0;
        [JsonProperty]
        public PowerState_Multi S3;
        [JsonProperty]
        public PowerState_Multi ReadyMode;
        [JsonProperty]
        public PowerState_Multi S5;

        /// <summary>
        /// Copies of each state's SupportedState, taken at construction. SetControlItems uses them
        /// to skip unsupported states.
        /// </summary>
        [JsonProperty]
        public bool S0Supported;
        [JsonProperty]
        public bool S3Supported;
        [JsonProperty]
        public bool ReadyModeSupported;
        [JsonProperty]
        public bool S5Supported;

        [JsonProperty]
        public IndicatorType IndicatorType { get { return IndicatorType.PowerState; } }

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
        public IColor ColorSetting { get; set; }

        public event EventHandler<ControlItem> ControlItemChanged;
        private void UpdateControlItem(object sender, PropertyChangedEventArgs e)
        {
            OnControlItemChanged((ControlItem)sender);
        }

        protected virtual void OnControlItemChanged(ControlItem e)
        {
            ControlItemChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Builds every state from the same bit array; only the index ranges differ.
        /// </summary>
        public PowerStateIndicator_Multi(ColorType colorType, BitArray supportedControlItems, Color color)
        {
            ColorType = colorType;
            S0 = new PowerState_Multi(0, 1, 2, 3, 4, 5, supportedControlItems, colorType, color, UpdateControlItem);
            S0Supported = S0.SupportedState;
            S3 = new PowerState_Multi(6, 7, 8, 9, 10, 11, supportedControlItems, colorType, color, UpdateControlItem);
            S3Supported = S3.SupportedState;
            ReadyMode = new PowerState_Multi(12, 13, 14, 15, 16, 17, supportedControlItems, colorType, color, UpdateControlItem);
            ReadyModeSupported = ReadyMode.SupportedState;
            S5 = new PowerState_Multi(18, 19, 20, 21, 22, 23, supportedControlItems, colorType, color, UpdateControlItem);
            S5Supported = S5.SupportedState;
            // Reads the new states' items and writes them straight back, so each supported state's
            // SetControlItems runs once with its own current values.
            ControlItems = GetControlItems();
            InitializeColor(color);
        }

        /// <summary>
        /// Used by Newtonsoft.Json. nucType and ledType default to Error, so the palette colour
        /// path below runs only when a caller passes Panther and Hdd explicitly.
        /// </summary>
        [JsonConstructor]
        public PowerStateIndicator_Multi(ColorType colorType, List<ControlItem> controlItems, NucType nucType = NucType.Error, LedType ledType = LedType.Error)
        {
            ColorType = colorType;
            // Placeholders, so that every state gets non-null, unsupported items for any index
            // that is missing from the saved list.
            ControlItem S0_Brightness = new ControlItem(0, false);
            ControlItem S0_RedColor = new ControlItem(3, false);
            ControlItem S0_GreenColor = new ControlItem(4, false);
            ControlItem S0_BlueColor = new ControlItem(5, false);
            ControlItem S0_Behavior = new ControlItem(1, false);
            ControlItem S0_Frequency = new ControlItem(2, false);
            ControlItem S3_Brightness = new ControlItem(6, false);
            ControlItem S3_RedColor = new ControlItem(9, false);
            ControlItem S3_GreenColor = new ControlItem(10, false);
            ControlItem S3_BlueColor = new ControlItem(11, false);
            ControlItem S3_Behavior = new ControlItem(7, false);
            ControlItem S3_Frequency = new ControlItem(8, false);
            ControlItem Ready_Brightness = new ControlItem(12, false);
            ControlItem Ready_RedColor = new ControlItem(15, false);
            ControlItem Ready_GreenColor = new ControlItem(16, false);
            ControlItem Ready_BlueColor = new ControlItem(17, false);
            ControlItem Ready_Behavior = new ControlItem(13, false);
            ControlItem Ready_Frequency = new ControlItem(14, false);
            ControlItem S5_Brightness = new ControlItem(18, false);
            ControlItem S5_RedColor = new ControlItem(21, false);
            ControlItem S5_GreenColor = new ControlItem(22, false);
            ControlItem S5_BlueColor = new ControlItem(23, false);
            ControlItem S5_Behavior = new ControlItem(19, false);
            ControlItem S5_Frequency = new ControlItem(20, false);

            foreach (ControlItem item in controlItems)
            {
                switch (item.Index)
                {
                    case 0:
                        // The saved ControlItem object itself is taken over, not copied, and its
                        // value is overwritten in place. Brightness therefore restores as 50, and
                        // the item in the passed list now holds 50 too.
                        S0_Brightness = item;
                        S0_Brightness.Value = 50;
                        break;
                    case 3:
                        S0_RedColor = item;
                        break;
                    case 4:
                        S0_GreenColor = item;
                        break;
                    case 5:
                        S0_BlueColor = item;
                        break;
                    case 1:
                        S0_Behavior = item;
                        break;
                    case 2:
                        S0_Frequency = item;
                        break;
                    case 6:
                        S3_Brightness = item;

                        S3_Brightness.Value = 50;
                        break;
                    case 9:
                        S3_RedColor = item;
                        break;
                    case 10:
                        S3_GreenColor = item;
                        break;
                    case 11:
                        S3_BlueColor = item;
                        break;
                    case 7:
                        S3_Behavior = item;
                        break;
                    case 8:
                        S3_Frequency = item;
                        break;
                    case 12:
                        Ready_Brightness = item;

                        Ready_Brightness.Value = 50;
                        break;
                    case 15:
                        Ready_RedColor = item;
                        break;
                    case 16:
                        Ready_GreenColor = item;
                        break;
                    case 17:
                        Ready_BlueColor = item;
                        break;
                    case 13:
                        Ready_Behavior = item;
                        break;
                    case 14:
                        Ready_Frequency = item;
                        break;
                    case 18:
                        S5_Brightness = item;

                        S5_Brightness.Value = 50;
                        break;
                    case 21:
                        S5_RedColor = item;
                        break;
                    case 22:
                        S5_GreenColor = item;
                        break;
                    case 23:
                        S5_BlueColor = item;
                        break;
                    case 19:
                        S5_Behavior = item;
                        break;
                    case 20:
                        S5_Frequency = item;
                        break;
                }
            }


            Color tempS0, tempReady;
            // In this case the red item of S0 and ReadyMode is read as a code for EnumToColor, and
            // their green and blue items are ignored. In every other case the three items form an
            // RGB colour.
            if (nucType == NucType.Panther && ledType == LedType.Hdd)
            {
                tempS0 = EnumToColor(S0_RedColor.Value);
                tempReady = EnumToColor(Ready_RedColor.Value);
            }
            else
            {
                tempS0 = Color.FromRgb(S0_RedColor.Value, S0_GreenColor.Value, S0_BlueColor.Value);
                tempReady = Color.FromRgb(Ready_RedColor.Value, Ready_GreenColor.Value, Ready_BlueColor.Value);
            }
            
            // S3 and S5 always use RGB, whatever the device type.
            Color tempS3 = Color.FromRgb(S3_RedColor.Value, S3_GreenColor.Value, S3_BlueColor.Value);
            Color tempS5 = Color.FromRgb(S5_RedColor.Value, S5_GreenColor.Value, S5_BlueColor.Value);

            // Each state gets the taken-over items. Here its SupportedState is true only if
            // brightness, behavior and frequency were all found in the saved list.
            S0 = new PowerState_Multi(S0_Brightness, S0_Behavior, S0_Frequency, 3, 4, 5, colorType, tempS0, UpdateControlItem);
            S0Supported = S0.SupportedState;
            S3 = new PowerState_Multi(S3_Brightness, S3_Behavior, S3_Frequency, 9, 10, 11, colorType, tempS3, UpdateControlItem);
            S3Supported = S3.SupportedState;
            ReadyMode = new PowerState_Multi(Ready_Brightness, Ready_Behavior, Ready_Frequency, 15, 16, 17, colorType, tempReady, UpdateControlItem);
            ReadyModeSupported = ReadyMode.SupportedState;
            S5 = new PowerState_Multi(S5_Brightness, S5_Behavior, S5_Frequency, 21, 22, 23, colorType, tempS5, UpdateControlItem);
            S5Supported = S5.SupportedState;
            // Passes the saved list through SetControlItems. For taken-over items this writes each
            // object's value onto itself, and it also hands the colour items to each supported
            // state's colour setting.
            ControlItems = controlItems;

            if (nucType==NucType.Panther && ledType == LedType.Hdd)
            {
                // SetControlItems has just passed the raw ReadyMode items to ReadyMode's colour
                // setting. This line sets the colour from EnumToColor on it again.
                ReadyMode.ColorSetting.CurrentColor = tempReady;
            }

            // The indicator-level colour takes S0's colour, not any saved value of its own.
            InitializeColor(tempS0);
        }

        /// <summary>
        /// Converts a numeric code to a colour. A value of 0 or any code outside 1 to 8 falls back
        /// to orange, the same result as code 2.
        /// </summary>
        public System.Windows.Media.Color EnumToColor(Int32 value)
        {
            switch (value)
            {
                case 1: //Red
                    return Colors.Red;
                case 2: //Orange
                    return Colors.Orange;
                case 3: //Yellow
                    return Colors.Yellow;
                case 4: //Green
                    return Colors.Green;
                case 5: //Blue
                    return Colors.Blue;
                case 6: //Indigo
                    return Colors.Indigo;
                case 7: //Violet
                    return Colors.Violet;
                case 8: //White
                    return Colors.White;
                default:
                    return Colors.Orange; //Orange
            }
        }

        /// <summary>
        /// Starts at index 3, which is S0's red index. Dual types take only that start index, and
        /// any ColorType other than DualAmber, DualWhite or RGB leaves ColorSetting null.
        /// </summary>
        private void InitializeColor(System.Windows.Media.Color color)
        {
            switch (ColorType)
            {
                case ColorType.DualAmber:
                    ColorSetting = new ColorTypes.DualColor_Amber(3, color, UpdateControlItem);

                    break;
                case ColorType.DualWhite:
                    ColorSetting = new ColorTypes.DualColor_White(3, color, UpdateControlItem);

                    break;
                case ColorType.RGB:
                    ColorSetting = new ColorTypes.RGBColor(3, 4, 5, color, UpdateControlItem);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Lists all four states in the order S0, S3, ReadyMode, S5, supported or not; the
        /// indicator-level ColorSetting is not included.
        /// </summary>
        public List<ControlItem> GetControlItems()
        {
            List<ControlItem> controlItems = S0.GetControlItems();
            controlItems.AddRange(S3.GetControlItems());
            controlItems.AddRange(ReadyMode.GetControlItems());
            controlItems.AddRange(S5.GetControlItems());

            return controlItems;
        }

        /// <summary>
        /// Each supported state receives the full list, and its index matching ignores the indices
        /// that belong to other states.
        /// </summary>
        public void SetControlItems(List<ControlItem> controlItems)
        {
            if (S0Supported)
            {
                S0.SetControlItems(controlItems);
            }
            if (S3Supported)
            {
                S3.SetControlItems(controlItems);
            }
            if (ReadyModeSupported)
            {
                ReadyMode.SetControlItems(controlItems);
            }
            if (S5Supported)
            {
                S5.SetControlItems(controlItems);
            }
        }
    }
}
