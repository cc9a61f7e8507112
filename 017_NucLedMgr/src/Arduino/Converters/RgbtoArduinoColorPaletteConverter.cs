/*
 * Converts an RGB triple to a hue on a 0–255 scale by scaling the hue in degrees; pure green, hue
 * 120, gives 120/360*255 = 85, and a failed parse leaves 0.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace NucLedMgr.Arduino.Converters
{
    public static class RgbToArduinoColorPaletteConverter
    {

        public static byte RgbToHue(byte R, byte G, byte B)
        {
            float percentAlongArduinoPalatte = System.Drawing.Color.FromArgb(R,G,B).GetHue()/360f*255f;
            byte arduinoHue;
            byte.TryParse(Math.Round(percentAlongArduinoPalatte).ToString(CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out arduinoHue);
            return arduinoHue;
            
        }
    }
}
