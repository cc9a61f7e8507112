/*
 * Feeds the peak value of the current output device's meter into OutputMasterLevelMeter. While the
 * dependency count is 2 or higher, the MeterPeakValue property of
 * OutputMediaDeviceInfos.CurrentItem carries three handlers. Through them, every new peak is
 * staged on the meter, announced and committed. When the count falls below 2, the handlers are
 * removed and a reference-typed meter value returns to its default.
 */
namespace BeldaZa
{
    internal sealed partial class MainModel
    {
        /// <summary>
        /// Only the step from 2 to 1 detaches. The source is taken from CurrentItem at this point,
        /// so removal depends on it being the same item whose MeterPeakValue received the handlers.
        /// </summary>
        private void MainModel_Binding95_DecrementDependencyCounter()
        {
            if (MainModel_Binding95_DependencyCounter-- == 2)
            {
                var source = OutputMediaDeviceInfos.CurrentItem;
                source._MeterPeakValue.RemoveCoercing(source, _MainModel_Binding95_Parameter0_Coercing, MainModel_Binding95_Parameter0_Coercing_CallbackHandle, this);
                MainModel_Binding95_Parameter0_Coercing_CallbackHandle = 0;
                source._MeterPeakValue.RemoveChanging(source, _MainModel_Binding95_Parameter0_Changing, MainModel_Binding95_Parameter0_Changing_CallbackHandle, this);
                MainModel_Binding95_Parameter0_Changing_CallbackHandle = 0;
                source._MeterPeakValue.RemoveChanged(source, _MainModel_Binding95_Parameter0_Changed, MainModel_Binding95_Parameter0_Changed_CallbackHandle, this);
                MainModel_Binding95_Parameter0_Changed_CallbackHandle = 0;
                if (_OutputMasterLevelMeter.IsReferenceType)
                    _OutputMasterLevelMeter.SetValue(this, _OutputMasterLevelMeter.DefaultValue);
            }
        }

        /// <summary>
        /// Only the step from 1 to 2 attaches. Right after the three handlers are added, the meter
        /// is computed and committed, so it shows the current peak before the next update.
        /// </summary>
        private void MainModel_Binding95_IncrementDependencyCounter()
        {
            if (++MainModel_Binding95_DependencyCounter == 2)
            {
                var source = OutputMediaDeviceInfos.CurrentItem;
                MainModel_Binding95_Parameter0_Coercing_CallbackHandle = source._MeterPeakValue.AddCoercing(source, _MainModel_Binding95_Parameter0_Coercing, this);
                MainModel_Binding95_Parameter0_Changing_CallbackHandle = source._MeterPeakValue.AddChanging(source, _MainModel_Binding95_Parameter0_Changing, this);
                MainModel_Binding95_Parameter0_Changed_CallbackHandle = source._MeterPeakValue.AddChanged(source, _MainModel_Binding95_Parameter0_Changed, this);
                MainModel_Binding95_Calculate();
                _OutputMasterLevelMeter.BeforeApplyNewValue(this);
                _OutputMasterLevelMeter.ApplyNewValue(this);
            }
        }

        private void MainModel_Binding95_Calculate()
        {
            // Looks up CurrentItem on every call and stages its MeterPeakValue.NewValue, the
            // pending peak during a change.
            _OutputMasterLevelMeter.SetNewValue(this, OutputMediaDeviceInfos.CurrentItem._MeterPeakValue.NewValue);
        }

        /// <summary>
        /// Coercion restages the meter. Afterwards the changing handler calls BeforeApplyNewValue
        /// and the changed handler calls ApplyNewValue, the same sequence the attach path runs.
        /// </summary>
        private static void MainModel_Binding95_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner.MainModel_Binding95_Calculate();
        }

        private static void MainModel_Binding95_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._OutputMasterLevelMeter.BeforeApplyNewValue(owner);
        }

        private static void MainModel_Binding95_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._OutputMasterLevelMeter.ApplyNewValue(owner);
        }
    }
}
