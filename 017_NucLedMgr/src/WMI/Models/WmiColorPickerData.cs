using NucLedMgr.Interfaces;
using NucLedMgr.Models;
using NucLedMgr.WMI.Interfaces;
using MediaColor = System.Windows.Media.Color;

namespace NucLedMgr.WMI.Models
{
    /// <summary>
    /// A colour slot of a chassis LED: picking a colour writes it into the indicator colour it
    /// stands for, whose control items then reach the LED.
    /// </summary>
    public class WmiColorPickerData : ColorPickerData
    {
        private readonly IColor _colorSetting;

        public WmiColorPickerData(int index, IColorManager colorMgr, IColor colorSetting)
            : base(index, false, colorMgr, colorSetting.CurrentColor)
        {
            _colorSetting = colorSetting;
        }

        public override MediaColor SelectedColor
        {
            get => _selectedColor;
            set
            {
                base.SelectedColor = value;
                _colorSetting.CurrentColor = value;
            }
        }
    }
}
