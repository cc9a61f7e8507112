/*
 * Mirrors the minimum volume range of the current output device into OutputMasterLevelMeterMin.
 * While the dependency count is 2 or more, handlers sit on VolumeRangeMin of
 * OutputMediaDeviceInfos.CurrentItem. As that property moves, they restage the meter minimum,
 * announce it and commit it. When the count falls below 2, the handlers are removed and a
 * reference-typed target goes back to its default.
 */
namespace BeldaZa
{
    internal sealed partial class MainModel
    {
        /// <summary>
        /// Detaching runs only on the step from 2 to 1. It reads CurrentItem again, so it relies on
        /// that item being the same one that issued the stored handles when the handlers were
        /// attached.
        /// </summary>
        private void MainModel_Binding93_DecrementDependencyCounter()
        {
            if (MainModel_Binding93_DependencyCounter-- == 2)
            {
                var source = OutputMediaDeviceInfos.CurrentItem;
                source._VolumeRangeMin.RemoveCoercing(source, _MainModel_Binding93_Parameter0_Coercing, MainModel_Binding93_Parameter0_Coercing_CallbackHandle, this);
                MainModel_Binding93_Parameter0_Coercing_CallbackHandle = 0;
                source._VolumeRangeMin.RemoveChanging(source, _MainModel_Binding93_Parameter0_Changing, MainModel_Binding93_Parameter0_Changing_CallbackHandle, this);
                MainModel_Binding93_Parameter0_Changing_CallbackHandle = 0;
                source._VolumeRangeMin.RemoveChanged(source, _MainModel_Binding93_Parameter0_Changed, MainModel_Binding93_Parameter0_Changed_CallbackHandle, this);
                MainModel_Binding93_Parameter0_Changed_CallbackHandle = 0;
                if (_OutputMasterLevelMeterMin.IsReferenceType)
                    _OutputMasterLevelMeterMin.SetValue(this, _OutputMasterLevelMeterMin.DefaultValue);
            }
        }

        /// <summary>
        /// On the step from 1 to 2, whichever item is current at that moment becomes the source.
        /// Handlers are added to it, and the meter minimum is computed and committed straight away
        /// instead of waiting for VolumeRangeMin to change.
        /// </summary>
        private void MainModel_Binding93_IncrementDependencyCounter()
        {
            if (++MainModel_Binding93_DependencyCounter == 2)
            {
                var source = OutputMediaDeviceInfos.CurrentItem;
                MainModel_Binding93_Parameter0_Coercing_CallbackHandle = source._VolumeRangeMin.AddCoercing(source, _MainModel_Binding93_Parameter0_Coercing, this);
                MainModel_Binding93_Parameter0_Changing_CallbackHandle = source._VolumeRangeMin.AddChanging(source, _MainModel_Binding93_Parameter0_Changing, this);
                MainModel_Binding93_Parameter0_Changed_CallbackHandle = source._VolumeRangeMin.AddChanged(source, _MainModel_Binding93_Parameter0_Changed, this);
                MainModel_Binding93_Calculate();
                _OutputMasterLevelMeterMin.BeforeApplyNewValue(this);
                _OutputMasterLevelMeterMin.ApplyNewValue(this);
            }
        }

        private void MainModel_Binding93_Calculate()
        {
            // Resolves CurrentItem on every call instead of using the item captured at attach
            // time, and reads its pending NewValue.
            _OutputMasterLevelMeterMin.SetNewValue(this, OutputMediaDeviceInfos.CurrentItem._VolumeRangeMin.NewValue);
        }

        /// <summary>
        /// The coercing handler restages the value. The changing and changed handlers then call
        /// BeforeApplyNewValue and ApplyNewValue on the meter minimum, in the same order the attach
        /// path uses.
        /// </summary>
        private static void MainModel_Binding93_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner.MainModel_Binding93_Calculate();
        }

        private static void MainModel_Binding93_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._OutputMasterLevelMeterMin.BeforeApplyNewValue(owner);
        }

        private static void MainModel_Binding93_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._OutputMasterLevelMeterMin.ApplyNewValue(owner);
        }
    }
}
