using NucLedMgr.Interfaces;
using NucLedMgr.Models;
using System;
using MediaColor = System.Windows.Media.Color;

namespace NucLedMgr.Arduino.Models
{
    /// <summary>
    /// A colour slot of an Arduino light zone; a picked colour is sent with the zone's pattern.
    /// </summary>
    public class ArduinoColorPickerData : ColorPickerData
    {
        private readonly ArduinoLedData _zone;

        public ArduinoColorPickerData(int index, bool rainbow, IColorManager colorMgr, MediaColor selectedColor, ArduinoLedData zone)
            : base(index, rainbow, colorMgr, selectedColor)
        {
            _zone = zone;
        }

        public override MediaColor SelectedColor
        {
            get => _selectedColor;
            set
            {
                base.SelectedColor = value;
                _zone.SendPattern();
            }
        }

        /// <summary>
        /// The fully saturated colour of a palette hue (0..255 around the colour wheel), the reverse
        /// of RgbToArduinoColorPaletteConverter.RgbToHue.
        /// </summary>
        public static MediaColor FromHue(byte hue)
        {
            double h = hue * 6.0 / 256.0;
            int sector = (int)Math.Floor(h);
            byte up = (byte)Math.Round(255 * (h - sector));
            byte down = (byte)(255 - up);
            switch (sector)
            {
                case 0: return MediaColor.FromRgb(255, up, 0);
                case 1: return MediaColor.FromRgb(down, 255, 0);
                case 2: return MediaColor.FromRgb(0, 255, up);
                case 3: return MediaColor.FromRgb(0, down, 255);
                case 4: return MediaColor.FromRgb(up, 0, 255);
                default: return MediaColor.FromRgb(255, 0, down);
            }
        }
    }
}
