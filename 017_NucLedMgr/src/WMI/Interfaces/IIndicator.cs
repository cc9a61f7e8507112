/*
 * Contract for one indicator: its type, name and color type, a color setting, a ControlItem list
 * with get and set methods, and an event that carries a ControlItem.
 */
using System.Collections.Generic;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Models;

namespace NucLedMgr.WMI.Interfaces
{
    public interface IIndicator
    {
        IndicatorType IndicatorType { get; }
        string IndicatorName { get; }
        ColorType ColorType { get; }

        IColor ColorSetting { get; set; }
        List<ControlItem> ControlItems { get; set; }
        List<ControlItem> GetControlItems();
        void SetControlItems(List<ControlItem> controlItems);

        event System.EventHandler<ControlItem> ControlItemChanged;
    }
}
