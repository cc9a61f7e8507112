using GALTAVIA;
using TALLALIO;
using Brinenia.Framework;

namespace BeldaZa
{
    //{[{BindableProperties}]}
    //[{CodeBlockStart:2518a9f9-9013-4450-8660-c991b0c14c3b}]
    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel))]
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Stages, but does not apply, the current item's pending _MasterVolumeLevel as
        /// _InputMasterVolumeLevel's new value. Applying happens later, when the Changing and
        /// Changed handlers below call BeforeApplyNewValue and ApplyNewValue.
        /// </summary>
        private void MainModel_Binding112_Calculate()
        {
            // CurrentItem is read on every call, so the value always comes from whichever item is
            // current at the moment coercion fires, not from the item current at activation.
            this._InputMasterVolumeLevel.SetNewValue(this, this.InputMediaDeviceInfos.CurrentItem._MasterVolumeLevel.NewValue);
        }
        /// <summary>
        /// The handlers are static and receive the model as Parameter, which is the object passed
        /// in at registration. The cast recovers the instance, and Owner, Property and CallReason
        /// are not used.
        /// </summary>
        private static void MainModel_Binding112_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding112_Calculate();
        }
        /// <summary>
        /// Runs in the source's Changing phase and lets the target prepare its staged value in the
        /// same phase.
        /// </summary>
        private static void MainModel_Binding112_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputMasterVolumeLevel.BeforeApplyNewValue(p);
        }
        /// <summary>
        /// Runs in the source's Changed phase and commits the value that Calculate staged, so the
        /// target finishes its change right after the source finishes.
        /// </summary>
        private static void MainModel_Binding112_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputMasterVolumeLevel.ApplyNewValue(p);
        }
        #region MainModel_Binding113 'MainModel._InputMasterVolumeLevel (BeldaZa.MainModel) = InputMediaDeviceInfos.CurrentItem._MasterVolumeLevel (GALTAVIA.InputDeviceInfo)'
        //[{CodeBlockStart:b08fdad2-fe23-409a-9934-002bbc817f86}]
        private void MainModel_Binding113_DecrementDependencyCounter()
        {
            // Post-decrement compares the old value, so teardown runs only on the step from 2 to
            // 1. With the counter at 2 the test is true and leaves 1, while a later call from 1 to
            // 0 skips this block. This mirrors the activation test in the increment method.
            if (this.MainModel_Binding113_DependencyCounter-- == 2)
            {
                var p = this;
                // This binding has been deactivated.
                // Stop listening to the property value change events.
                p._InputMasterVolumeLevel.RemoveCoercing(p, _MainModel_Binding113_Parameter0_Coercing, this.MainModel_Binding113_Parameter0_Coercing_CallbackHandle, this);
                // Each stored handle is set back to zero once its handler is removed, so the
                // handle fields hold zero whenever the binding is inactive. The Remove calls need
                // the same handles that the Add calls returned.
                this.MainModel_Binding113_Parameter0_Coercing_CallbackHandle = 0;
                p._InputMasterVolumeLevel.RemoveChanging(p, _MainModel_Binding113_Parameter0_Changing, this.MainModel_Binding113_Parameter0_Changing_CallbackHandle, this);
                this.MainModel_Binding113_Parameter0_Changing_CallbackHandle = 0;
                p._InputMasterVolumeLevel.RemoveChanged(p, _MainModel_Binding113_Parameter0_Changed, this.MainModel_Binding113_Parameter0_Changed_CallbackHandle, this);
                // No default-value reset follows here, so the current item's _MasterVolumeLevel
                // keeps the last value it received through this binding.
                this.MainModel_Binding113_Parameter0_Changed_CallbackHandle = 0;
            }
        }
        private void MainModel_Binding113_IncrementDependencyCounter()
        {
            // Pre-increment: the block runs only when the counter reaches exactly 2. For example,
            // a first call going 0 to 1 does nothing, the second going 1 to 2 subscribes and
            // pushes the value, and a third going 2 to 3 does nothing again.
            if (++this.MainModel_Binding113_DependencyCounter == 2)
            {
                // This binding has been activated.
                // Start listening to the property value change events.
                var p = this;
                // The handlers are attached to this model's _InputMasterVolumeLevel, which is the
                // source here, with the model as Parameter. The returned handles are kept for the
                // matching Remove calls on deactivation.
                this.MainModel_Binding113_Parameter0_Coercing_CallbackHandle = p._InputMasterVolumeLevel.AddCoercing(p, _MainModel_Binding113_Parameter0_Coercing, this);
                this.MainModel_Binding113_Parameter0_Changing_CallbackHandle = p._InputMasterVolumeLevel.AddChanging(p, _MainModel_Binding113_Parameter0_Changing, this);
                this.MainModel_Binding113_Parameter0_Changed_CallbackHandle = p._InputMasterVolumeLevel.AddChanged(p, _MainModel_Binding113_Parameter0_Changed, this);
                // Update the binding target property value.
                var p0 = this.InputMediaDeviceInfos.CurrentItem;
                // Calculate only stages the target's value. The BeforeApplyNewValue then
                // ApplyNewValue calls that follow repeat what the Changing and Changed handlers
                // do, so the target takes the source's current value as soon as the binding is
                // active instead of waiting for the source to change.
                this.MainModel_Binding113_Calculate();
                // The apply steps act on p0, the item read from CurrentItem just before Calculate,
                // which is where Calculate staged the value.
                p0._MasterVolumeLevel.BeforeApplyNewValue(p0);
                p0._MasterVolumeLevel.ApplyNewValue(p0);
            }
        }
        /// <summary>
        /// Despite the region title, this binding writes to the device side. It stages
        /// _InputMasterVolumeLevel's pending value as the current item's _MasterVolumeLevel, the
        /// reverse of the direction used by Binding112.
        /// </summary>
        private void MainModel_Binding113_Calculate()
        {
            var p = this.InputMediaDeviceInfos.CurrentItem;
            // If _InputMasterVolumeLevel has a staged new value of 40, the current item's
            // _MasterVolumeLevel gets 40 as its new value. It keeps its applied value until
            // ApplyNewValue runs.
            p._MasterVolumeLevel.SetNewValue(p, this._InputMasterVolumeLevel.NewValue);
        }
        /// <summary>
        /// Fires during coercion of _InputMasterVolumeLevel and restages the device-side value, so
        /// both staged values stay equal before either is applied.
        /// </summary>
        private static void MainModel_Binding113_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding113_Calculate();
        }
        private static void MainModel_Binding113_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // The target item is looked up at call time, so the Changing and Changed phases reach
            // whichever item is current when the event fires.
            var p = ((MainModel)Parameter).InputMediaDeviceInfos.CurrentItem;
            p._MasterVolumeLevel.BeforeApplyNewValue(p);
        }
        private static void MainModel_Binding113_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Commits the staged _MasterVolumeLevel on the current item, ending the change that
            // the Changing handler began.
            var p = ((MainModel)Parameter).InputMediaDeviceInfos.CurrentItem;
            p._MasterVolumeLevel.ApplyNewValue(p);
        }
        //[{CodeBlockEnd:b08fdad2-fe23-409a-9934-002bbc817f86}]
        #endregion MainModel_Binding113 'MainModel._InputMasterVolumeLevel (BeldaZa.MainModel) = InputMediaDeviceInfos.CurrentItem._MasterVolumeLevel (GALTAVIA.InputDeviceInfo)'
        #region MainModel_Binding114 'MainModel._InputVolumeRangeMin (BeldaZa.MainModel) = InputMediaDeviceInfos.CurrentItem._ScalarVolumeRangeMin (GALTAVIA.InputDeviceInfo)'
        //[{CodeBlockStart:2bc3e1fa-c738-48ed-8ec2-f7ef1898d120}]
        private void MainModel_Binding114_DecrementDependencyCounter()
        {
            // Same 2-to-1 deactivation test as the other bindings; calls that take the counter
            // from 1 to 0 or below leave the handlers alone.
            if (this.MainModel_Binding114_DependencyCounter-- == 2)
            {
                // This binding has been deactivated.
                // Stop listening to the property value change events.
                var p = this.InputMediaDeviceInfos.CurrentItem;
                // The handlers are removed from the object CurrentItem returns at deactivation,
                // using the handles saved at activation, and each handle is zeroed afterwards.
                p._ScalarVolumeRangeMin.RemoveCoercing(p, _MainModel_Binding114_Parameter0_Coercing, this.MainModel_Binding114_Parameter0_Coercing_CallbackHandle, this);
                this.MainModel_Binding114_Parameter0_Coercing_CallbackHandle = 0;
                p._ScalarVolumeRangeMin.RemoveChanging(p, _MainModel_Binding114_Parameter0_Changing, this.MainModel_Binding114_Parameter0_Changing_CallbackHandle, this);
                this.MainModel_Binding114_Parameter0_Changing_CallbackHandle = 0;
                p._ScalarVolumeRangeMin.RemoveChanged(p, _MainModel_Binding114_Parameter0_Changed, this.MainModel_Binding114_Parameter0_Changed_CallbackHandle, this);
                this.MainModel_Binding114_Parameter0_Changed_CallbackHandle = 0;
                var p0 = this;
                // Only a reference-typed target is reset to its DefaultValue on deactivation, so
                // it stops holding the value taken from the source. A value-typed
                // _InputVolumeRangeMin keeps its last value.
                if (p0._InputVolumeRangeMin.IsReferenceType)
                    p0._InputVolumeRangeMin.SetValue(p0, p0._InputVolumeRangeMin.DefaultValue);
            }
        }
        private void MainModel_Binding114_IncrementDependencyCounter()
        {
            // Activates on the 1-to-2 step, like the other bindings in this class.
            if (++this.MainModel_Binding114_DependencyCounter == 2)
            {
                // This binding has been activated.
                // Start listening to the property value change events.
                var p = this.InputMediaDeviceInfos.CurrentItem;
                // Subscribes to the current item's _ScalarVolumeRangeMin with this model as
                // Parameter, so the static handlers can reach _InputVolumeRangeMin.
                this.MainModel_Binding114_Parameter0_Coercing_CallbackHandle = p._ScalarVolumeRangeMin.AddCoercing(p, _MainModel_Binding114_Parameter0_Coercing, this);
                this.MainModel_Binding114_Parameter0_Changing_CallbackHandle = p._ScalarVolumeRangeMin.AddChanging(p, _MainModel_Binding114_Parameter0_Changing, this);
                this.MainModel_Binding114_Parameter0_Changed_CallbackHandle = p._ScalarVolumeRangeMin.AddChanged(p, _MainModel_Binding114_Parameter0_Changed, this);
                // Update the binding target property value.
                var p0 = this;
                // Pushes the current minimum into _InputVolumeRangeMin at activation by staging it
                // and then running the same before-apply and apply steps the event handlers use.
                this.MainModel_Binding114_Calculate();
                p0._InputVolumeRangeMin.BeforeApplyNewValue(p0);
                p0._InputVolumeRangeMin.ApplyNewValue(p0);
            }
        }
        private void MainModel_Binding114_Calculate()
        {
            // If the current item's _ScalarVolumeRangeMin has a pending value of 0, this stages 0
            // for _InputVolumeRangeMin. Through Binding118 that value can in turn reach
            // _InputLevelSlider_Minimum.
            this._InputVolumeRangeMin.SetNewValue(this, this.InputMediaDeviceInfos.CurrentItem._ScalarVolumeRangeMin.NewValue);
        }
        /// <summary>
        /// Registered on the device minimum's coercion; it keeps the model's staged minimum equal
        /// to the device's staged minimum.
        /// </summary>
        private static void MainModel_Binding114_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding114_Calculate();
        }
        /// <summary>
        /// Begins applying _InputVolumeRangeMin in the same phase in which the device minimum
        /// begins its change.
        /// </summary>
        private static void MainModel_Binding114_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputVolumeRangeMin.BeforeApplyNewValue(p);
        }
        /// <summary>
        /// Finishes applying _InputVolumeRangeMin once the device minimum has changed.
        /// </summary>
        private static void MainModel_Binding114_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputVolumeRangeMin.ApplyNewValue(p);
        }
        //[{CodeBlockEnd:2bc3e1fa-c738-48ed-8ec2-f7ef1898d120}]
        #endregion MainModel_Binding114 'MainModel._InputVolumeRangeMin (BeldaZa.MainModel) = InputMediaDeviceInfos.CurrentItem._ScalarVolumeRangeMin (GALTAVIA.InputDeviceInfo)'
        #region MainModel_Binding115 'MainModel._InputVolumeRangeMax (BeldaZa.MainModel) = InputMediaDeviceInfos.CurrentItem._ScalarVolumeRangeMax (GALTAVIA.InputDeviceInfo)'
        //[{CodeBlockStart:6d6a7179-4437-4c5a-9eec-0e67d82b10e2}]
        private void MainModel_Binding115_DecrementDependencyCounter()
        {
            // Deactivates only on the step from 2 to 1, with the same handler removal as the
            // minimum binding, but on _ScalarVolumeRangeMax.
            if (this.MainModel_Binding115_DependencyCounter-- == 2)
            {
                // This binding has been deactivated.
                // Stop listening to the property value change events.
                var p = this.InputMediaDeviceInfos.CurrentItem;
                // Removal targets the object CurrentItem returns now, using the handles stored
                // when the binding was activated.
                p._ScalarVolumeRangeMax.RemoveCoercing(p, _MainModel_Binding115_Parameter0_Coercing, this.MainModel_Binding115_Parameter0_Coercing_CallbackHandle, this);
                this.MainModel_Binding115_Parameter0_Coercing_CallbackHandle = 0;
                p._ScalarVolumeRangeMax.RemoveChanging(p, _MainModel_Binding115_Parameter0_Changing, this.MainModel_Binding115_Parameter0_Changing_CallbackHandle, this);
                this.MainModel_Binding115_Parameter0_Changing_CallbackHandle = 0;
                p._ScalarVolumeRangeMax.RemoveChanged(p, _MainModel_Binding115_Parameter0_Changed, this.MainModel_Binding115_Parameter0_Changed_CallbackHandle, this);
                this.MainModel_Binding115_Parameter0_Changed_CallbackHandle = 0;
                var p0 = this;
                // A reference-typed _InputVolumeRangeMax is reset to its DefaultValue; a
                // value-typed one keeps its last value.
                if (p0._InputVolumeRangeMax.IsReferenceType)
                    p0._InputVolumeRangeMax.SetValue(p0, p0._InputVolumeRangeMax.DefaultValue);
            }
        }
        private void MainModel_Binding115_IncrementDependencyCounter()
        {
            // The second increment from zero attaches the handlers to the current item's maximum
            // and copies its value across.
            if (++this.MainModel_Binding115_DependencyCounter == 2)
            {
                // This binding has been activated.
                // Start listening to the property value change events.
                var p = this.InputMediaDeviceInfos.CurrentItem;
                // Passes this model as Parameter so the static handlers below can reach
                // _InputVolumeRangeMax.
                this.MainModel_Binding115_Parameter0_Coercing_CallbackHandle = p._ScalarVolumeRangeMax.AddCoercing(p, _MainModel_Binding115_Parameter0_Coercing, this);
                this.MainModel_Binding115_Parameter0_Changing_CallbackHandle = p._ScalarVolumeRangeMax.AddChanging(p, _MainModel_Binding115_Parameter0_Changing, this);
                this.MainModel_Binding115_Parameter0_Changed_CallbackHandle = p._ScalarVolumeRangeMax.AddChanged(p, _MainModel_Binding115_Parameter0_Changed, this);
                // Update the binding target property value.
                var p0 = this;
                // Stages and then applies the device maximum immediately, so the model's maximum
                // is correct from the moment of activation.
                this.MainModel_Binding115_Calculate();
                p0._InputVolumeRangeMax.BeforeApplyNewValue(p0);
                p0._InputVolumeRangeMax.ApplyNewValue(p0);
            }
        }
        private void MainModel_Binding115_Calculate()
        {
            // Copies the pending value, not the applied one, so the target mirrors the device
            // maximum while that change is still in progress.
            this._InputVolumeRangeMax.SetNewValue(this, this.InputMediaDeviceInfos.CurrentItem._ScalarVolumeRangeMax.NewValue);
        }
        /// <summary>
        /// Keeps the staged maximum in step whenever the device maximum is coerced.
        /// </summary>
        private static void MainModel_Binding115_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding115_Calculate();
        }
        private static void MainModel_Binding115_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputVolumeRangeMax.BeforeApplyNewValue(p);
        }
        /// <summary>
        /// Commits _InputVolumeRangeMax after the device maximum has changed.
        /// </summary>
        private static void MainModel_Binding115_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputVolumeRangeMax.ApplyNewValue(p);
        }
        //[{CodeBlockEnd:6d6a7179-4437-4c5a-9eec-0e67d82b10e2}]
        #endregion MainModel_Binding115 'MainModel._InputVolumeRangeMax (BeldaZa.MainModel) = InputMediaDeviceInfos.CurrentItem._ScalarVolumeRangeMax (GALTAVIA.InputDeviceInfo)'
        #region MainModel_Binding116 'MainModel._InputLevelSlider_Value (BeldaZa.MainModel) = _InputMasterVolumeLevel (BeldaZa.MainModel)'
        //[{CodeBlockStart:60eab4ea-f405-43c8-84b0-f3c1ff3a2167}]
        private void MainModel_Binding116_DecrementDependencyCounter()
        {
            // Deactivates on the step from 2 to 1 and stops listening to _InputMasterVolumeLevel.
            if (this.MainModel_Binding116_DependencyCounter-- == 2)
            {
                var p = this;
                // This binding has been deactivated.
                // Stop listening to the property value change events.
                p._InputMasterVolumeLevel.RemoveCoercing(p, _MainModel_Binding116_Parameter0_Coercing, this.MainModel_Binding116_Parameter0_Coercing_CallbackHandle, this);
                this.MainModel_Binding116_Parameter0_Coercing_CallbackHandle = 0;
                p._InputMasterVolumeLevel.RemoveChanging(p, _MainModel_Binding116_Parameter0_Changing, this.MainModel_Binding116_Parameter0_Changing_CallbackHandle, this);
                this.MainModel_Binding116_Parameter0_Changing_CallbackHandle = 0;
                p._InputMasterVolumeLevel.RemoveChanged(p, _MainModel_Binding116_Parameter0_Changed, this.MainModel_Binding116_Parameter0_Changed_CallbackHandle, this);
                this.MainModel_Binding116_Parameter0_Changed_CallbackHandle = 0;
                var p0 = this;
                // A reference-typed slider value is reset to its default on deactivation; a
                // value-typed one keeps its last level.
                if (p0._InputLevelSlider_Value.IsReferenceType)
                    p0._InputLevelSlider_Value.SetValue(p0, p0._InputLevelSlider_Value.DefaultValue);
            }
        }
        private void MainModel_Binding116_IncrementDependencyCounter()
        {
            // Activation on the 1-to-2 step makes the slider value track the model's master level.
            if (++this.MainModel_Binding116_DependencyCounter == 2)
            {
                // This binding has been activated.
                // Start listening to the property value change events.
                var p = this;
                // Listens to this model's own _InputMasterVolumeLevel, so both the source and the
                // target live on MainModel.
                this.MainModel_Binding116_Parameter0_Coercing_CallbackHandle = p._InputMasterVolumeLevel.AddCoercing(p, _MainModel_Binding116_Parameter0_Coercing, this);
                this.MainModel_Binding116_Parameter0_Changing_CallbackHandle = p._InputMasterVolumeLevel.AddChanging(p, _MainModel_Binding116_Parameter0_Changing, this);
                this.MainModel_Binding116_Parameter0_Changed_CallbackHandle = p._InputMasterVolumeLevel.AddChanged(p, _MainModel_Binding116_Parameter0_Changed, this);
                // Update the binding target property value.
                var p0 = this;
                // Pushes the current master level into the slider value right away.
                this.MainModel_Binding116_Calculate();
                p0._InputLevelSlider_Value.BeforeApplyNewValue(p0);
                p0._InputLevelSlider_Value.ApplyNewValue(p0);
            }
        }
        private void MainModel_Binding116_Calculate()
        {
            // Stages the master level's pending value as the slider's new value. A pending level
            // of 40, for example, gives a slider value of 40 once applied.
            this._InputLevelSlider_Value.SetNewValue(this, this._InputMasterVolumeLevel.NewValue);
        }
        /// <summary>
        /// Restages the slider value whenever the master level is coerced.
        /// </summary>
        private static void MainModel_Binding116_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding116_Calculate();
        }
        /// <summary>
        /// Lets the slider value begin applying in the master level's Changing phase.
        /// </summary>
        private static void MainModel_Binding116_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputLevelSlider_Value.BeforeApplyNewValue(p);
        }
        /// <summary>
        /// Commits the slider value after the master level has changed.
        /// </summary>
        private static void MainModel_Binding116_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputLevelSlider_Value.ApplyNewValue(p);
        }
        //[{CodeBlockEnd:60eab4ea-f405-43c8-84b0-f3c1ff3a2167}]
        #endregion MainModel_Binding116 'MainModel._InputLevelSlider_Value (BeldaZa.MainModel) = _InputMasterVolumeLevel (BeldaZa.MainModel)'
        #region MainModel_Binding117 'MainModel._InputMasterVolumeLevel (BeldaZa.MainModel) = _InputLevelSlider_Value (BeldaZa.MainModel)'
        //[{CodeBlockStart:8e915e68-6423-41a2-a09c-56f65f48a4e6}]
        private void MainModel_Binding117_DecrementDependencyCounter()
        {
            // Deactivates on the step from 2 to 1. Unlike Binding116, no default reset follows, so
            // _InputMasterVolumeLevel keeps its value.
            if (this.MainModel_Binding117_DependencyCounter-- == 2)
            {
                var p = this;
                // This binding has been deactivated.
                // Stop listening to the property value change events.
                p._InputLevelSlider_Value.RemoveCoercing(p, _MainModel_Binding117_Parameter0_Coercing, this.MainModel_Binding117_Parameter0_Coercing_CallbackHandle, this);
                this.MainModel_Binding117_Parameter0_Coercing_CallbackHandle = 0;
                p._InputLevelSlider_Value.RemoveChanging(p, _MainModel_Binding117_Parameter0_Changing, this.MainModel_Binding117_Parameter0_Changing_CallbackHandle, this);
                this.MainModel_Binding117_Parameter0_Changing_CallbackHandle = 0;
                p._InputLevelSlider_Value.RemoveChanged(p, _MainModel_Binding117_Parameter0_Changed, this.MainModel_Binding117_Parameter0_Changed_CallbackHandle, this);
                this.MainModel_Binding117_Parameter0_Changed_CallbackHandle = 0;
            }
        }
        private void MainModel_Binding117_IncrementDependencyCounter()
        {
            // Activation makes the slider the source of the master level, the reverse of
            // Binding116.
            if (++this.MainModel_Binding117_DependencyCounter == 2)
            {
                // This binding has been activated.
                // Start listening to the property value change events.
                var p = this;
                // Handlers go on _InputLevelSlider_Value, the source for this direction, and their
                // handles are kept for removal.
                this.MainModel_Binding117_Parameter0_Coercing_CallbackHandle = p._InputLevelSlider_Value.AddCoercing(p, _MainModel_Binding117_Parameter0_Coercing, this);
                this.MainModel_Binding117_Parameter0_Changing_CallbackHandle = p._InputLevelSlider_Value.AddChanging(p, _MainModel_Binding117_Parameter0_Changing, this);
                this.MainModel_Binding117_Parameter0_Changed_CallbackHandle = p._InputLevelSlider_Value.AddChanged(p, _MainModel_Binding117_Parameter0_Changed, this);
                // Update the binding target property value.
                var p0 = this;
                // At activation the master level immediately takes the slider's current value.
                this.MainModel_Binding117_Calculate();
                p0._InputMasterVolumeLevel.BeforeApplyNewValue(p0);
                p0._InputMasterVolumeLevel.ApplyNewValue(p0);
            }
        }
        private void MainModel_Binding117_Calculate()
        {
            // Together with Binding116, this makes _InputMasterVolumeLevel and
            // _InputLevelSlider_Value each other's source. The master level is also the source
            // that Binding113 copies to the current item.
            this._InputMasterVolumeLevel.SetNewValue(this, this._InputLevelSlider_Value.NewValue);
        }
        /// <summary>
        /// Restages the master level whenever the slider value is coerced.
        /// </summary>
        private static void MainModel_Binding117_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding117_Calculate();
        }
        /// <summary>
        /// Starts applying the master level in the slider's Changing phase.
        /// </summary>
        private static void MainModel_Binding117_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputMasterVolumeLevel.BeforeApplyNewValue(p);
        }
        /// <summary>
        /// Commits the master level after the slider value has changed.
        /// </summary>
        private static void MainModel_Binding117_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputMasterVolumeLevel.ApplyNewValue(p);
        }
        //[{CodeBlockEnd:8e915e68-6423-41a2-a09c-56f65f48a4e6}]
        #endregion MainModel_Binding117 'MainModel._InputMasterVolumeLevel (BeldaZa.MainModel) = _InputLevelSlider_Value (BeldaZa.MainModel)'
        #region MainModel_Binding118 'MainModel._InputLevelSlider_Minimum (BeldaZa.MainModel) = _InputVolumeRangeMin (BeldaZa.MainModel)'
        //[{CodeBlockStart:2ab99536-2ec9-45cb-a255-08be1382b48a}]
        private void MainModel_Binding118_DecrementDependencyCounter()
        {
            // Deactivates on the step from 2 to 1 and stops listening to _InputVolumeRangeMin.
            if (this.MainModel_Binding118_DependencyCounter-- == 2)
            {
                var p = this;
                // This binding has been deactivated.
                // Stop listening to the property value change events.
                p._InputVolumeRangeMin.RemoveCoercing(p, _MainModel_Binding118_Parameter0_Coercing, this.MainModel_Binding118_Parameter0_Coercing_CallbackHandle, this);
                this.MainModel_Binding118_Parameter0_Coercing_CallbackHandle = 0;
                p._InputVolumeRangeMin.RemoveChanging(p, _MainModel_Binding118_Parameter0_Changing, this.MainModel_Binding118_Parameter0_Changing_CallbackHandle, this);
                this.MainModel_Binding118_Parameter0_Changing_CallbackHandle = 0;
                p._InputVolumeRangeMin.RemoveChanged(p, _MainModel_Binding118_Parameter0_Changed, this.MainModel_Binding118_Parameter0_Changed_CallbackHandle, this);
                this.MainModel_Binding118_Parameter0_Changed_CallbackHandle = 0;
                var p0 = this;
                // A reference-typed slider minimum falls back to its DefaultValue; a value-typed
                // one keeps its last value.
                if (p0._InputLevelSlider_Minimum.IsReferenceType)
                    p0._InputLevelSlider_Minimum.SetValue(p0, p0._InputLevelSlider_Minimum.DefaultValue);
            }
        }
        private void MainModel_Binding118_IncrementDependencyCounter()
        {
            // Activation makes the slider minimum follow the model's minimum, which Binding114
            // fills from the device.
            if (++this.MainModel_Binding118_DependencyCounter == 2)
            {
                // This binding has been activated.
                // Start listening to the property value change events.
                var p = this;
                // The handlers and their handles belong to _InputVolumeRangeMin, this binding's
                // source.
                this.MainModel_Binding118_Parameter0_Coercing_CallbackHandle = p._InputVolumeRangeMin.AddCoercing(p, _MainModel_Binding118_Parameter0_Coercing, this);
                this.MainModel_Binding118_Parameter0_Changing_CallbackHandle = p._InputVolumeRangeMin.AddChanging(p, _MainModel_Binding118_Parameter0_Changing, this);
                this.MainModel_Binding118_Parameter0_Changed_CallbackHandle = p._InputVolumeRangeMin.AddChanged(p, _MainModel_Binding118_Parameter0_Changed, this);
                // Update the binding target property value.
                var p0 = this;
                // The slider minimum takes the model's current minimum immediately on activation.
                this.MainModel_Binding118_Calculate();
                p0._InputLevelSlider_Minimum.BeforeApplyNewValue(p0);
                p0._InputLevelSlider_Minimum.ApplyNewValue(p0);
            }
        }
        private void MainModel_Binding118_Calculate()
        {
            // A pending minimum of 0 becomes the slider's staged minimum of 0.
            this._InputLevelSlider_Minimum.SetNewValue(this, this._InputVolumeRangeMin.NewValue);
        }
        /// <summary>
        /// Keeps the slider's staged minimum in step with _InputVolumeRangeMin during coercion.
        /// </summary>
        private static void MainModel_Binding118_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding118_Calculate();
        }
        /// <summary>
        /// Starts applying the slider minimum in the source's Changing phase.
        /// </summary>
        private static void MainModel_Binding118_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputLevelSlider_Minimum.BeforeApplyNewValue(p);
        }
        /// <summary>
        /// Commits the slider minimum after _InputVolumeRangeMin has changed.
        /// </summary>
        private static void MainModel_Binding118_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputLevelSlider_Minimum.ApplyNewValue(p);
        }
        //[{CodeBlockEnd:2ab99536-2ec9-45cb-a255-08be1382b48a}]
        #endregion MainModel_Binding118 'MainModel._InputLevelSlider_Minimum (BeldaZa.MainModel) = _InputVolumeRangeMin (BeldaZa.MainModel)'
        #region MainModel_Binding119 'MainModel._InputLevelSlider_Maximum (BeldaZa.MainModel) = _InputVolumeRangeMax (BeldaZa.MainModel)'
        //[{CodeBlockStart:9444e898-dce5-4334-b52b-be0247f70221}]
        private void MainModel_Binding119_DecrementDependencyCounter()
        {
            // Deactivates on the step from 2 to 1 and stops listening to _InputVolumeRangeMax.
            if (this.MainModel_Binding119_DependencyCounter-- == 2)
            {
                var p = this;
                // This binding has been deactivated.
                // Stop listening to the property value change events.
                p._InputVolumeRangeMax.RemoveCoercing(p, _MainModel_Binding119_Parameter0_Coercing, this.MainModel_Binding119_Parameter0_Coercing_CallbackHandle, this);
                this.MainModel_Binding119_Parameter0_Coercing_CallbackHandle = 0;
                p._InputVolumeRangeMax.RemoveChanging(p, _MainModel_Binding119_Parameter0_Changing, this.MainModel_Binding119_Parameter0_Changing_CallbackHandle, this);
                this.MainModel_Binding119_Parameter0_Changing_CallbackHandle = 0;
                p._InputVolumeRangeMax.RemoveChanged(p, _MainModel_Binding119_Parameter0_Changed, this.MainModel_Binding119_Parameter0_Changed_CallbackHandle, this);
                this.MainModel_Binding119_Parameter0_Changed_CallbackHandle = 0;
                var p0 = this;
                // A reference-typed slider maximum falls back to its DefaultValue; a value-typed
                // one keeps its last value.
                if (p0._InputLevelSlider_Maximum.IsReferenceType)
                    p0._InputLevelSlider_Maximum.SetValue(p0, p0._InputLevelSlider_Maximum.DefaultValue);
            }
        }
        private void MainModel_Binding119_IncrementDependencyCounter()
        {
            // Activation makes the slider maximum follow the model's maximum, which Binding115
            // fills from the device.
            if (++this.MainModel_Binding119_DependencyCounter == 2)
            {
                // This binding has been activated.
                // Start listening to the property value change events.
                var p = this;
                // Handles from these Add calls are needed by the matching Remove calls in the
                // decrement method.
                this.MainModel_Binding119_Parameter0_Coercing_CallbackHandle = p._InputVolumeRangeMax.AddCoercing(p, _MainModel_Binding119_Parameter0_Coercing, this);
                this.MainModel_Binding119_Parameter0_Changing_CallbackHandle = p._InputVolumeRangeMax.AddChanging(p, _MainModel_Binding119_Parameter0_Changing, this);
                this.MainModel_Binding119_Parameter0_Changed_CallbackHandle = p._InputVolumeRangeMax.AddChanged(p, _MainModel_Binding119_Parameter0_Changed, this);
                // Update the binding target property value.
                var p0 = this;
                // The slider maximum takes the model's current maximum immediately on activation.
                this.MainModel_Binding119_Calculate();
                p0._InputLevelSlider_Maximum.BeforeApplyNewValue(p0);
                p0._InputLevelSlider_Maximum.ApplyNewValue(p0);
            }
        }
        private void MainModel_Binding119_Calculate()
        {
            // Stages the model's pending maximum as the slider's new maximum; it is applied by the
            // two handlers below.
            this._InputLevelSlider_Maximum.SetNewValue(this, this._InputVolumeRangeMax.NewValue);
        }
        /// <summary>
        /// Restages the slider maximum whenever _InputVolumeRangeMax is coerced.
        /// </summary>
        private static void MainModel_Binding119_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding119_Calculate();
        }
        /// <summary>
        /// Starts applying the slider maximum in the source's Changing phase.
        /// </summary>
        private static void MainModel_Binding119_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputLevelSlider_Maximum.BeforeApplyNewValue(p);
        }
        /// <summary>
        /// Commits the slider maximum after _InputVolumeRangeMax has changed, which ends this
        /// binding's update cycle.
        /// </summary>
        private static void MainModel_Binding119_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var p = ((MainModel)Parameter);
            p._InputLevelSlider_Maximum.ApplyNewValue(p);
        }
        //[{CodeBlockEnd:9444e898-dce5-4334-b52b-be0247f70221}]
        #endregion MainModel_Binding119 'MainModel._InputLevelSlider_Maximum (BeldaZa.MainModel) = _InputVolumeRangeMax (BeldaZa.MainModel)'
    }
    //[{CodeBlockEnd:2518a9f9-9013-4450-8660-c991b0c14c3b}]
}
