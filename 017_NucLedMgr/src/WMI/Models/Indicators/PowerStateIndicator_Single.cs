/*
 * Models the single-colour power-state light as two PowerState_Single objects, S0 and S3, each
 * with a brightness item and a behavior item. PowerState_Single takes no change handler, so this
 * class subscribes each state's Brightness and Behavior to UpdateControlItem itself. It then
 * raises their changes again as ControlItemChanged. ControlItems reads by joining both states'
 * items and writes by passing the whole list to both states. Neither constructor assigns the
 * indicator-level ColorSetting.
 */
using Newtonsoft.Json;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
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
    public class PowerStateIndicator_Single : IIndicator
    {
        private readonly string _indicatorName = (string)Application.Current.Resources["PowerStateIndicatorString"];

        [JsonProperty]
        public PowerState_Single S0;
        [JsonProperty]
        public PowerState_Single S3;

        /// <summary>
        /// Set from each state's SupportedState at construction. Unlike the multi-colour indicator,
        /// SetControlItems does not check them.
        /// </summary>
        [JsonProperty]
        public bool S0Supported;
        [JsonProperty]
        public bool S3Supported;

        [JsonProperty]
        public IndicatorType IndicatorType { get { return IndicatorType.PowerState; } }

        [JsonProperty]
        public ColorType ColorType { get { return ColorType.SingleColor; } }

        public string IndicatorName { get { return _indicatorName; } }

        [JsonProperty]
        public IColor ColorSetting { get; set; }

        [JsonProperty]
        public List<ControlItem> ControlItems
        {
            get
            {
                return GetControlItems();
            }
            set
            {
                SetControlItems(value);
            }
        }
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
        /// Both states read their support from the same bit array, S0 at indices 0 and 1 and S3 at
        /// indices 6 and 7.
        /// </summary>
        public PowerStateIndicator_Single(ColorType colorType, BitArray supportedControlItems, Color color)
        {


            S0 = new PowerState_Single(0, 1, supportedControlItems, color);
            S3 = new PowerState_Single(6, 7, supportedControlItems, color);

            S0Supported = S0.SupportedState;
            S3Supported = S3.SupportedState;

            // These subscriptions must come after the states exist. Without them, edits to these
            // items would not raise ControlItemChanged.
            S0.Brightness.PropertyChanged += UpdateControlItem;
            S0.Behavior.PropertyChanged += UpdateControlItem;
            S3.Brightness.PropertyChanged += UpdateControlItem;
            S3.Behavior.PropertyChanged += UpdateControlItem;
        }


        /// <summary>
        /// Used by Newtonsoft.Json. If the list holds duplicate indices, FirstOrDefault takes the
        /// first one. If only one of a state's two items is present, that state is still built from
        /// the empty bit array.
        /// </summary>
        [JsonConstructor]
        public PowerStateIndicator_Single(ColorType colorType, List<ControlItem> controlItems)
        {
            var s0Color = Colors.Blue;
            // S0 reads indices 0 and 1 here and S3 below reads indices 6 and 7, each from its own
            // saved values. The colour is always reset to blue.
            var s0Brightness = controlItems.FirstOrDefault((s) => s.Index == 0);
            var s0Behavior = controlItems.FirstOrDefault((s) => s.Index == 1);

            S0 = s0Behavior != null && s0Brightness != null
                ? new PowerState_Single(s0Behavior, s0Brightness, s0Color)
                : new PowerState_Single(0, 1, new BitArray(0), s0Color);

            var s3Color = Colors.Blue;
            var s3Brightness = controlItems.FirstOrDefault((s) => s.Index == 6);
            var s3Behavior = controlItems.FirstOrDefault((s) => s.Index == 7);

            // A state whose items were not saved (unsupported on this light) is built unsupported.
            S3 = s3Behavior != null && s3Brightness != null
                ? new PowerState_Single(s3Behavior, s3Brightness, s3Color)
                : new PowerState_Single(6, 7, new BitArray(0), s3Color);

            S0.Brightness.PropertyChanged += UpdateControlItem;
            S0.Behavior.PropertyChanged += UpdateControlItem;
            S3.Brightness.PropertyChanged += UpdateControlItem;
            S3.Behavior.PropertyChanged += UpdateControlItem;
        }

        /// <summary>
        /// Both states receive the full list and match their own indices; unsupported states are
        /// not skipped.
        /// </summary>
        public void SetControlItems(List<ControlItem> controlItems)
        {
            S0.SetControlItems(controlItems);
            S3.SetControlItems(controlItems);
        }

        /// <summary>
        /// Returns S0's items followed by S3's.
        /// </summary>
        public List<ControlItem> GetControlItems()
        {
            List<ControlItem> controlItems = S0.GetControlItems();
            controlItems.AddRange(S3.GetControlItems());
            return controlItems;
        }
    }
}
