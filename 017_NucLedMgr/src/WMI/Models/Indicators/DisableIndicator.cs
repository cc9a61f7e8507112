/*
 * An indicator that carries no settings. Its type is fixed to Disable, its control-item list is
 * always empty, and its colour object is an RGB colour fixed at black. It still forwards change
 * events from that colour object through ControlItemChanged, in the same pattern the other
 * indicators use.
 */
using Newtonsoft.Json;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace NucLedMgr.WMI.Models.Indicators
{
    /// <summary>
    /// Opt-in serialisation writes only the JsonProperty members, so the output holds the type and
    /// an empty item list; the colour and the name are not written.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    internal class DisableIndicator : IIndicator
    {
        [JsonProperty]
        public IndicatorType IndicatorType { get { return IndicatorType.Disable; } set { ; } }
        /// <summary>
        /// Read from the running WPF Application's resources at construction, so an Application
        /// must exist; a missing key yields null.
        /// </summary>
        private readonly String _indicatorName = (String)Application.Current.Resources["DisabledIndicatorString"];
        public String IndicatorName { get { return _indicatorName; } }
        [JsonProperty]
        public List<ControlItem> ControlItems
        {
            get { return GetControlItems(); }
            set { SetControlItems(value); }
        }
        public IColor ColorSetting { get; set; }

        public ColorType ColorType { get; set; }
        public event EventHandler<ControlItem> ControlItemChanged;
        void UpdateControlItem(object sender, PropertyChangedEventArgs e)
        {
            // The cast assumes the sender is a ControlItem; any other sender throws
            // InvalidCastException.
            ControlItem source = (ControlItem)sender;
            OnControlItemChanged(source);
        }
        protected virtual void OnControlItemChanged(ControlItem e)
        {
            // Copying the delegate first stops an unsubscribe between the null check and the call
            // from leaving null to invoke. Listeners receive the indicator as sender and the item
            // as argument.
            EventHandler<ControlItem> handler = ControlItemChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        /// <summary>
        /// Disable Indicator Constructor
        /// </summary>
        public DisableIndicator(ColorType colorType, BitArray supportedControlItems = null)
        {
            ColorType = colorType;            
            // All three colour indexes are 0 and the colour is black.
            ColorSetting = new ColorTypes.RGBColor(0, 0, 0, Color.FromRgb(0, 0, 0), UpdateControlItem);
        }


        //***** Properties *****//

        public List<ControlItem> GetControlItems()
        {
            // A new empty list on each call, so nothing added to ControlItems is kept.
            List<ControlItem> controlItems = new List<ControlItem>();
            return controlItems;

        }

        public void SetControlItems(List<ControlItem> controlItems)
        {
            ControlItems.Clear();
        }

    }
}
