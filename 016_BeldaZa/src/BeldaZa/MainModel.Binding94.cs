/*
 * Copies the maximum volume range of the current output device into OutputMasterLevelMeterMax.
 * Handlers live on VolumeRangeMax of OutputMediaDeviceInfos.CurrentItem only while the dependency
 * count is at least 2. Each change there restages, announces and commits the meter maximum. When
 * the count drops below 2, the handlers are detached and a reference-typed target is reset to its
 * default.
 */
namespace BeldaZa
{
    internal sealed partial class MainModel
    {
        /// <summary>
        /// Removal happens only when the count goes from 2 to 1. CurrentItem is read afresh here,
        /// so the stored handles must belong to the item that is still current; they were issued by
        /// the item that was current when the handlers were attached.
        /// </summary>
        private void MainModel_Binding94_DecrementDependencyCounter()
        {
            if (MainModel_Binding94_DependencyCounter-- == 2)
            {
                var source = OutputMediaDeviceInfos.CurrentItem;
                source._VolumeRangeMax.RemoveCoercing(source, _MainModel_Binding94_Parameter0_Coercing, MainModel_Binding94_Parameter0_Coercing_CallbackHandle, this);
                MainModel_Binding94_Parameter0_Coercing_CallbackHandle = 0;
                source._VolumeRangeMax.RemoveChanging(source, _MainModel_Binding94_Parameter0_Changing, MainModel_Binding94_Parameter0_Changing_CallbackHandle, this);
                MainModel_Binding94_Parameter0_Changing_CallbackHandle = 0;
                source._VolumeRangeMax.RemoveChanged(source, _MainModel_Binding94_Parameter0_Changed, MainModel_Binding94_Parameter0_Changed_CallbackHandle, this);
                MainModel_Binding94_Parameter0_Changed_CallbackHandle = 0;
                if (_OutputMasterLevelMeterMax.IsReferenceType)
                    _OutputMasterLevelMeterMax.SetValue(this, _OutputMasterLevelMeterMax.DefaultValue);
            }
        }

        /// <summary>
        /// Attaching happens only when the count goes from 1 to 2. The current item's
        /// VolumeRangeMax receives the three handlers, and the meter maximum is computed and
        /// committed immediately so it is right from the start.
        /// </summary>
        private void MainModel_Binding94_IncrementDependencyCounter()
        {
            if (++MainModel_Binding94_DependencyCounter == 2)
            {
                var source = OutputMediaDeviceInfos.CurrentItem;
                MainModel_Binding94_Parameter0_Coercing_CallbackHandle = source._VolumeRangeMax.AddCoercing(source, _MainModel_Binding94_Parameter0_Coercing, this);
                MainModel_Binding94_Parameter0_Changing_CallbackHandle = source._VolumeRangeMax.AddChanging(source, _MainModel_Binding94_Parameter0_Changing, this);
                MainModel_Binding94_Parameter0_Changed_CallbackHandle = source._VolumeRangeMax.AddChanged(source, _MainModel_Binding94_Parameter0_Changed, this);
                MainModel_Binding94_Calculate();
                _OutputMasterLevelMeterMax.BeforeApplyNewValue(this);
                _OutputMasterLevelMeterMax.ApplyNewValue(this);
            }
        }

        private void MainModel_Binding94_Calculate()
        {
            // CurrentItem is looked up again on each call, and the pending NewValue of its
            // VolumeRangeMax is staged on the meter maximum.
            _OutputMasterLevelMeterMax.SetNewValue(this, OutputMediaDeviceInfos.CurrentItem._VolumeRangeMax.NewValue);
        }

        private static void MainModel_Binding94_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner.MainModel_Binding94_Calculate();
        }

        /// <summary>
        /// The changing and changed handlers forward the before and apply steps to the meter
        /// maximum, so it commits in the same order as its source.
        /// </summary>
        private static void MainModel_Binding94_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._OutputMasterLevelMeterMax.BeforeApplyNewValue(owner);
        }

        private static void MainModel_Binding94_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._OutputMasterLevelMeterMax.ApplyNewValue(owner);
        }
    }
}
