/*
 * Models the hard-drive activity light when it has a single colour. It keeps only two settings as
 * ControlItem objects: brightness at index 0 and behavior at index 4. One constructor builds them
 * from a bit array of supported items, and another rebuilds them from a saved item list. Both
 * constructors subscribe to the items' PropertyChanged so that any change is raised again as
 * ControlItemChanged, with this indicator as sender. The ControlItems property sends reads to
 * GetControlItems and writes to SetControlItems, so it holds no state of its own. Only members
 * marked JsonProperty are serialized, so the two item fields are saved only inside ControlItems.
 */
using Newtonsoft.Json;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace NucLedMgr.WMI.Models.Indicators
{
    [JsonObject(MemberSerialization.OptIn)]
    public class HDDIndicator_Single : IIndicator
    {
        private readonly string _indicatorName = (string)Application.Current.Resources["HDDIndicatorString"];


        /// <summary>
        /// Brightness and Behavior must be non-null once a constructor returns, because
        /// SetControlItems and GetControlItems use them without null checks.
        /// </summary>
        public ControlItem Brightness;
        public ControlItem Behavior;


        [JsonProperty]
        public IndicatorType IndicatorType { get { return IndicatorType.HddActivity; } }

        [JsonProperty]
        public ColorType ColorType { get { return ColorType.SingleColor; } }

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

        public string IndicatorName { get { return _indicatorName; } }


        [JsonProperty]
        public IColor ColorSetting {get;set;}

        public event EventHandler<ControlItem> ControlItemChanged;
        /// <summary>
        /// Casts the sender, so it is only meant to handle PropertyChanged from a ControlItem.
        /// </summary>
        private void UpdateControlItem(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnControlItemChanged((ControlItem)sender);
        }

        protected virtual void OnControlItemChanged(ControlItem e)
        {
            ControlItemChanged?.Invoke(this, e);
        }

        public HDDIndicator_Single(ColorType colorType, BitArray supportedControlItems, Color color)
        {
            InitializeControlItems(supportedControlItems);
            InitializeColor(color);
        }

        /// <summary>
        /// Used by Newtonsoft.Json. A saved item at index 0 or 4 makes that setting supported. An
        /// index that is absent leaves the setting built as unsupported, and other indices are
        /// ignored.
        /// </summary>
        [JsonConstructor]
        public HDDIndicator_Single(ColorType colorType, List<ControlItem> controlItems)
        {
            foreach(ControlItem item in controlItems)
            {
                switch(item.Index)
                {
                    case 0:
                        // The saved brightness value is dropped; brightness is always rebuilt as
                        // 100.
                        Brightness = new ControlItem(item.Index, 100, true);
                        break;
                    case 4:
                        Behavior = new ControlItem(item.Index, item.Value, true);
                        break;
                }
            }
            if (Brightness == null) Brightness = new ControlItem(0, false);
            if (Behavior == null) Behavior = new ControlItem(4, false);
            Brightness.PropertyChanged += UpdateControlItem;
            Behavior.PropertyChanged += UpdateControlItem;
            // The colour is not restored from the saved items; it always starts as blue.
            InitializeColor(Colors.Blue);
        }

        /// <summary>
        /// Reads only indices 0 and 4, in list order, so a later duplicate index wins. Brightness
        /// is set to 100 whatever value the item carries.
        /// </summary>
        public void SetControlItems(List<ControlItem> controlItems)
        {
            foreach(ControlItem control in controlItems)
            {
                switch(control.Index)
                {
                    case 0:
                        Brightness.Value = 100;
                        break;
                    case 4:
                        Behavior.Value = control.Value;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns new ControlItem copies, so editing the list does not touch this indicator's
        /// items. Unsupported settings are left out, which gives an empty list when neither is
        /// supported.
        /// </summary>
        public List<ControlItem> GetControlItems()
        {
            List<ControlItem> items = new List<ControlItem>();
            if (Brightness.Supported)
            {
                items.Add(new ControlItem(Brightness.Index, 100, Brightness.Supported));
            }
            if (Behavior.Supported)
            {
                items.Add(new ControlItem(Behavior.Index, Behavior.Value, Behavior.Supported));
            }
            return items;
        }

        private void InitializeControlItems(BitArray supportedItems)
        {
            // Both flags start false, so a bit array shorter than five bits, for example one with
            // three bits, leaves behavior unsupported.
            bool brightnessSupported=false, behaviorSupported=false;

            for (int i = 0; i < supportedItems.Count; i++)
            {
                switch(i)
                {
                    case 0:
                        brightnessSupported = supportedItems[i];
                        break;
                    case 4:
                        behaviorSupported = supportedItems[i];
                        break;
                    default:
                        break;
                }
            }
            Behavior = new ControlItem(4, behaviorSupported);
            Behavior.PropertyChanged += UpdateControlItem;

            Brightness = new ControlItem(0, brightnessSupported);
            Brightness.PropertyChanged += UpdateControlItem;
        }

        private void InitializeColor(Color color)
        {
            ColorSetting = new ColorTypes.SingleColor(color);
        }
    }
}
