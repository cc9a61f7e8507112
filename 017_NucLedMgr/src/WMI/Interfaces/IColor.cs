/*
 * Contract for an indicator's color setting: a current color, the list of supported colors, and
 * applying and reading back ControlItem lists.
 */
using System.Collections.Generic;
using System.Windows.Media;
using NucLedMgr.WMI.Models;

namespace NucLedMgr.WMI.Interfaces
{
    public interface IColor
    {
        Color CurrentColor { get; set; }
        List<Color> SupportedColors { get; }
        void SetColor(List<ControlItem> controlItems);
        List<ControlItem> GetControlItems();
    }
}
