using Newtonsoft.Json;
using NucLedMgr.WMI.Interfaces;
using Prism.Mvvm;
using System.Collections.Generic;
using System.Windows;

namespace NucLedMgr.WMI.Models.ColorTypes
{
    [JsonObject]
    public class SingleColor : BindableBase, IColor
    {
        private System.Windows.Media.Color _color;

        /*
         * System Color object for the currently set color
         * */
        public System.Windows.Media.Color CurrentColor
        {
            //Do Nothing, color of Power State indicators is not sent to the WMI interface for changes.
            get
            {
                return _color;
            }
            // Assignments are discarded, so bindings cannot change a power-state color.
            set
            {
            }
        }
                
        public List<System.Windows.Media.Color> SupportedColors { get; private set; }

        public SingleColor(System.Windows.Media.Color color)
        {
            //The SingleColor is a read only color, used in indicators like PowerStateIndicator,
            //It cannot be changed, so it should just have the system color.

            this._color = color;
        }

        public List<ControlItem> GetControlItems()
        {
            // Returns an empty list so the color adds nothing to any control-item list.
            return new List<ControlItem>();
        }

        public void InitializeColor(List<ControlItem> controlItems, System.Windows.Media.Color color)
        {
            _color = color;
            // SupportedColors stays null until this method runs, because the constructor does not
            // set it.
            SupportedColors = new List<System.Windows.Media.Color> { _color };
        }

        public void SetColor(List<ControlItem> controlItems)
        {

        }
    }
}
