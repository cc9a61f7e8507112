/*
 * Byte-level wrapper over LED method calls made through a caller-supplied delegate. The delegate
 * takes a method name and a four-byte parameter block and returns the response bytes. Each
 * response is read the same way: byte 0 is a status that must equal NO_ERROR, and the payload
 * starts at byte 1. The first region packs parameters and checks status. The convenience region
 * casts enums to bytes on the way in and turns returned bitmasks into lists of LED or indicator
 * types, or into a BitArray of supported control-item indexes.
 */
using NucLedMgr.WMI.Enums;
using System;
using System.Collections;
using System.Collections.Generic;

namespace NucLedMgr.WMI.Models
{
    public static class WmiWrapper
    {
        #region WMI Function
        /// <summary>
        /// Implementations receive one of the method names below plus the parameter bytes, and
        /// return the raw response with the status byte first.
        /// </summary>
        public delegate byte[] WmiCallDelegate(string CommandName,byte[] Parameters);

        /// <summary>
        /// Names sent as the first delegate argument. QueryLed and NewGetLedStatus each serve
        /// several requests, told apart by the selector in parameter byte 0.
        /// </summary>
        private static readonly String QUERY_LED_FUNCTION_NAME = "QueryLed";
        private static readonly String GET_LED_STATUS_FUNCTION_NAME = "NewGetLedStatus";
        private static readonly String SET_LED_INDICATOR_FUNCTION_NAME = "SetIndicatorOptionLedType";
        private static readonly String SET_LED_INDICATOR_CONTROL_ITEMS_FUNCTION_NAME = "SetValueIndicatorOptionLedType";
        private static readonly String SAVE_BIOS_DEFAULTS_FUNCTION_NAME = "AppNotify";
        #endregion
        #region Error Codes
        /// <summary>
        /// Status values expected in response byte 0. Only NO_ERROR is tested; any other value
        /// counts as failure.
        /// </summary>
        public static readonly byte NO_ERROR = 0x00;
        public static readonly byte FUNCTION_NOT_SUPPORTED = 0xE1;
        public static readonly byte UNDEFINED_DEVICE = 0XE2;
        public static readonly byte EC_NO_RESPONSE = 0xE3;
        public static readonly byte INVALID_PARAMETER = 0xE4;
        public static readonly byte UNEXPECTED_ERROR = 0xEF;
        #endregion
        #region FlexIO API Functions

