/*
 * Mirrors bindable properties into other bindable properties on this model, copying pending values
 * from the current input device or from the model itself. Each numbered binding has a dependency
 * counter, three callback handles, and three static callbacks. Increment attaches coercing,
 * changing and changed callbacks to the source property when the counter crosses from 1 to 2, then
 * pushes the current value once. Decrement detaches them when the counter drops from 2 to 1. While
 * attached, the source's coercing phase recomputes the target's pending value, its changing phase
 * prepares the target, and its changed phase commits it.
 */
namespace BeldaZa {
    using System.Diagnostics.CodeAnalysis;
    using Brinenia.Framework;
    
    
    /// <summary>
    /// Verb: DataBind
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1403:FileMayOnlyContainASingleNamespace", Justification="Reviewed. Suppression is OK here.")]
    sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel, GALTAVIA.IModelBase, TALLALIO.IViewModel, TALLALIO.IIdleProvider, TALLALIO.IKeyInputProvider {
        
        /// <summary>
        /// Detaches binding 96 from the current input device's VolumeRangeMin and, for
        /// reference-type targets, clears InputMasterLevelMeterMin. It must be balanced against
        /// MainModel_Binding96_IncrementDependencyCounter.
        /// </summary>
        private void MainModel_Binding96_DecrementDependencyCounter() {
            // The post-decrement compares the old value, so the body runs only on the 2 → 1 step.
            // For example, from 3 the counter just becomes 2 and the callbacks stay attached. From
            // 2 they are removed and the counter becomes 1.
            if ((MainModel_Binding96_DependencyCounter-- == 2)) {
                GALTAVIA.InputDeviceInfo Source = default(GALTAVIA.InputDeviceInfo);
                // Removal runs against whatever CurrentItem is at this moment. It only matches the
                // earlier registration if this is the same device object the callbacks were added
                // to.
                Source = InputMediaDeviceInfos.CurrentItem;
                // Each Remove call takes the same handler object and the handle returned by the
                // matching Add. The handle is zeroed immediately afterwards so the field never
                // keeps an identifier for a registration that is already gone.
                Source._VolumeRangeMin.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding96_Parameter0_Coercing, MainModel_Binding96_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding96_Parameter0_Coercing_CallbackHandle = 0;
                Source._VolumeRangeMin.RemoveChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding96_Parameter0_Changing, MainModel_Binding96_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding96_Parameter0_Changing_CallbackHandle = 0;
                Source._VolumeRangeMin.RemoveChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding96_Parameter0_Changed, MainModel_Binding96_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding96_Parameter0_Changed_CallbackHandle = 0;
                MainModel Data = this;
                // Only reference-type targets are reset to their DefaultValue on detach, which
                // stops them keeping the last copied object. Value-type targets keep the last
                // value they received.
                if (Data._InputMasterLevelMeterMin.IsReferenceType) {
                    Data._InputMasterLevelMeterMin.SetValue(Data, Data._InputMasterLevelMeterMin.DefaultValue);;
                }
            }
        }
        
        /// <summary>
        /// Attaches binding 96 so InputMasterLevelMeterMin follows the current device's
        /// VolumeRangeMin. It is paired with the Decrement method above.
        /// </summary>
        private void MainModel_Binding96_IncrementDependencyCounter() {
            MainModel Data = this;
            // The post-increment compares the old value, so attachment happens only when the
            // counter was exactly 1. Starting from 0, the first call only raises it to 1. The
            // second call attaches the callbacks and leaves the counter at 2. Later calls just
            // count up.
            if ((Data.MainModel_Binding96_DependencyCounter++ == 1)) {
                GALTAVIA.InputDeviceInfo Source = default(GALTAVIA.InputDeviceInfo);
                Source = InputMediaDeviceInfos.CurrentItem;
                // CallbackAddPosition.Last appends these callbacks after any already registered on
                // VolumeRangeMin. The model is passed as the Parameter the static callbacks
                // receive, and the returned handles are what the Decrement path needs for removal.
                MainModel_Binding96_Parameter0_Coercing_CallbackHandle = Source._VolumeRangeMin.AddCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding96_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding96_Parameter0_Changing_CallbackHandle = Source._VolumeRangeMin.AddChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding96_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding96_Parameter0_Changed_CallbackHandle = Source._VolumeRangeMin.AddChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding96_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // With the callbacks attached, the target is synced once by hand. Calculate stages
                // the source's NewValue, then BeforeApplyNewValue and ApplyNewValue commit it in
                // the same two-step order the changing and changed callbacks use.
                MainModel_Binding96_Calculate();
                Data._InputMasterLevelMeterMin.BeforeApplyNewValue(Data);;
                Data._InputMasterLevelMeterMin.ApplyNewValue(Data);;
            }
        }

        /// <summary>
        /// Reads NewValue (the source's pending value) rather than a committed value. That way the
        /// target's staged value tracks the source while the source is still being coerced, before
        /// either commits.
        /// </summary>
        private void MainModel_Binding96_Calculate() {
            MainModel Data = this;
            Data._InputMasterLevelMeterMin.SetNewValue(Data, InputMediaDeviceInfos.CurrentItem._VolumeRangeMin.NewValue);
        }
        
        /// <summary>
        /// Static coercing callback: Owner is the device and is ignored. Parameter is the model
        /// registered in the Increment method, cast back so its Calculate can restage the target
        /// from the source's new pending value.
        /// </summary>
        private static void MainModel_Binding96_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter.MainModel_Binding96_Calculate();;
        }
        
