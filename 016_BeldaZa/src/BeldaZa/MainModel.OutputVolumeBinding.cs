/*
 * Keeps derived properties of the main model in step with their sources through counted bindings.
 * One binding sets a level-meter maximum from either the output or the input meter maximum,
 * depending on the EQ tab toggle. Others copy the master volume and the scalar volume range of the
 * current output or input device item into the model, and one pushes the model's output master
 * volume back into the current output device item. Each binding attaches coercing, changing and
 * changed handlers to its sources once its dependency counter reaches a threshold, then computes
 * and applies its target. It detaches those handlers when the counter falls back below that
 * threshold.
 */
using Brinenia.Framework;
using TALLALIO;
using GALTAVIA;
using System;
using String = System.String;
using Type = System.Type;
namespace BeldaZa
{
    #pragma warning disable 1591
    internal sealed partial class MainModel : global::GALTAVIA.ModelBase, global::BeldaZa.IMainModel, global::GALTAVIA.IModelBase, global::TALLALIO.IViewModel, global::TALLALIO.IIdleProvider, global::TALLALIO.IKeyInputProvider
    {
        /// <summary>
        /// Tears down binding 107 when its dependency counter drops from 4 to 3. It undoes exactly
        /// the nine subscriptions made by the matching increment method, passing back the handle
        /// each Add call returned.
        /// </summary>
        private void MainModel_Binding107_DecrementDependencyCounter()
        {
            // Post-decrement compares the old value, so teardown runs only on the step from 4 to
            // 3. For example, a counter of 5 becomes 4 with nothing removed, and a counter of 4
            // becomes 3 and removes every handler.
            if (MainModel_Binding107_DependencyCounter-- == 4)
            {
                // The source owner, handler, stored handle and parameter passed here match the
                // AddCoercing call in the increment method, so the same registration is found and
                // removed.
                this._TabButtonEQ_IsChecked.RemoveCoercing(this, _MainModel_Binding107_Parameter1_Coercing, MainModel_Binding107_Parameter1_Coercing_CallbackHandle, this, false);
                // A zeroed handle marks the subscription as gone until the next increment to 4
                // stores a fresh one.
                MainModel_Binding107_Parameter1_Coercing_CallbackHandle = 0;
                this._TabButtonEQ_IsChecked.RemoveChanging(this, _MainModel_Binding107_Parameter1_Changing, MainModel_Binding107_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding107_Parameter1_Changing_CallbackHandle = 0;
                this._TabButtonEQ_IsChecked.RemoveChanged(this, _MainModel_Binding107_Parameter1_Changed, MainModel_Binding107_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding107_Parameter1_Changed_CallbackHandle = 0;
                this._OutputMasterLevelMeterMax.RemoveCoercing(this, _MainModel_Binding107_Parameter2_Coercing, MainModel_Binding107_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding107_Parameter2_Coercing_CallbackHandle = 0;
                this._OutputMasterLevelMeterMax.RemoveChanging(this, _MainModel_Binding107_Parameter2_Changing, MainModel_Binding107_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding107_Parameter2_Changing_CallbackHandle = 0;
                this._OutputMasterLevelMeterMax.RemoveChanged(this, _MainModel_Binding107_Parameter2_Changed, MainModel_Binding107_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding107_Parameter2_Changed_CallbackHandle = 0;
                this._InputMasterLevelMeterMax.RemoveCoercing(this, _MainModel_Binding107_Parameter3_Coercing, MainModel_Binding107_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding107_Parameter3_Coercing_CallbackHandle = 0;
                this._InputMasterLevelMeterMax.RemoveChanging(this, _MainModel_Binding107_Parameter3_Changing, MainModel_Binding107_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding107_Parameter3_Changing_CallbackHandle = 0;
                this._InputMasterLevelMeterMax.RemoveChanged(this, _MainModel_Binding107_Parameter3_Changed, MainModel_Binding107_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding107_Parameter3_Changed_CallbackHandle = 0;
                // Only reference-type targets are reset, so a detached binding does not keep
                // holding the last computed object. Value-type targets keep their last value.
                if (this._LevelMeter_Maximum.IsReferenceType)
                {
                    // Writes the property's default value as the current value directly, outside
                    // the SetNewValue, BeforeApplyNewValue and ApplyNewValue sequence used while
                    // the binding is live.
                    this._LevelMeter_Maximum.SetValue(this, this._LevelMeter_Maximum.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Activates binding 107 when its dependency counter first reaches 4. Further increments
        /// past 4 do nothing here, so handlers are never registered twice.
        /// </summary>
        private void MainModel_Binding107_IncrementDependencyCounter()
        {
            // Pre-increment compares the new value, so a counter going from 3 to 4 triggers setup,
            // while one going from 4 to 5 does not. This mirrors the 4-to-3 teardown in the
            // decrement method.
            if (++MainModel_Binding107_DependencyCounter == 4)
            {
                // Handlers go on all three source properties, so a change to the toggle or to
                // either meter maximum recomputes the target. The model itself is passed as the
                // parameter so the static handlers can reach it.
                MainModel_Binding107_Parameter1_Coercing_CallbackHandle = this._TabButtonEQ_IsChecked.AddCoercing(this, _MainModel_Binding107_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding107_Parameter1_Changing_CallbackHandle = this._TabButtonEQ_IsChecked.AddChanging(this, _MainModel_Binding107_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding107_Parameter1_Changed_CallbackHandle = this._TabButtonEQ_IsChecked.AddChanged(this, _MainModel_Binding107_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding107_Parameter2_Coercing_CallbackHandle = this._OutputMasterLevelMeterMax.AddCoercing(this, _MainModel_Binding107_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding107_Parameter2_Changing_CallbackHandle = this._OutputMasterLevelMeterMax.AddChanging(this, _MainModel_Binding107_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding107_Parameter2_Changed_CallbackHandle = this._OutputMasterLevelMeterMax.AddChanged(this, _MainModel_Binding107_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding107_Parameter3_Coercing_CallbackHandle = this._InputMasterLevelMeterMax.AddCoercing(this, _MainModel_Binding107_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding107_Parameter3_Changing_CallbackHandle = this._InputMasterLevelMeterMax.AddChanging(this, _MainModel_Binding107_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding107_Parameter3_Changed_CallbackHandle = this._InputMasterLevelMeterMax.AddChanged(this, _MainModel_Binding107_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                // Computes the target once right after subscribing, so the target matches the
                // sources at activation instead of waiting for the first source change.
                MainModel_Binding107_Calculate();
                // Runs the changing phase and then the changed phase on the target, the same two
                // steps the Changing and Changed handlers perform when a source updates.
                this._LevelMeter_Maximum.BeforeApplyNewValue(this);
                this._LevelMeter_Maximum.ApplyNewValue(this);
            }
        }
        #pragma warning disable 1591
        /// <summary>
        /// Single place where binding 107's formula lives. The increment method and all three
        /// Coercing handlers call it, so they compute the same value.
        /// </summary>
        private void MainModel_Binding107_Calculate()
        {
            // Reads NewValue on every source, so a value still being coerced on a source is
            // already used. For example, with the toggle true, an output maximum of 0.8 and an
            // input maximum of 0.5, the target gets 0.8; with the toggle false it gets 0.5.
            this._LevelMeter_Maximum.SetNewValue(this, _TabButtonEQ_IsChecked.NewValue ? _OutputMasterLevelMeterMax.NewValue : _InputMasterLevelMeterMax.NewValue);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Static handler called while the EQ toggle is being coerced. It casts the registration
        /// parameter back to the model and recomputes the target's pending value.
        /// </summary>
        private static void MainModel_Binding107_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding107_Calculate();
        }
        /// <summary>
        /// Runs when the toggle enters its changing phase and moves the level-meter maximum into
        /// its own changing phase, so both properties announce the change together.
        /// </summary>
        private static void MainModel_Binding107_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._LevelMeter_Maximum.BeforeApplyNewValue(@this);
        }
        /// <summary>
        /// Completes the target's update when the toggle's change is applied, pairing with the
        /// BeforeApplyNewValue call from the Changing handler.
        /// </summary>
        private static void MainModel_Binding107_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._LevelMeter_Maximum.ApplyNewValue(@this);
        }
        /// <summary>
        /// Same recomputation as the toggle's Coercing handler, triggered instead by the output
        /// meter maximum. Only the branch selected by the toggle affects the result.
        /// </summary>
        private static void MainModel_Binding107_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding107_Calculate();
        }
        /// <summary>
        /// Starts the target's changing phase when the output meter maximum changes, even if the
        /// toggle currently selects the input side.
        /// </summary>
        private static void MainModel_Binding107_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._LevelMeter_Maximum.BeforeApplyNewValue(@this);
        }
        /// <summary>
        /// Applies the target's pending value after the output meter maximum's change completes.
        /// </summary>
        private static void MainModel_Binding107_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._LevelMeter_Maximum.ApplyNewValue(@this);
        }
        /// <summary>
        /// Recomputes the target when the input meter maximum is being coerced, using the same
        /// Calculate method as the other two sources.
        /// </summary>
        private static void MainModel_Binding107_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding107_Calculate();
        }
        /// <summary>
        /// Starts the target's changing phase when the input meter maximum begins changing.
        /// </summary>
        private static void MainModel_Binding107_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._LevelMeter_Maximum.BeforeApplyNewValue(@this);
        }
        /// <summary>
        /// Applies the target's pending value when the input meter maximum's change completes.
        /// </summary>
        private static void MainModel_Binding107_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._LevelMeter_Maximum.ApplyNewValue(@this);
        }
        /// <summary>
        /// Tears down binding 108, which copies the current output device's master volume into the
        /// model, when its counter drops from 2 to 1.
        /// </summary>
        private void MainModel_Binding108_DecrementDependencyCounter()
        {
            // Teardown runs only on the step from 2 to 1; for example, 3 to 2 leaves the
            // subscriptions in place.
            if (MainModel_Binding108_DependencyCounter-- == 2)
            {
                // The current item is looked up again here, not stored. Removal therefore relies
                // on it being the same item whose property issued the handles during the
                // increment.
                var OutputDeviceInfo = OutputMediaDeviceInfos.CurrentItem;
                OutputDeviceInfo._MasterVolumeLevel.RemoveCoercing(OutputDeviceInfo, _MainModel_Binding108_Parameter0_Coercing, MainModel_Binding108_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding108_Parameter0_Coercing_CallbackHandle = 0;
                OutputDeviceInfo._MasterVolumeLevel.RemoveChanging(OutputDeviceInfo, _MainModel_Binding108_Parameter0_Changing, MainModel_Binding108_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding108_Parameter0_Changing_CallbackHandle = 0;
                OutputDeviceInfo._MasterVolumeLevel.RemoveChanged(OutputDeviceInfo, _MainModel_Binding108_Parameter0_Changed, MainModel_Binding108_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding108_Parameter0_Changed_CallbackHandle = 0;
                // As with binding 107, only a reference-type target is reset to its default when
                // the binding detaches.
                if (this._OutputMasterVolumeLevel.IsReferenceType)
                {
                    this._OutputMasterVolumeLevel.SetValue(this, this._OutputMasterVolumeLevel.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Activates binding 108 when its counter first reaches 2. It subscribes on the current
        /// output device item's master volume property, with that item as owner.
        /// </summary>
        private void MainModel_Binding108_IncrementDependencyCounter()
        {
            // Setup happens only on the step from 1 to 2, matching the 2-to-1 teardown.
            if (++MainModel_Binding108_DependencyCounter == 2)
            {
                // The handlers attach to the item that is current at this moment. A different item
                // becoming current later is not followed by this method.
                var OutputDeviceInfo = OutputMediaDeviceInfos.CurrentItem;
                MainModel_Binding108_Parameter0_Coercing_CallbackHandle = OutputDeviceInfo._MasterVolumeLevel.AddCoercing(OutputDeviceInfo, _MainModel_Binding108_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding108_Parameter0_Changing_CallbackHandle = OutputDeviceInfo._MasterVolumeLevel.AddChanging(OutputDeviceInfo, _MainModel_Binding108_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding108_Parameter0_Changed_CallbackHandle = OutputDeviceInfo._MasterVolumeLevel.AddChanged(OutputDeviceInfo, _MainModel_Binding108_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Copies the device's value into the model right away, then applies it in two
                // steps so listeners on the model property see a normal change.
                MainModel_Binding108_Calculate();
                this._OutputMasterVolumeLevel.BeforeApplyNewValue(this);
                this._OutputMasterVolumeLevel.ApplyNewValue(this);
            }
        }
        #pragma warning disable 1591
        /// <summary>
        /// Formula for binding 108: a straight copy with no conversion. It is called at activation
        /// and from the Coercing handler.
        /// </summary>
        private void MainModel_Binding108_Calculate()
        {
            // Reads the device property's NewValue so a value still being coerced is copied, and
            // resolves CurrentItem again on every call.
            this._OutputMasterVolumeLevel.SetNewValue(this, OutputMediaDeviceInfos.CurrentItem._MasterVolumeLevel.NewValue);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Recomputes the model's output master volume while the device volume is coerced.
        /// </summary>
        private static void MainModel_Binding108_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding108_Calculate();
        }
        /// <summary>
        /// Puts the model's output master volume into its changing phase when the device volume
        /// begins changing.
        /// </summary>
        private static void MainModel_Binding108_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._OutputMasterVolumeLevel.BeforeApplyNewValue(@this);
        }
        /// <summary>
        /// Applies the model's pending output master volume once the device volume change
        /// completes.
        /// </summary>
        private static void MainModel_Binding108_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._OutputMasterVolumeLevel.ApplyNewValue(@this);
        }
        /// <summary>
        /// Tears down binding 109, which runs in the opposite direction to binding 108: the model's
        /// output master volume feeds the device item. Teardown happens when the counter drops from
        /// 2 to 1.
        /// </summary>
        private void MainModel_Binding109_DecrementDependencyCounter()
        {
            // Same 2-to-1 rule as the other single-source bindings.
            if (MainModel_Binding109_DependencyCounter-- == 2)
            {
                // The handlers sit on the model's own property here, so no device item lookup is
                // needed for removal. Unlike the other bindings, no default value is written back,
                // because the target is the device's property.
                this._OutputMasterVolumeLevel.RemoveCoercing(this, _MainModel_Binding109_Parameter0_Coercing, MainModel_Binding109_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding109_Parameter0_Coercing_CallbackHandle = 0;
                this._OutputMasterVolumeLevel.RemoveChanging(this, _MainModel_Binding109_Parameter0_Changing, MainModel_Binding109_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding109_Parameter0_Changing_CallbackHandle = 0;
                this._OutputMasterVolumeLevel.RemoveChanged(this, _MainModel_Binding109_Parameter0_Changed, MainModel_Binding109_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding109_Parameter0_Changed_CallbackHandle = 0;
            }
        }
        /// <summary>
        /// Activates binding 109 on the step from 1 to 2. The model's property becomes the source,
        /// and the current output device's master volume becomes the target.
        /// </summary>
        private void MainModel_Binding109_IncrementDependencyCounter()
        {
            // Setup runs only on the transition to 2, so further increments do not add duplicate
            // handlers.
            if (++MainModel_Binding109_DependencyCounter == 2)
            {
                // The owner and parameter are both the model, because the watched property belongs
                // to the model.
                MainModel_Binding109_Parameter0_Coercing_CallbackHandle = this._OutputMasterVolumeLevel.AddCoercing(this, _MainModel_Binding109_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding109_Parameter0_Changing_CallbackHandle = this._OutputMasterVolumeLevel.AddChanging(this, _MainModel_Binding109_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding109_Parameter0_Changed_CallbackHandle = this._OutputMasterVolumeLevel.AddChanged(this, _MainModel_Binding109_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // The target item is resolved after subscribing, and the changing and changed
                // calls pass that item as owner, since the property being updated is the device's.
                var OutputDeviceInfo = OutputMediaDeviceInfos.CurrentItem;
                // Pushes the model's current output master volume into the device item immediately
                // on activation.
                MainModel_Binding109_Calculate();
                // The changing and changed phases run on the device item's property, not the
                // model's, because that is the target of this binding.
                OutputDeviceInfo._MasterVolumeLevel.BeforeApplyNewValue(OutputDeviceInfo);
                OutputDeviceInfo._MasterVolumeLevel.ApplyNewValue(OutputDeviceInfo);
            }
        }
        #pragma warning disable 1591
        /// <summary>
        /// Formula for binding 109: copies the model's pending output master volume into the
        /// current output device item.
        /// </summary>
        private void MainModel_Binding109_Calculate()
        {
            // CurrentItem is resolved on every call, so the value goes to whichever output device
            // item is current at that moment.
            var OutputDeviceInfo = OutputMediaDeviceInfos.CurrentItem;
            OutputDeviceInfo._MasterVolumeLevel.SetNewValue(OutputDeviceInfo, _OutputMasterVolumeLevel.NewValue);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Recomputes the device value while the model's output master volume is coerced.
        /// </summary>
        private static void MainModel_Binding109_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding109_Calculate();
        }
        /// <summary>
        /// Resolves the current output device item through the model passed as the parameter, then
        /// starts the changing phase on that item's master volume.
        /// </summary>
        private static void MainModel_Binding109_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            // The handler is static, so it reaches the model only through the registration
            // parameter.
            var OutputDeviceInfo = ((MainModel)Parameter).OutputMediaDeviceInfos.CurrentItem;
            OutputDeviceInfo._MasterVolumeLevel.BeforeApplyNewValue(OutputDeviceInfo);
        }
        /// <summary>
        /// Finishes the device volume update once the model's output master volume change is
        /// applied.
        /// </summary>
        private static void MainModel_Binding109_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var OutputDeviceInfo = ((MainModel)Parameter).OutputMediaDeviceInfos.CurrentItem;
            OutputDeviceInfo._MasterVolumeLevel.ApplyNewValue(OutputDeviceInfo);
        }
        /// <summary>
        /// Tears down binding 110, which mirrors the current output device's minimum scalar volume
        /// into the model's output volume range minimum, on the step from 2 to 1.
        /// </summary>
        private void MainModel_Binding110_DecrementDependencyCounter()
        {
            // Post-decrement comparison; for example, 2 becomes 1 and removes the handlers, while
            // 3 becomes 2 and does not.
            if (MainModel_Binding110_DependencyCounter-- == 2)
            {
                // The current item is looked up again here. The handles were issued by the
                // minimum-range property of the item that was current at activation.
                var OutputDeviceInfo = OutputMediaDeviceInfos.CurrentItem;
                OutputDeviceInfo._ScalarVolumeRangeMin.RemoveCoercing(OutputDeviceInfo, _MainModel_Binding110_Parameter0_Coercing, MainModel_Binding110_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding110_Parameter0_Coercing_CallbackHandle = 0;
                OutputDeviceInfo._ScalarVolumeRangeMin.RemoveChanging(OutputDeviceInfo, _MainModel_Binding110_Parameter0_Changing, MainModel_Binding110_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding110_Parameter0_Changing_CallbackHandle = 0;
                OutputDeviceInfo._ScalarVolumeRangeMin.RemoveChanged(OutputDeviceInfo, _MainModel_Binding110_Parameter0_Changed, MainModel_Binding110_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding110_Parameter0_Changed_CallbackHandle = 0;
                // Only a reference-type range minimum is reset to its default on detach.
                if (this._OutputVolumeRangeMin.IsReferenceType)
                {
                    this._OutputVolumeRangeMin.SetValue(this, this._OutputVolumeRangeMin.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Activates binding 110 on the step from 1 to 2, subscribing to the current output device
        /// item's minimum scalar volume.
        /// </summary>
        private void MainModel_Binding110_IncrementDependencyCounter()
        {
            // Pre-increment comparison; only 1 to 2 triggers setup.
            if (++MainModel_Binding110_DependencyCounter == 2)
            {
                // The subscriptions are tied to this item, with the item itself as owner and the
                // model as parameter.
                var OutputDeviceInfo = OutputMediaDeviceInfos.CurrentItem;
                MainModel_Binding110_Parameter0_Coercing_CallbackHandle = OutputDeviceInfo._ScalarVolumeRangeMin.AddCoercing(OutputDeviceInfo, _MainModel_Binding110_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding110_Parameter0_Changing_CallbackHandle = OutputDeviceInfo._ScalarVolumeRangeMin.AddChanging(OutputDeviceInfo, _MainModel_Binding110_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding110_Parameter0_Changed_CallbackHandle = OutputDeviceInfo._ScalarVolumeRangeMin.AddChanged(OutputDeviceInfo, _MainModel_Binding110_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Copies the device minimum into the model, then runs the changing and changed
                // phases on the model's property.
                MainModel_Binding110_Calculate();
                this._OutputVolumeRangeMin.BeforeApplyNewValue(this);
                this._OutputVolumeRangeMin.ApplyNewValue(this);
            }
        }
        #pragma warning disable 1591
        /// <summary>
        /// Formula for binding 110: a direct copy of the device's pending range minimum.
        /// </summary>
        private void MainModel_Binding110_Calculate()
        {
            // CurrentItem is resolved on every call, while the handlers stay on the item that was
            // current when they were added.
            this._OutputVolumeRangeMin.SetNewValue(this, OutputMediaDeviceInfos.CurrentItem._ScalarVolumeRangeMin.NewValue);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Recomputes the model's range minimum when the device minimum is coerced.
        /// </summary>
        private static void MainModel_Binding110_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding110_Calculate();
        }
        /// <summary>
        /// Starts the changing phase of the model's range minimum when the device minimum begins
        /// changing.
        /// </summary>
        private static void MainModel_Binding110_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._OutputVolumeRangeMin.BeforeApplyNewValue(@this);
        }
        /// <summary>
        /// Applies the model's pending range minimum after the device change completes.
        /// </summary>
        private static void MainModel_Binding110_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._OutputVolumeRangeMin.ApplyNewValue(@this);
        }
        /// <summary>
        /// Tears down binding 111, which mirrors the current output device's maximum scalar volume
        /// into the model's output volume range maximum, on the step from 2 to 1.
        /// </summary>
        private void MainModel_Binding111_DecrementDependencyCounter()
        {
            // Teardown runs only when the old counter value was exactly 2.
            if (MainModel_Binding111_DependencyCounter-- == 2)
            {
                var OutputDeviceInfo = OutputMediaDeviceInfos.CurrentItem;
                OutputDeviceInfo._ScalarVolumeRangeMax.RemoveCoercing(OutputDeviceInfo, _MainModel_Binding111_Parameter0_Coercing, MainModel_Binding111_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding111_Parameter0_Coercing_CallbackHandle = 0;
                OutputDeviceInfo._ScalarVolumeRangeMax.RemoveChanging(OutputDeviceInfo, _MainModel_Binding111_Parameter0_Changing, MainModel_Binding111_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding111_Parameter0_Changing_CallbackHandle = 0;
                OutputDeviceInfo._ScalarVolumeRangeMax.RemoveChanged(OutputDeviceInfo, _MainModel_Binding111_Parameter0_Changed, MainModel_Binding111_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding111_Parameter0_Changed_CallbackHandle = 0;
                // Only a reference-type range maximum is reset to its default on detach.
                if (this._OutputVolumeRangeMax.IsReferenceType)
                {
                    this._OutputVolumeRangeMax.SetValue(this, this._OutputVolumeRangeMax.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Activates binding 111 on the step from 1 to 2, following the same pattern as binding 110
        /// but using the maximum-range property.
        /// </summary>
        private void MainModel_Binding111_IncrementDependencyCounter()
        {
            // Setup runs only on the transition to 2.
            if (++MainModel_Binding111_DependencyCounter == 2)
            {
                var OutputDeviceInfo = OutputMediaDeviceInfos.CurrentItem;
                MainModel_Binding111_Parameter0_Coercing_CallbackHandle = OutputDeviceInfo._ScalarVolumeRangeMax.AddCoercing(OutputDeviceInfo, _MainModel_Binding111_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding111_Parameter0_Changing_CallbackHandle = OutputDeviceInfo._ScalarVolumeRangeMax.AddChanging(OutputDeviceInfo, _MainModel_Binding111_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding111_Parameter0_Changed_CallbackHandle = OutputDeviceInfo._ScalarVolumeRangeMax.AddChanged(OutputDeviceInfo, _MainModel_Binding111_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Copies the device maximum into the model at once, then applies it in the usual
                // two steps.
                MainModel_Binding111_Calculate();
                this._OutputVolumeRangeMax.BeforeApplyNewValue(this);
                this._OutputVolumeRangeMax.ApplyNewValue(this);
            }
        }
        #pragma warning disable 1591
        /// <summary>
        /// Formula for binding 111: a direct copy of the device's pending range maximum.
        /// </summary>
        private void MainModel_Binding111_Calculate()
        {
            // Reads NewValue from whichever output device item is current at the time of the call.
            this._OutputVolumeRangeMax.SetNewValue(this, OutputMediaDeviceInfos.CurrentItem._ScalarVolumeRangeMax.NewValue);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Recomputes the model's range maximum when the device maximum is coerced.
        /// </summary>
        private static void MainModel_Binding111_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding111_Calculate();
        }
        /// <summary>
        /// Starts the changing phase of the model's range maximum when the device maximum begins
        /// changing.
        /// </summary>
        private static void MainModel_Binding111_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._OutputVolumeRangeMax.BeforeApplyNewValue(@this);
        }
        /// <summary>
        /// Applies the model's pending range maximum after the device change completes.
        /// </summary>
        private static void MainModel_Binding111_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var @this = (MainModel)Parameter;
            @this._OutputVolumeRangeMax.ApplyNewValue(@this);
        }
        /// <summary>
        /// Tears down binding 112, which mirrors the current input device's master volume into the
        /// model's input master volume, on the step from 2 to 1.
        /// </summary>
        private void MainModel_Binding112_DecrementDependencyCounter()
        {
            // Post-decrement comparison; only 2 to 1 removes the handlers.
            if (MainModel_Binding112_DependencyCounter-- == 2)
            {
                // Uses the input device collection's current item, which must be the item whose
                // property issued the stored handles.
                var InputDeviceInfo = InputMediaDeviceInfos.CurrentItem;
                InputDeviceInfo._MasterVolumeLevel.RemoveCoercing(InputDeviceInfo, _MainModel_Binding112_Parameter0_Coercing, MainModel_Binding112_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding112_Parameter0_Coercing_CallbackHandle = 0;
                InputDeviceInfo._MasterVolumeLevel.RemoveChanging(InputDeviceInfo, _MainModel_Binding112_Parameter0_Changing, MainModel_Binding112_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding112_Parameter0_Changing_CallbackHandle = 0;
                InputDeviceInfo._MasterVolumeLevel.RemoveChanged(InputDeviceInfo, _MainModel_Binding112_Parameter0_Changed, MainModel_Binding112_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding112_Parameter0_Changed_CallbackHandle = 0;
                // Only a reference-type input master volume is reset to its default on detach.
                if (this._InputMasterVolumeLevel.IsReferenceType)
                {
                    this._InputMasterVolumeLevel.SetValue(this, this._InputMasterVolumeLevel.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Activates binding 112 on the step from 1 to 2, subscribing to the current input device's
        /// master volume.
        /// </summary>
        private void MainModel_Binding112_IncrementDependencyCounter()
        {
            // Pre-increment comparison; only 1 to 2 triggers setup.
            if (++MainModel_Binding112_DependencyCounter == 2)
            {
                // The handlers are registered with the input device item as owner and the model as
                // parameter.
                var InputDeviceInfo = InputMediaDeviceInfos.CurrentItem;
                MainModel_Binding112_Parameter0_Coercing_CallbackHandle = InputDeviceInfo._MasterVolumeLevel.AddCoercing(InputDeviceInfo, _MainModel_Binding112_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding112_Parameter0_Changing_CallbackHandle = InputDeviceInfo._MasterVolumeLevel.AddChanging(InputDeviceInfo, _MainModel_Binding112_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding112_Parameter0_Changed_CallbackHandle = InputDeviceInfo._MasterVolumeLevel.AddChanged(InputDeviceInfo, _MainModel_Binding112_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Computes the model's input master volume from the source before the two-step
                // apply that follows.
                MainModel_Binding112_Calculate();
                // Finishes the activation update so listeners on the model's input master volume
                // see the copied value.
                this._InputMasterVolumeLevel.BeforeApplyNewValue(this);
                this._InputMasterVolumeLevel.ApplyNewValue(this);
            }
        }
    }
    #pragma warning restore 1591
}