        /// <summary>
        /// This function provides read/write access to Led indicator features.
        /// </summary>
        public static bool SetIndicatorOption(byte Led, byte Indicator, WmiCallDelegate WMI)
        {
            // Layout is LED, indicator, then two zero bytes. Success needs at least one response
            // byte and a zero status.
            byte[] Params = new byte[4] { Led, Indicator, 0, 0 };
            byte[] Data = WMI(SET_LED_INDICATOR_FUNCTION_NAME, Params);
            if ((Data.Length >= 1) && (Data[0] == NO_ERROR))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This function provides read/write access to Led indicator control settings.
        /// </summary>
        public static bool SetIndicatorControlOption(byte Led, byte Indicator, byte Index, byte Value,WmiCallDelegate WMI)
        {
            // Layout is LED, indicator, control-item index, value; the same status rule decides
            // the result.
            byte[] Params = new byte[4] { Led, Indicator, Index, Value };
            byte[] Data = WMI(SET_LED_INDICATOR_CONTROL_ITEMS_FUNCTION_NAME, Params);
            if ((Data.Length >= 1) && (Data[0] == NO_ERROR))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This method provides the list of supported LEDs.
        /// </summary>
        public static byte[] GetLEDTypes(WmiCallDelegate WMI)
        {

            // Selector 0 of QueryLed names no LED. A valid reply has four bytes, status plus a
            // three-byte bitmask copied out as-is, so {0x00, 0x05, 0x00, 0x00} returns {0x05, 0,
            // 0}. A null, short or failed reply gives an empty array.
            byte Selector = (byte)0;
            byte[] Params = new byte[4] { Selector, 0, 0, 0 };
            byte[] Data = WMI(QUERY_LED_FUNCTION_NAME, Params);
            if (Data != null)
            {
                if ((Data.Length >= 4) && (Data[0] == NO_ERROR))
                {
                    byte[] LedTypes = new byte[3];
                    Array.Copy(Data, 1, LedTypes, 0, 3);
                    return LedTypes;
                }
            }
            return new byte[0];
        }
        public static Nullable<byte> QueryLEDColorType(byte Led, WmiCallDelegate WMI)
        {
            // Selector 1 asks for the LED's colour type, read from byte 1; a short or failed reply
            // gives null.
            byte Selector = (byte)1;
            byte[] Params = new byte[] { Selector, Led, 0, 0 };
            byte[] Data = WMI(QUERY_LED_FUNCTION_NAME, Params);
            if ((Data.Length >= 2) && (Data[0] == NO_ERROR))
            {
                return Data[1];
            }
            return null;
        }

        public static byte[] QuerySupportedIndicators(byte Led,WmiCallDelegate WMI)
        {
            // Selector 2 returns a three-byte bitmask of the indicators this LED supports, under
            // the same length and status rules as GetLEDTypes.
            byte Selector = (byte)2;
            byte[] Params = new byte[4] { Selector, Led, 0, 0 };
            byte[] Data = WMI(QUERY_LED_FUNCTION_NAME, Params);
            if (Data != null)
            {
                if ((Data.Length >= 4) && (Data[0] == NO_ERROR))
                {
                    byte[] Indicators = new byte[3];
                    Array.Copy(Data, 1, Indicators, 0, 3);
                    return Indicators;
                }
            }
            return new byte[0];
        }
        public static byte[] QuerySupportedIndicatorControlItems(byte Led, byte Indicator,WmiCallDelegate WMI)
        {
            // Selector 3 adds the indicator in byte 2 and returns that indicator's three-byte
            // control-item bitmask.
            byte Selector = (byte)3;
            byte[] Params = new byte[4] { Selector, Led, Indicator, 0 };
            byte[] Data = WMI(QUERY_LED_FUNCTION_NAME, Params);
            if (Data != null)
            {
                if ((Data.Length >= 4) && (Data[0] == NO_ERROR))
                {
                    byte[] Controls = new byte[3];
                    Array.Copy(Data, 1, Controls, 0, 3);
                    return Controls;
                }
            }
            return new byte[0];
        }

        public static Nullable<byte> GetIndicatorOption(byte Led, WmiCallDelegate WMI)
        {
            // Selector 0 of NewGetLedStatus returns the LED's current indicator in byte 1.
            byte Selector = (byte)0;
            byte[] Params = new byte[4] { Selector, Led, 0, 0 };
            byte[] Data = WMI(GET_LED_STATUS_FUNCTION_NAME, Params);
            if ((Data.Length >= 2) && (Data[0] == NO_ERROR))
            {
                return Data[1];
            }
            return null;
        }

        public static Nullable<byte> GetIndicatorControlItem(byte Led, byte Indicator, byte Index, WmiCallDelegate WMI)
        {
            // Selector 1 reads one control item's current value, addressed by LED, indicator and
            // index.
            byte Selector = (byte)1;
            byte[] Params = new byte[4] { Selector, Led, Indicator, Index };
            byte[] Data = WMI(GET_LED_STATUS_FUNCTION_NAME, Params);
            if ((Data.Length >= 2) && (Data[0] == NO_ERROR))
            {
                return Data[1];
            }
            return null;
        }

        public static Nullable<byte> SaveBIOSDefaults(WmiCallDelegate WMI)
        {
            // Selector 1 of AppNotify; byte 1 of the reply is passed up unchanged.
            byte Selector = (byte)1;
            byte[] Params = new byte[4] { Selector, 0, 0, 0 };
            byte[] Data = WMI(SAVE_BIOS_DEFAULTS_FUNCTION_NAME, Params);
            if ((Data.Length >= 2) && (Data[0] == NO_ERROR))
            {
                return Data[1];
            }
            return null;
        }


        #endregion



        #region Convenience Functions

        public static List<LedType> GetSupportedLeds(WmiCallDelegate WMI)
        {
            List<LedType> supportedLeds = new List<LedType>();
            // BitArray numbers bits from the low bit of the first byte, so bit i becomes LedType
            // i. For {0x05, 0, 0} the result is types 0 and 2; an empty array gives an empty list.
            BitArray bits = new BitArray(GetLEDTypes(WMI));
            for (int i = 0; i < bits.Count; i++)
                if (bits[i])
                    supportedLeds.Add((LedType)i);
            return supportedLeds;
        }

        public static List<IndicatorType> GetSupportedIndicators(LedType led, WmiCallDelegate WMI)
        {
            List<IndicatorType> supportedLedIndicators = new List<IndicatorType>();
            // Same bit-to-enum mapping; a three-byte mask covers indicator values 0 to 23.
            BitArray bits = new BitArray(QuerySupportedIndicators((byte)led, WMI));
            for (int i = 0; i < bits.Count; i++)
                if (bits[i])
                    supportedLedIndicators.Add((IndicatorType)i);
            return supportedLedIndicators;
        }

        public static BitArray GetSupportedControlItems(LedType led, IndicatorType indicator, WmiCallDelegate WMI)
        {
            // Returned as a BitArray, the form the indicator constructors take, so support is
            // tested by control-item index.
            return new BitArray(QuerySupportedIndicatorControlItems((byte)led, (byte)indicator,WMI));
        }

        public static ColorType GetColorType(LedType led, WmiCallDelegate WMI)
        {
            // The byte is cast without a range check, so an unknown code becomes an unnamed
            // ColorType value; ColorType.Error marks a failed query.
            Nullable<byte> result = QueryLEDColorType((byte)led, WMI);
            if (result != null)
                return (ColorType)result;
            else return ColorType.Error;
        }

        public static IndicatorType GetIndicator(LedType Led, WmiCallDelegate WMI)
        {
            // IndicatorType.Error stands for a failed query, as ColorType.Error does above.
            Nullable<byte> result = GetIndicatorOption((byte)Led, WMI);
            if (result != null)
                return (IndicatorType)result;
            else return IndicatorType.Error;
        }

        public static Nullable<byte> GetControlItemValue(LedType Led, IndicatorType Indicator, byte Index, WmiCallDelegate WMI)
        {
            // Null on failure, leaving the fallback to the caller.
            return GetIndicatorControlItem((byte)Led, (byte)Indicator, Index, WMI);
        }

        public static Boolean SetIndicator(LedType Led, IndicatorType Indicator, WmiCallDelegate WMI)
        {
            return SetIndicatorOption((byte)Led, (byte)Indicator, WMI);
        }

        public static Boolean SetControlItem(LedType Led, IndicatorType Indicator, byte Index, byte Value, WmiCallDelegate WMI)
        {
            return SetIndicatorControlOption((byte)Led, (byte)Indicator, Index, Value, WMI);
        }



        #endregion
    }
}
