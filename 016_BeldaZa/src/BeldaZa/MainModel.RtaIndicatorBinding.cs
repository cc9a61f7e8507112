/*
 * Keeps several derived properties of MainModel in step with their source properties through
 * counted bindings. For each binding, an Increment method attaches coercing, changing and changed
 * callbacks to every source once its counter reaches a threshold, then computes and applies the
 * target once. The matching Decrement method detaches those callbacks when the counter falls from
 * that threshold and zeroes the stored handles. While attached, a source's coercing callback
 * recomputes the target's pending value through the binding's Calculate method, its changing
 * callback prepares the target and its changed callback commits it, so the target follows the
 * source's two-step update. Targets feed later bindings: _IsCapturingRTA feeds bindings 26 and 27,
 * and _EnableEQ, copied from EFX by binding 28, is the source that binding 29 watches.
 */
using System;
using System.Linq;
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;



namespace BeldaZa
{
    internal sealed partial class MainModel : ModelBase
    {
        /// <summary>
        /// Changed handler for a source of binding 24. It commits the pending value of
        /// _TabButtonInput_Disabled_IsVisible once that source has finished changing. The handler
        /// is static, so it gets the model back by casting Parameter, the state object that was
        /// passed as this when the callback was registered.
        /// </summary>
        private static void MainModel_Binding24_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._TabButtonInput_Disabled_IsVisible.ApplyNewValue(Parameter2);
        }
        /// <summary>
        /// Detaches binding 25 from RTACapture._IsCapturing. The post-decrement compares the count
        /// from before the step, so teardown runs only when the counter goes from 2 to 1. For
        /// example, 3 becomes 2 with no effect, then 2 becomes 1 and all three callbacks are
        /// removed.
        /// </summary>
        private void MainModel_Binding25_DecrementDependencyCounter() {
            if (MainModel_Binding25_DependencyCounter-- == 2) {
                RTACapture Parameter0;
                Parameter0 = RTACapture;
                // Each removal passes the same static delegate and the handle that the matching
                // Add call returned, so only this binding's registration is taken off the source.
                Parameter0._IsCapturing.RemoveCoercing(Parameter0, _MainModel_Binding25_Parameter1_Coercing, MainModel_Binding25_Parameter1_Coercing_CallbackHandle, this, false);
                // Zeroing the handle leaves the field at 0 for as long as no callback is
                // registered on the source.
                MainModel_Binding25_Parameter1_Coercing_CallbackHandle = 0;
                Parameter0._IsCapturing.RemoveChanging(Parameter0, _MainModel_Binding25_Parameter1_Changing, MainModel_Binding25_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding25_Parameter1_Changing_CallbackHandle = 0;
                Parameter0._IsCapturing.RemoveChanged(Parameter0, _MainModel_Binding25_Parameter1_Changed, MainModel_Binding25_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding25_Parameter1_Changed_CallbackHandle = 0;
                var Parameter1 = this;
                // The target is reset to its default only when the property reports a reference
                // type. Otherwise _IsCapturingRTA keeps the last value it took from the capture
                // object after the callbacks are gone.
                if (Parameter1._IsCapturingRTA.IsReferenceType) {
                    Parameter1._IsCapturingRTA.SetValue(Parameter1, Parameter1._IsCapturingRTA.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Attaches binding 25 when the counter reaches exactly 2. The pre-increment means the
        /// check sees the new count: 1 becomes 2 and subscribes, while 2 becomes 3 and does
        /// nothing. With the decrement above, the callbacks are present exactly while the counter
        /// is 2 or more, provided it moves one step at a time.
        /// </summary>
        private void MainModel_Binding25_IncrementDependencyCounter() {
            if (++MainModel_Binding25_DependencyCounter == 2) {
                RTACapture Parameter1;
                Parameter1 = RTACapture;
                // Callbacks are appended with CallbackAddPosition.Last. Each returned handle is
                // stored in its own field so that the decrement can remove exactly this
                // registration.
                MainModel_Binding25_Parameter1_Coercing_CallbackHandle = Parameter1._IsCapturing.AddCoercing(Parameter1, _MainModel_Binding25_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding25_Parameter1_Changing_CallbackHandle = Parameter1._IsCapturing.AddChanging(Parameter1, _MainModel_Binding25_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding25_Parameter1_Changed_CallbackHandle = Parameter1._IsCapturing.AddChanged(Parameter1, _MainModel_Binding25_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                var Parameter2 = this;
                // The callbacks are attached before this first calculation, and the target is then
                // pushed through the same BeforeApplyNewValue and ApplyNewValue pair that the
                // Changing and Changed handlers use. The target therefore matches the source at
                // once instead of waiting for the source's next change.
                MainModel_Binding25_Calculate();
                Parameter2._IsCapturingRTA.BeforeApplyNewValue(Parameter2);
                Parameter2._IsCapturingRTA.ApplyNewValue(Parameter2);
            }
        }
        /// <summary>
        /// Copies the capture object's pending _IsCapturing value into the pending value of
        /// _IsCapturingRTA. Because it reads NewValue, the result tracks a change that is still in
        /// progress when it is called from the coercing handler.
        /// </summary>
        private void MainModel_Binding25_Calculate() {
            var Parameter1 = this;
            Parameter1._IsCapturingRTA.SetNewValue(Parameter1, RTACapture._IsCapturing.NewValue);
        }
        /// <summary>
        /// Runs when the source is coerced and only recomputes the target's pending value; nothing
        /// is committed to the target here.
        /// </summary>
        private static void MainModel_Binding25_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((@MainModel)Parameter).MainModel_Binding25_Calculate();
        }
        /// <summary>
        /// Runs as the source is about to change and calls BeforeApplyNewValue on the target. This
        /// is the first half of the two-step update that the Changed handler below completes.
        /// </summary>
        private static void MainModel_Binding25_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._IsCapturingRTA.BeforeApplyNewValue(Parameter2);
        }
        /// <summary>
        /// Runs after the source has changed. ApplyNewValue commits the pending value that
        /// Calculate placed on _IsCapturingRTA.
        /// </summary>
        private static void MainModel_Binding25_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._IsCapturingRTA.ApplyNewValue(Parameter2);
        }
        /// <summary>
        /// Binding 26 watches three properties of this model and tears down only when its counter
        /// goes from 4 to 3. All nine callbacks, three per source, are removed in one pass under
        /// the same check.
        /// </summary>
        private void MainModel_Binding26_DecrementDependencyCounter() {
            if (MainModel_Binding26_DependencyCounter-- == 4) {
                var Parameter0 = this;
                Parameter0._PowerButton1_IsChecked.RemoveCoercing(Parameter0, _MainModel_Binding26_Parameter1_Coercing, MainModel_Binding26_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding26_Parameter1_Coercing_CallbackHandle = 0;
                Parameter0._PowerButton1_IsChecked.RemoveChanging(Parameter0, _MainModel_Binding26_Parameter1_Changing, MainModel_Binding26_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding26_Parameter1_Changing_CallbackHandle = 0;
                Parameter0._PowerButton1_IsChecked.RemoveChanged(Parameter0, _MainModel_Binding26_Parameter1_Changed, MainModel_Binding26_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding26_Parameter1_Changed_CallbackHandle = 0;
                var Parameter1 = this;
                Parameter1._IsCapturingRTA.RemoveCoercing(Parameter1, _MainModel_Binding26_Parameter2_Coercing, MainModel_Binding26_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding26_Parameter2_Coercing_CallbackHandle = 0;
                Parameter1._IsCapturingRTA.RemoveChanging(Parameter1, _MainModel_Binding26_Parameter2_Changing, MainModel_Binding26_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding26_Parameter2_Changing_CallbackHandle = 0;
                Parameter1._IsCapturingRTA.RemoveChanged(Parameter1, _MainModel_Binding26_Parameter2_Changed, MainModel_Binding26_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding26_Parameter2_Changed_CallbackHandle = 0;
                var Parameter2 = this;
                Parameter2._HasInputDeviceInfo.RemoveCoercing(Parameter2, _MainModel_Binding26_Parameter3_Coercing, MainModel_Binding26_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding26_Parameter3_Coercing_CallbackHandle = 0;
                Parameter2._HasInputDeviceInfo.RemoveChanging(Parameter2, _MainModel_Binding26_Parameter3_Changing, MainModel_Binding26_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding26_Parameter3_Changing_CallbackHandle = 0;
                Parameter2._HasInputDeviceInfo.RemoveChanged(Parameter2, _MainModel_Binding26_Parameter3_Changed, MainModel_Binding26_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding26_Parameter3_Changed_CallbackHandle = 0;
                var Parameter3 = this;
                // Same reference-type check as in binding 25. Otherwise
                // _SpectralIndicator_IsVisible keeps its last computed value after teardown.
                if (Parameter3._SpectralIndicator_IsVisible.IsReferenceType) {
                    Parameter3._SpectralIndicator_IsVisible.SetValue(Parameter3, Parameter3._SpectralIndicator_IsVisible.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Subscribes only when the counter reaches 4. At that point each of the three sources gets
        /// its own coercing, changing and changed callbacks, and all of them drive the one target,
        /// _SpectralIndicator_IsVisible.
        /// </summary>
        private void MainModel_Binding26_IncrementDependencyCounter() {
            if (++MainModel_Binding26_DependencyCounter == 4) {
                var Parameter1 = this;
                MainModel_Binding26_Parameter1_Coercing_CallbackHandle = Parameter1._PowerButton1_IsChecked.AddCoercing(Parameter1, _MainModel_Binding26_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding26_Parameter1_Changing_CallbackHandle = Parameter1._PowerButton1_IsChecked.AddChanging(Parameter1, _MainModel_Binding26_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding26_Parameter1_Changed_CallbackHandle = Parameter1._PowerButton1_IsChecked.AddChanged(Parameter1, _MainModel_Binding26_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                var Parameter2 = this;
                MainModel_Binding26_Parameter2_Coercing_CallbackHandle = Parameter2._IsCapturingRTA.AddCoercing(Parameter2, _MainModel_Binding26_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding26_Parameter2_Changing_CallbackHandle = Parameter2._IsCapturingRTA.AddChanging(Parameter2, _MainModel_Binding26_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding26_Parameter2_Changed_CallbackHandle = Parameter2._IsCapturingRTA.AddChanged(Parameter2, _MainModel_Binding26_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                var Parameter3 = this;
                MainModel_Binding26_Parameter3_Coercing_CallbackHandle = Parameter3._HasInputDeviceInfo.AddCoercing(Parameter3, _MainModel_Binding26_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding26_Parameter3_Changing_CallbackHandle = Parameter3._HasInputDeviceInfo.AddChanging(Parameter3, _MainModel_Binding26_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding26_Parameter3_Changed_CallbackHandle = Parameter3._HasInputDeviceInfo.AddChanged(Parameter3, _MainModel_Binding26_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                var Parameter4 = this;
                // The first calculation runs only after all three sources are hooked, so the
                // initial value reflects all of them together.
                MainModel_Binding26_Calculate();
                Parameter4._SpectralIndicator_IsVisible.BeforeApplyNewValue(Parameter4);
                Parameter4._SpectralIndicator_IsVisible.ApplyNewValue(Parameter4);
            }
        }
        /// <summary>
        /// Shared by the three coercing handlers, so a change to any one source recomputes the
        /// whole expression from the current NewValue of every source.
        /// </summary>
        private void MainModel_Binding26_Calculate() {
            var Parameter1 = this;
            // Visible only while powered on and capturing with an input device present: any false
            // gives false, and all true gives true.
            Parameter1._SpectralIndicator_IsVisible.SetNewValue(Parameter1, _PowerButton1_IsChecked.NewValue && _IsCapturingRTA.NewValue && _HasInputDeviceInfo.NewValue);
        }
        /// <summary>
        /// Each source has its own set of three handlers. All three sets call the same Calculate,
        /// BeforeApplyNewValue and ApplyNewValue on _SpectralIndicator_IsVisible; they differ only
        /// in the property they are registered on and the handle fields that hold them.
        /// </summary>
        private static void MainModel_Binding26_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((@MainModel)Parameter).MainModel_Binding26_Calculate();
        }
        private static void MainModel_Binding26_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._SpectralIndicator_IsVisible.BeforeApplyNewValue(Parameter2);
        }
        private static void MainModel_Binding26_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._SpectralIndicator_IsVisible.ApplyNewValue(Parameter2);
        }
        /// <summary>
        /// These handlers sit on _IsCapturingRTA, which is itself the target of binding 25. A
        /// capture change committed there by binding 25 therefore reaches the spectral indicator
        /// through these handlers.
        /// </summary>
        private static void MainModel_Binding26_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((@MainModel)Parameter).MainModel_Binding26_Calculate();
        }
        private static void MainModel_Binding26_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._SpectralIndicator_IsVisible.BeforeApplyNewValue(Parameter2);
        }
        private static void MainModel_Binding26_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._SpectralIndicator_IsVisible.ApplyNewValue(Parameter2);
        }
        /// <summary>
        /// These handlers sit on _HasInputDeviceInfo, the third source, and behave like the two
        /// sets above.
        /// </summary>
        private static void MainModel_Binding26_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((@MainModel)Parameter).MainModel_Binding26_Calculate();
        }
        private static void MainModel_Binding26_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._SpectralIndicator_IsVisible.BeforeApplyNewValue(Parameter2);
        }
        private static void MainModel_Binding26_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._SpectralIndicator_IsVisible.ApplyNewValue(Parameter2);
        }
        /// <summary>
        /// Binding 27 has the same three-source shape as binding 26 and the same threshold of 4,
        /// but its target is _LevelMeter_IsEnabled. Teardown runs only when the counter goes from 4
        /// to 3.
        /// </summary>
        private void MainModel_Binding27_DecrementDependencyCounter() {
            if (MainModel_Binding27_DependencyCounter-- == 4) {
                var Parameter0 = this;
                Parameter0._TabButtonEQ_IsChecked.RemoveCoercing(Parameter0, _MainModel_Binding27_Parameter1_Coercing, MainModel_Binding27_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding27_Parameter1_Coercing_CallbackHandle = 0;
                Parameter0._TabButtonEQ_IsChecked.RemoveChanging(Parameter0, _MainModel_Binding27_Parameter1_Changing, MainModel_Binding27_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding27_Parameter1_Changing_CallbackHandle = 0;
                Parameter0._TabButtonEQ_IsChecked.RemoveChanged(Parameter0, _MainModel_Binding27_Parameter1_Changed, MainModel_Binding27_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding27_Parameter1_Changed_CallbackHandle = 0;
                var Parameter1 = this;
                Parameter1._IsCapturingRTA.RemoveCoercing(Parameter1, _MainModel_Binding27_Parameter2_Coercing, MainModel_Binding27_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding27_Parameter2_Coercing_CallbackHandle = 0;
                Parameter1._IsCapturingRTA.RemoveChanging(Parameter1, _MainModel_Binding27_Parameter2_Changing, MainModel_Binding27_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding27_Parameter2_Changing_CallbackHandle = 0;
                Parameter1._IsCapturingRTA.RemoveChanged(Parameter1, _MainModel_Binding27_Parameter2_Changed, MainModel_Binding27_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding27_Parameter2_Changed_CallbackHandle = 0;
                var Parameter2 = this;
                Parameter2._HasInputDeviceInfo.RemoveCoercing(Parameter2, _MainModel_Binding27_Parameter3_Coercing, MainModel_Binding27_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding27_Parameter3_Coercing_CallbackHandle = 0;
                Parameter2._HasInputDeviceInfo.RemoveChanging(Parameter2, _MainModel_Binding27_Parameter3_Changing, MainModel_Binding27_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding27_Parameter3_Changing_CallbackHandle = 0;
                Parameter2._HasInputDeviceInfo.RemoveChanged(Parameter2, _MainModel_Binding27_Parameter3_Changed, MainModel_Binding27_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding27_Parameter3_Changed_CallbackHandle = 0;
                var Parameter3 = this;
                // Same reference-type check as in the other bindings. Otherwise
                // _LevelMeter_IsEnabled keeps its last computed value once unsubscribed.
                if (Parameter3._LevelMeter_IsEnabled.IsReferenceType) {
                    Parameter3._LevelMeter_IsEnabled.SetValue(Parameter3, Parameter3._LevelMeter_IsEnabled.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Subscribes to the EQ tab, the capture flag and the device flag when the counter reaches
        /// 4, then computes and commits _LevelMeter_IsEnabled once.
        /// </summary>
        private void MainModel_Binding27_IncrementDependencyCounter() {
            if (++MainModel_Binding27_DependencyCounter == 4) {
                var Parameter1 = this;
                MainModel_Binding27_Parameter1_Coercing_CallbackHandle = Parameter1._TabButtonEQ_IsChecked.AddCoercing(Parameter1, _MainModel_Binding27_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding27_Parameter1_Changing_CallbackHandle = Parameter1._TabButtonEQ_IsChecked.AddChanging(Parameter1, _MainModel_Binding27_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding27_Parameter1_Changed_CallbackHandle = Parameter1._TabButtonEQ_IsChecked.AddChanged(Parameter1, _MainModel_Binding27_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                var Parameter2 = this;
                MainModel_Binding27_Parameter2_Coercing_CallbackHandle = Parameter2._IsCapturingRTA.AddCoercing(Parameter2, _MainModel_Binding27_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding27_Parameter2_Changing_CallbackHandle = Parameter2._IsCapturingRTA.AddChanging(Parameter2, _MainModel_Binding27_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding27_Parameter2_Changed_CallbackHandle = Parameter2._IsCapturingRTA.AddChanged(Parameter2, _MainModel_Binding27_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                var Parameter3 = this;
                MainModel_Binding27_Parameter3_Coercing_CallbackHandle = Parameter3._HasInputDeviceInfo.AddCoercing(Parameter3, _MainModel_Binding27_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding27_Parameter3_Changing_CallbackHandle = Parameter3._HasInputDeviceInfo.AddChanging(Parameter3, _MainModel_Binding27_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding27_Parameter3_Changed_CallbackHandle = Parameter3._HasInputDeviceInfo.AddChanged(Parameter3, _MainModel_Binding27_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                var Parameter4 = this;
                MainModel_Binding27_Calculate();
                Parameter4._LevelMeter_IsEnabled.BeforeApplyNewValue(Parameter4);
                Parameter4._LevelMeter_IsEnabled.ApplyNewValue(Parameter4);
            }
        }
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this reads as TabButtonEQ OR (capturing AND
        /// device). With the EQ tab checked, the meter is enabled whatever the other two are. With
        /// it unchecked, capturing true and device false gives false, and both true gives true.
        /// </summary>
        private void MainModel_Binding27_Calculate() {
            var Parameter1 = this;
            Parameter1._LevelMeter_IsEnabled.SetNewValue(Parameter1, _TabButtonEQ_IsChecked.NewValue || _IsCapturingRTA.NewValue && _HasInputDeviceInfo.NewValue);
        }
        /// <summary>
        /// Coercing handler for the EQ tab source. Like every coercing handler of this binding, it
        /// recomputes the meter's pending value through the shared Calculate.
        /// </summary>
        private static void MainModel_Binding27_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((@MainModel)Parameter).MainModel_Binding27_Calculate();
        }
        private static void MainModel_Binding27_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._LevelMeter_IsEnabled.BeforeApplyNewValue(Parameter2);
        }
        private static void MainModel_Binding27_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._LevelMeter_IsEnabled.ApplyNewValue(Parameter2);
        }
        /// <summary>
        /// Handlers on _IsCapturingRTA, so capture changes flow here from binding 25 just as they
        /// do for binding 26.
        /// </summary>
        private static void MainModel_Binding27_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((@MainModel)Parameter).MainModel_Binding27_Calculate();
        }
        private static void MainModel_Binding27_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._LevelMeter_IsEnabled.BeforeApplyNewValue(Parameter2);
        }
        private static void MainModel_Binding27_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._LevelMeter_IsEnabled.ApplyNewValue(Parameter2);
        }
        /// <summary>
        /// Handlers on _HasInputDeviceInfo, the third source of binding 27.
        /// </summary>
        private static void MainModel_Binding27_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((@MainModel)Parameter).MainModel_Binding27_Calculate();
        }
        private static void MainModel_Binding27_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._LevelMeter_IsEnabled.BeforeApplyNewValue(Parameter2);
        }
        private static void MainModel_Binding27_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._LevelMeter_IsEnabled.ApplyNewValue(Parameter2);
        }
        /// <summary>
        /// Binding 28 copies EFX._EnableEQ into this model's _EnableEQ. Teardown happens when the
        /// counter goes from 2 to 1.
        /// </summary>
        private void MainModel_Binding28_DecrementDependencyCounter() {
            if (MainModel_Binding28_DependencyCounter-- == 2) {
                ViewModel Parameter0;
                Parameter0 = EFX;
                // The source belongs to the EFX view model rather than to this model. Registration
                // therefore goes through the static SECOMNUW_INotifyingPropertyExtensions methods,
                // which take the property and its owner EFX as explicit arguments.
                SECOMNUW_INotifyingPropertyExtensions.RemoveCoercing(Parameter0._EnableEQ, Parameter0, _MainModel_Binding28_Parameter0_Coercing, MainModel_Binding28_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding28_Parameter0_Coercing_CallbackHandle = 0;
                SECOMNUW_INotifyingPropertyExtensions.RemoveChanging(Parameter0._EnableEQ, Parameter0, _MainModel_Binding28_Parameter0_Changing, MainModel_Binding28_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding28_Parameter0_Changing_CallbackHandle = 0;
                SECOMNUW_INotifyingPropertyExtensions.RemoveChanged(Parameter0._EnableEQ, Parameter0, _MainModel_Binding28_Parameter0_Changed, MainModel_Binding28_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding28_Parameter0_Changed_CallbackHandle = 0;
                var Parameter1 = this;
                // The local _EnableEQ is reset to its default only when it reports a reference
                // type; otherwise it keeps the last value copied from EFX.
                if (Parameter1._EnableEQ.IsReferenceType) {
                    Parameter1._EnableEQ.SetValue(Parameter1, Parameter1._EnableEQ.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Subscribes to EFX._EnableEQ when the counter reaches 2, then copies and commits the
        /// current value once so that both properties agree from the start.
        /// </summary>
        private void MainModel_Binding28_IncrementDependencyCounter() {
            if (++MainModel_Binding28_DependencyCounter == 2) {
                ViewModel Parameter1;
                Parameter1 = EFX;
                MainModel_Binding28_Parameter0_Coercing_CallbackHandle = SECOMNUW_INotifyingPropertyExtensions.AddCoercing(Parameter1._EnableEQ, Parameter1, _MainModel_Binding28_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding28_Parameter0_Changing_CallbackHandle = SECOMNUW_INotifyingPropertyExtensions.AddChanging(Parameter1._EnableEQ, Parameter1, _MainModel_Binding28_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding28_Parameter0_Changed_CallbackHandle = SECOMNUW_INotifyingPropertyExtensions.AddChanged(Parameter1._EnableEQ, Parameter1, _MainModel_Binding28_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                var Parameter2 = this;
                MainModel_Binding28_Calculate();
                Parameter2._EnableEQ.BeforeApplyNewValue(Parameter2);
                Parameter2._EnableEQ.ApplyNewValue(Parameter2);
            }
        }
        /// <summary>
        /// Reads the pending NewValue of EFX._EnableEQ, so a coercion in progress on EFX is
        /// reflected in the local copy before it commits.
        /// </summary>
        private void MainModel_Binding28_Calculate() {
            var Parameter1 = this;
            // Going through object lets the cast compile whatever type NewValue is declared with.
            // At run time it succeeds only when that value really is a Boolean.
            Parameter1._EnableEQ.SetNewValue(Parameter1, (Boolean)(object)EFX._EnableEQ.NewValue);
        }
        /// <summary>
        /// Coercing handler for the EFX source. Unlike the other bindings, this one's handlers
        /// carry Parameter0 in their names.
        /// </summary>
        private static void MainModel_Binding28_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((@MainModel)Parameter).MainModel_Binding28_Calculate();
        }
        /// <summary>
        /// Prepares the local _EnableEQ as EFX._EnableEQ is about to change; the Changed handler
        /// below completes the update.
        /// </summary>
        private static void MainModel_Binding28_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._EnableEQ.BeforeApplyNewValue(Parameter2);
        }
        private static void MainModel_Binding28_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            @MainModel Parameter2 = (@MainModel)Parameter;
            Parameter2._EnableEQ.ApplyNewValue(Parameter2);
        }
        /// <summary>
        /// Binding 29's source is this model's own _EnableEQ, the target of binding 28. A change
        /// made in EFX is committed here by binding 28 and then reaches binding 29's handlers. As
        /// with the other bindings, the callbacks come off when the counter goes from 2 to 1, and
        /// their handle fields are zeroed.
        /// </summary>
        private void MainModel_Binding29_DecrementDependencyCounter() {
            if (MainModel_Binding29_DependencyCounter-- == 2) {
                var Parameter0 = this;
                Parameter0._EnableEQ.RemoveCoercing(Parameter0, _MainModel_Binding29_Parameter0_Coercing, MainModel_Binding29_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding29_Parameter0_Coercing_CallbackHandle = 0;
                Parameter0._EnableEQ.RemoveChanging(Parameter0, _MainModel_Binding29_Parameter0_Changing, MainModel_Binding29_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding29_Parameter0_Changing_CallbackHandle = 0;
                Parameter0._EnableEQ.RemoveChanged(Parameter0, _MainModel_Binding29_Parameter0_Changed, MainModel_Binding29_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding29_Parameter0_Changed_CallbackHandle = 0;
            }
        }
    }
}