        /// <summary>
        /// Runs in the source's changing phase, putting InputMasterLevelMeterMin into its own
        /// pre-apply step so both properties move through the change together.
        /// </summary>
        private static void MainModel_Binding96_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._InputMasterLevelMeterMin.BeforeApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Runs in the source's changed phase and commits the value staged earlier by Calculate
        /// into InputMasterLevelMeterMin.
        /// </summary>
        private static void MainModel_Binding96_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._InputMasterLevelMeterMin.ApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Binding 97 is the same as 96 but for the upper bound: it detaches from the device's
        /// VolumeRangeMax and clears InputMasterLevelMeterMax if it is a reference type. The
        /// callbacks are only detached on the 2 → 1 counter step.
        /// </summary>
        private void MainModel_Binding97_DecrementDependencyCounter() {
            if ((MainModel_Binding97_DependencyCounter-- == 2)) {
                GALTAVIA.InputDeviceInfo Source = default(GALTAVIA.InputDeviceInfo);
                Source = InputMediaDeviceInfos.CurrentItem;
                // Handlers, handles and source must match the ones used in the Increment method.
                // The handle fields are zeroed after each removal.
                Source._VolumeRangeMax.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding97_Parameter0_Coercing, MainModel_Binding97_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding97_Parameter0_Coercing_CallbackHandle = 0;
                Source._VolumeRangeMax.RemoveChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding97_Parameter0_Changing, MainModel_Binding97_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding97_Parameter0_Changing_CallbackHandle = 0;
                Source._VolumeRangeMax.RemoveChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding97_Parameter0_Changed, MainModel_Binding97_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding97_Parameter0_Changed_CallbackHandle = 0;
                MainModel Data = this;
                if (Data._InputMasterLevelMeterMax.IsReferenceType) {
                    Data._InputMasterLevelMeterMax.SetValue(Data, Data._InputMasterLevelMeterMax.DefaultValue);;
                }
            }
        }
        
        /// <summary>
        /// Attaches binding 97 when the counter goes from 1 to 2, linking InputMasterLevelMeterMax
        /// to the current device's VolumeRangeMax.
        /// </summary>
        private void MainModel_Binding97_IncrementDependencyCounter() {
            MainModel Data = this;
            if ((Data.MainModel_Binding97_DependencyCounter++ == 1)) {
                GALTAVIA.InputDeviceInfo Source = default(GALTAVIA.InputDeviceInfo);
                Source = InputMediaDeviceInfos.CurrentItem;
                MainModel_Binding97_Parameter0_Coercing_CallbackHandle = Source._VolumeRangeMax.AddCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding97_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding97_Parameter0_Changing_CallbackHandle = Source._VolumeRangeMax.AddChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding97_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding97_Parameter0_Changed_CallbackHandle = Source._VolumeRangeMax.AddChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding97_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Initial sync: stage the device's pending VolumeRangeMax, then run the before and
                // apply steps so the target is current without waiting for a source change.
                MainModel_Binding97_Calculate();
                Data._InputMasterLevelMeterMax.BeforeApplyNewValue(Data);;
                Data._InputMasterLevelMeterMax.ApplyNewValue(Data);;
            }
        }

        /// <summary>
        /// Copies the device's pending VolumeRangeMax into the pending InputMasterLevelMeterMax. It
        /// is called both from the Increment method and from each coercing pass on the source.
        /// </summary>
        private void MainModel_Binding97_Calculate() {
            MainModel Data = this;
            Data._InputMasterLevelMeterMax.SetNewValue(Data, InputMediaDeviceInfos.CurrentItem._VolumeRangeMax.NewValue);
        }
        
        /// <summary>
        /// The coercing phase on VolumeRangeMax recomputes the target through the model passed as
        /// Parameter. Owner, Property and CallReason are not used.
        /// </summary>
        private static void MainModel_Binding97_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter.MainModel_Binding97_Calculate();;
        }
        
        /// <summary>
        /// Changing phase of the source: prepares InputMasterLevelMeterMax to take its staged
        /// value.
        /// </summary>
        private static void MainModel_Binding97_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._InputMasterLevelMeterMax.BeforeApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Changed phase of the source: commits InputMasterLevelMeterMax.
        /// </summary>
        private static void MainModel_Binding97_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._InputMasterLevelMeterMax.ApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Binding 98 detaches InputMasterLevelMeter from the current device's MeterPeakValue.
        /// Binding 102 reads InputMasterLevelMeter in turn, so this is the first link of a two-step
        /// chain from device peak to InputLevelMeter_Value.
        /// </summary>
        private void MainModel_Binding98_DecrementDependencyCounter() {
            if ((MainModel_Binding98_DependencyCounter-- == 2)) {
                GALTAVIA.InputDeviceInfo Source = default(GALTAVIA.InputDeviceInfo);
                Source = InputMediaDeviceInfos.CurrentItem;
                // As with the other device-sourced bindings, removal uses the current CurrentItem
                // together with the stored handles. Each handle is reset to zero after its removal
                // call.
                Source._MeterPeakValue.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding98_Parameter0_Coercing, MainModel_Binding98_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding98_Parameter0_Coercing_CallbackHandle = 0;
                Source._MeterPeakValue.RemoveChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding98_Parameter0_Changing, MainModel_Binding98_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding98_Parameter0_Changing_CallbackHandle = 0;
                Source._MeterPeakValue.RemoveChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding98_Parameter0_Changed, MainModel_Binding98_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding98_Parameter0_Changed_CallbackHandle = 0;
                MainModel Data = this;
                // A reference-type InputMasterLevelMeter goes back to its DefaultValue once
                // nothing drives it from the device.
                if (Data._InputMasterLevelMeter.IsReferenceType) {
                    Data._InputMasterLevelMeter.SetValue(Data, Data._InputMasterLevelMeter.DefaultValue);;
                }
            }
        }
        
        /// <summary>
        /// Attaches binding 98 on the 1 → 2 counter step, so peak readings on the device flow into
        /// InputMasterLevelMeter.
        /// </summary>
        private void MainModel_Binding98_IncrementDependencyCounter() {
            MainModel Data = this;
            if ((Data.MainModel_Binding98_DependencyCounter++ == 1)) {
                GALTAVIA.InputDeviceInfo Source = default(GALTAVIA.InputDeviceInfo);
                Source = InputMediaDeviceInfos.CurrentItem;
                MainModel_Binding98_Parameter0_Coercing_CallbackHandle = Source._MeterPeakValue.AddCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding98_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding98_Parameter0_Changing_CallbackHandle = Source._MeterPeakValue.AddChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding98_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding98_Parameter0_Changed_CallbackHandle = Source._MeterPeakValue.AddChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding98_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // The first push after attaching: copy the device's pending MeterPeakValue, then
                // prepare and apply InputMasterLevelMeter.
                MainModel_Binding98_Calculate();
                Data._InputMasterLevelMeter.BeforeApplyNewValue(Data);;
                Data._InputMasterLevelMeter.ApplyNewValue(Data);;
            }
        }

        /// <summary>
        /// Stages the device's pending MeterPeakValue as the new pending value of
        /// InputMasterLevelMeter.
        /// </summary>
        private void MainModel_Binding98_Calculate() {
            MainModel Data = this;
            Data._InputMasterLevelMeter.SetNewValue(Data, InputMediaDeviceInfos.CurrentItem._MeterPeakValue.NewValue);
        }
        
        /// <summary>
        /// Recomputes InputMasterLevelMeter whenever MeterPeakValue is coerced on the device.
        /// </summary>
        private static void MainModel_Binding98_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter.MainModel_Binding98_Calculate();;
        }
        
        /// <summary>
        /// Prepares InputMasterLevelMeter in step with the source's changing phase.
        /// </summary>
        private static void MainModel_Binding98_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._InputMasterLevelMeter.BeforeApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Commits InputMasterLevelMeter in step with the source's changed phase.
        /// </summary>
        private static void MainModel_Binding98_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._InputMasterLevelMeter.ApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Binding 99 detaches from a property of this same model: OutputMasterLevelMeter drives
        /// OutputLevelMeter_Value. The model is both source owner and callback Parameter.
        /// </summary>
        private void MainModel_Binding99_DecrementDependencyCounter() {
            if ((MainModel_Binding99_DependencyCounter-- == 2)) {
                MainModel Source = default(MainModel);
                // The source here is the model itself rather than a device, so the same object is
                // passed as owner and as Parameter.
                Source = this;
                Source._OutputMasterLevelMeter.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding99_Parameter0_Coercing, MainModel_Binding99_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding99_Parameter0_Coercing_CallbackHandle = 0;
                Source._OutputMasterLevelMeter.RemoveChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding99_Parameter0_Changing, MainModel_Binding99_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding99_Parameter0_Changing_CallbackHandle = 0;
                Source._OutputMasterLevelMeter.RemoveChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding99_Parameter0_Changed, MainModel_Binding99_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding99_Parameter0_Changed_CallbackHandle = 0;
                MainModel Data = this;
                // On the last detach, OutputLevelMeter_Value is reset to its default only if it is
                // a reference type.
                if (Data._OutputLevelMeter_Value.IsReferenceType) {
                    Data._OutputLevelMeter_Value.SetValue(Data, Data._OutputLevelMeter_Value.DefaultValue);;
                }
            }
        }
        
        /// <summary>
        /// Attaches binding 99 on the 1 → 2 step, so changes to OutputMasterLevelMeter on this
        /// model carry through to OutputLevelMeter_Value.
        /// </summary>
        private void MainModel_Binding99_IncrementDependencyCounter() {
            MainModel Data = this;
            if ((Data.MainModel_Binding99_DependencyCounter++ == 1)) {
                MainModel Source = default(MainModel);
                Source = this;
                MainModel_Binding99_Parameter0_Coercing_CallbackHandle = Source._OutputMasterLevelMeter.AddCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding99_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding99_Parameter0_Changing_CallbackHandle = Source._OutputMasterLevelMeter.AddChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding99_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding99_Parameter0_Changed_CallbackHandle = Source._OutputMasterLevelMeter.AddChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding99_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Stage the pending OutputMasterLevelMeter into OutputLevelMeter_Value, then
                // prepare and apply it so the two agree right after attaching.
                MainModel_Binding99_Calculate();
                Data._OutputLevelMeter_Value.BeforeApplyNewValue(Data);;
                Data._OutputLevelMeter_Value.ApplyNewValue(Data);;
            }
        }

        /// <summary>
        /// Reads the pending OutputMasterLevelMeter straight from this model; no device lookup is
        /// involved.
        /// </summary>
        private void MainModel_Binding99_Calculate() {
            MainModel Data = this;
            Data._OutputLevelMeter_Value.SetNewValue(Data, this._OutputMasterLevelMeter.NewValue);
        }
        
        /// <summary>
        /// Static coercing callback for binding 99: it restages OutputLevelMeter_Value through the
        /// model it receives as Parameter.
        /// </summary>
        private static void MainModel_Binding99_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter.MainModel_Binding99_Calculate();;
        }
        
        /// <summary>
        /// Prepares OutputLevelMeter_Value during the source's changing phase.
        /// </summary>
        private static void MainModel_Binding99_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._OutputLevelMeter_Value.BeforeApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Commits OutputLevelMeter_Value during the source's changed phase.
        /// </summary>
        private static void MainModel_Binding99_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._OutputLevelMeter_Value.ApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Binding 100 detaches OutputLevelMeter_Minimum from this model's
        /// OutputMasterLevelMeterMin on the 2 → 1 counter step.
        /// </summary>
        private void MainModel_Binding100_DecrementDependencyCounter() {
            if ((MainModel_Binding100_DependencyCounter-- == 2)) {
                MainModel Source = default(MainModel);
                Source = this;
                Source._OutputMasterLevelMeterMin.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding100_Parameter0_Coercing, MainModel_Binding100_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding100_Parameter0_Coercing_CallbackHandle = 0;
                Source._OutputMasterLevelMeterMin.RemoveChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding100_Parameter0_Changing, MainModel_Binding100_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding100_Parameter0_Changing_CallbackHandle = 0;
                Source._OutputMasterLevelMeterMin.RemoveChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding100_Parameter0_Changed, MainModel_Binding100_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding100_Parameter0_Changed_CallbackHandle = 0;
                MainModel Data = this;
                // Reference-type OutputLevelMeter_Minimum falls back to its DefaultValue once
                // unbound. Value types keep their last copy.
                if (Data._OutputLevelMeter_Minimum.IsReferenceType) {
                    Data._OutputLevelMeter_Minimum.SetValue(Data, Data._OutputLevelMeter_Minimum.DefaultValue);;
                }
            }
        }
        
        /// <summary>
        /// Attaches binding 100 on the 1 → 2 step and syncs OutputLevelMeter_Minimum once from
        /// OutputMasterLevelMeterMin.
        /// </summary>
        private void MainModel_Binding100_IncrementDependencyCounter() {
            MainModel Data = this;
            if ((Data.MainModel_Binding100_DependencyCounter++ == 1)) {
                MainModel Source = default(MainModel);
                Source = this;
                MainModel_Binding100_Parameter0_Coercing_CallbackHandle = Source._OutputMasterLevelMeterMin.AddCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding100_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding100_Parameter0_Changing_CallbackHandle = Source._OutputMasterLevelMeterMin.AddChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding100_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding100_Parameter0_Changed_CallbackHandle = Source._OutputMasterLevelMeterMin.AddChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding100_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding100_Calculate();
                Data._OutputLevelMeter_Minimum.BeforeApplyNewValue(Data);;
                Data._OutputLevelMeter_Minimum.ApplyNewValue(Data);;
            }
        }

        /// <summary>
        /// Stages the pending OutputMasterLevelMeterMin into OutputLevelMeter_Minimum.
        /// </summary>
        private void MainModel_Binding100_Calculate() {
            MainModel Data = this;
            Data._OutputLevelMeter_Minimum.SetNewValue(Data, this._OutputMasterLevelMeterMin.NewValue);
        }
        
        /// <summary>
        /// Coercing on OutputMasterLevelMeterMin restages OutputLevelMeter_Minimum.
        /// </summary>
        private static void MainModel_Binding100_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter.MainModel_Binding100_Calculate();;
        }
        
        /// <summary>
        /// Before-apply step for OutputLevelMeter_Minimum, driven by the source's changing phase.
        /// </summary>
        private static void MainModel_Binding100_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._OutputLevelMeter_Minimum.BeforeApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Apply step for OutputLevelMeter_Minimum, driven by the source's changed phase.
        /// </summary>
        private static void MainModel_Binding100_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._OutputLevelMeter_Minimum.ApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Binding 101 detaches OutputLevelMeter_Maximum from this model's
        /// OutputMasterLevelMeterMax on the 2 → 1 counter step.
        /// </summary>
        private void MainModel_Binding101_DecrementDependencyCounter() {
            if ((MainModel_Binding101_DependencyCounter-- == 2)) {
                MainModel Source = default(MainModel);
                Source = this;
                Source._OutputMasterLevelMeterMax.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding101_Parameter0_Coercing, MainModel_Binding101_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding101_Parameter0_Coercing_CallbackHandle = 0;
                Source._OutputMasterLevelMeterMax.RemoveChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding101_Parameter0_Changing, MainModel_Binding101_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding101_Parameter0_Changing_CallbackHandle = 0;
                Source._OutputMasterLevelMeterMax.RemoveChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding101_Parameter0_Changed, MainModel_Binding101_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding101_Parameter0_Changed_CallbackHandle = 0;
                MainModel Data = this;
                // Reference-type OutputLevelMeter_Maximum resets to its DefaultValue on detach.
                if (Data._OutputLevelMeter_Maximum.IsReferenceType) {
                    Data._OutputLevelMeter_Maximum.SetValue(Data, Data._OutputLevelMeter_Maximum.DefaultValue);;
                }
            }
        }
        
        /// <summary>
        /// Attaches binding 101 on the 1 → 2 step and pushes OutputMasterLevelMeterMax into
        /// OutputLevelMeter_Maximum once.
        /// </summary>
        private void MainModel_Binding101_IncrementDependencyCounter() {
            MainModel Data = this;
            if ((Data.MainModel_Binding101_DependencyCounter++ == 1)) {
                MainModel Source = default(MainModel);
                Source = this;
                MainModel_Binding101_Parameter0_Coercing_CallbackHandle = Source._OutputMasterLevelMeterMax.AddCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding101_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding101_Parameter0_Changing_CallbackHandle = Source._OutputMasterLevelMeterMax.AddChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding101_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding101_Parameter0_Changed_CallbackHandle = Source._OutputMasterLevelMeterMax.AddChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding101_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding101_Calculate();
                Data._OutputLevelMeter_Maximum.BeforeApplyNewValue(Data);;
                Data._OutputLevelMeter_Maximum.ApplyNewValue(Data);;
            }
        }

        /// <summary>
        /// Stages the pending OutputMasterLevelMeterMax into OutputLevelMeter_Maximum.
        /// </summary>
        private void MainModel_Binding101_Calculate() {
            MainModel Data = this;
            Data._OutputLevelMeter_Maximum.SetNewValue(Data, this._OutputMasterLevelMeterMax.NewValue);
        }
        
        /// <summary>
        /// Coercing on OutputMasterLevelMeterMax restages OutputLevelMeter_Maximum.
        /// </summary>
        private static void MainModel_Binding101_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter.MainModel_Binding101_Calculate();;
        }
        
        /// <summary>
        /// Prepares OutputLevelMeter_Maximum during the source's changing phase.
        /// </summary>
        private static void MainModel_Binding101_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._OutputLevelMeter_Maximum.BeforeApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Commits OutputLevelMeter_Maximum during the source's changed phase.
        /// </summary>
        private static void MainModel_Binding101_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._OutputLevelMeter_Maximum.ApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Binding 102 detaches InputLevelMeter_Value from InputMasterLevelMeter. That source is
        /// itself the target of binding 98, which takes its value from the device's MeterPeakValue.
        /// </summary>
        private void MainModel_Binding102_DecrementDependencyCounter() {
            if ((MainModel_Binding102_DependencyCounter-- == 2)) {
                MainModel Source = default(MainModel);
                Source = this;
                Source._InputMasterLevelMeter.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding102_Parameter0_Coercing, MainModel_Binding102_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding102_Parameter0_Coercing_CallbackHandle = 0;
                Source._InputMasterLevelMeter.RemoveChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding102_Parameter0_Changing, MainModel_Binding102_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding102_Parameter0_Changing_CallbackHandle = 0;
                Source._InputMasterLevelMeter.RemoveChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding102_Parameter0_Changed, MainModel_Binding102_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding102_Parameter0_Changed_CallbackHandle = 0;
                MainModel Data = this;
                // Reference-type InputLevelMeter_Value resets to its DefaultValue when this
                // binding is released.
                if (Data._InputLevelMeter_Value.IsReferenceType) {
                    Data._InputLevelMeter_Value.SetValue(Data, Data._InputLevelMeter_Value.DefaultValue);;
                }
            }
        }
        
        /// <summary>
        /// Attaches binding 102 on the 1 → 2 step. Once both 98 and 102 are attached, a device peak
        /// coercion restages InputMasterLevelMeter. That in turn triggers this binding's coercing
        /// callback for InputLevelMeter_Value.
        /// </summary>
        private void MainModel_Binding102_IncrementDependencyCounter() {
            MainModel Data = this;
            if ((Data.MainModel_Binding102_DependencyCounter++ == 1)) {
                MainModel Source = default(MainModel);
                Source = this;
                MainModel_Binding102_Parameter0_Coercing_CallbackHandle = Source._InputMasterLevelMeter.AddCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding102_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding102_Parameter0_Changing_CallbackHandle = Source._InputMasterLevelMeter.AddChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding102_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding102_Parameter0_Changed_CallbackHandle = Source._InputMasterLevelMeter.AddChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding102_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Initial sync of InputLevelMeter_Value from the pending InputMasterLevelMeter,
                // followed by the before and apply steps.
                MainModel_Binding102_Calculate();
                Data._InputLevelMeter_Value.BeforeApplyNewValue(Data);;
                Data._InputLevelMeter_Value.ApplyNewValue(Data);;
            }
        }

        /// <summary>
        /// Stages the pending InputMasterLevelMeter into InputLevelMeter_Value.
        /// </summary>
        private void MainModel_Binding102_Calculate() {
            MainModel Data = this;
            Data._InputLevelMeter_Value.SetNewValue(Data, this._InputMasterLevelMeter.NewValue);
        }
        
        /// <summary>
        /// Coercing on InputMasterLevelMeter restages InputLevelMeter_Value through the model
        /// passed as Parameter.
        /// </summary>
        private static void MainModel_Binding102_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter.MainModel_Binding102_Calculate();;
        }
        
        /// <summary>
        /// Prepares InputLevelMeter_Value during the source's changing phase.
        /// </summary>
        private static void MainModel_Binding102_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._InputLevelMeter_Value.BeforeApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Commits InputLevelMeter_Value during the source's changed phase.
        /// </summary>
        private static void MainModel_Binding102_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, 
                object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
            MainModel TParameter = ((MainModel)(Parameter));
            TParameter._InputLevelMeter_Value.ApplyNewValue(TParameter);
        }
        
        /// <summary>
        /// Binding 103 detaches InputLevelMeter_Minimum from InputMasterLevelMeterMin, which
        /// binding 96 fills from the device's VolumeRangeMin. As with the others, the callbacks
        /// come off only on the 2 → 1 counter step.
        /// </summary>
        private void MainModel_Binding103_DecrementDependencyCounter() {
            if ((MainModel_Binding103_DependencyCounter-- == 2)) {
                MainModel Source = default(MainModel);
                Source = this;
                // The handlers and handles passed here must be the ones registered for binding 103
                // on InputMasterLevelMeterMin. Each handle field is zeroed right after its
                // removal.
                Source._InputMasterLevelMeterMin.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding103_Parameter0_Coercing, MainModel_Binding103_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding103_Parameter0_Coercing_CallbackHandle = 0;
                Source._InputMasterLevelMeterMin.RemoveChanging<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding103_Parameter0_Changing, MainModel_Binding103_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding103_Parameter0_Changing_CallbackHandle = 0;
                Source._InputMasterLevelMeterMin.RemoveChanged<Brinenia.Framework.IPropertyOwner>(Source, _MainModel_Binding103_Parameter0_Changed, MainModel_Binding103_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding103_Parameter0_Changed_CallbackHandle = 0;
                MainModel Data = this;
                // Reference-type InputLevelMeter_Minimum returns to its DefaultValue once this
                // binding no longer drives it.
                if (Data._InputLevelMeter_Minimum.IsReferenceType) {
                    Data._InputLevelMeter_Minimum.SetValue(Data, Data._InputLevelMeter_Minimum.DefaultValue);;
                }
            }
        }
    }
}
