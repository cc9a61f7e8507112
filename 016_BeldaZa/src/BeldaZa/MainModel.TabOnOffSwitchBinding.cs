/*
 * Keeps several boolean-valued bindable properties in step through callbacks that run when their
 * sources change. Binding 29 copies this model's pending _EnableEQ value to the _EnableEQ of the
 * view model returned by EFX. Binding 30 derives _TabOnOffSwitch_IsChecked from
 * _TabButtonEQ_IsChecked, _EnableEQ, _EnableInput and _IntelApoCanCommunicate, and binding 31
 * writes _TabOnOffSwitch_IsChecked back into _EnableEQ while _TabButtonEQ_IsChecked is set. Each
 * binding attaches coercing, changing and changed callbacks to its sources when its dependency
 * counter passes a fixed value, and bindings 30 and 31 detach them when the counter steps back.
 * Every coercing callback runs the binding's Calculate, which stages a target value with
 * SetNewValue, and the changing and changed callbacks then run BeforeApplyNewValue and
 * ApplyNewValue on that target, so the target moves through the same phases as its source.
 */
namespace BeldaZa
{
    using Brinenia.Framework;
    using GALTAVIA;
    
    
    [IsAssignableFrom(typeof(IPropertyOwner), typeof(IMainModel), false)]
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        
        /// <summary>
        /// Attaches binding 29 to its single source, this model's _EnableEQ, and at once pushes the
        /// current value to the target so the target does not wait for the next source change.
        /// </summary>
        private void MainModel_Binding29_IncrementDependencyCounter()
        {
            // The post-increment compares the old count, so the block runs only on the step from 1
            // to 2. Example: a count of 1 passes the test and becomes 2, and a later call sees 2,
            // fails the test and becomes 3. This keeps the callbacks from being attached twice.
            if ((this.MainModel_Binding29_DependencyCounter++ == 1))
            {
                // The returned handles are kept in fields so that the same registrations can be
                // identified when they are removed. Passing this as the parameter is what lets the
                // static callbacks below cast it back to MainModel.
                this.MainModel_Binding29_Parameter0_Coercing_CallbackHandle = this._EnableEQ.AddCoercing<IPropertyOwner>(this, _MainModel_Binding29_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding29_Parameter0_Changing_CallbackHandle = this._EnableEQ.AddChanging<IPropertyOwner>(this, _MainModel_Binding29_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding29_Parameter0_Changed_CallbackHandle = this._EnableEQ.AddChanged<IPropertyOwner>(this, _MainModel_Binding29_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // EFX is read once and held in a local, so the staging and both apply phases below
                // all work on the same target object.
                TALLALIO.ViewModel targetObjectShortcut_global = EFX;
                // The value must be staged by Calculate before the two apply phases run, because
                // BeforeApplyNewValue and ApplyNewValue act on whatever SetNewValue last set.
                this.MainModel_Binding29_Calculate();
                // BeforeApplyNewValue and then ApplyNewValue run in the same order as the changing
                // and changed callbacks, so this first push to the target goes through the same
                // steps as a push caused by a source change.
                targetObjectShortcut_global._EnableEQ.BeforeApplyNewValue(targetObjectShortcut_global);
                targetObjectShortcut_global._EnableEQ.ApplyNewValue(targetObjectShortcut_global);
            }
        }
        
        /// <summary>
        /// Stages the target value for binding 29. It is called both when the binding is attached
        /// and from the coercing callback.
        /// </summary>
        private void MainModel_Binding29_Calculate()
        {
            TALLALIO.ViewModel targetObjectShortcut = EFX;
            // The source's NewValue is read, not its committed value, so the target gets the value
            // that is pending in the same change cycle. EFX is read again on each call, so the
            // target is whatever object EFX returns at that moment.
            targetObjectShortcut._EnableEQ.SetNewValue(targetObjectShortcut, _EnableEQ.NewValue);
        }
        
        /// <summary>
        /// Runs during the coercing phase of _EnableEQ. The parameter is the MainModel passed when
        /// the callback was registered, and the cast depends on that.
        /// </summary>
        private static void MainModel_Binding29_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)(Parameter)).MainModel_Binding29_Calculate();
        }
        
        /// <summary>
        /// Runs during the changing phase of the source and moves the target's _EnableEQ into the
        /// same phase, using the value Calculate staged earlier.
        /// </summary>
        private static void MainModel_Binding29_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            TALLALIO.ViewModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter)).EFX;
            targetObjectShortcut._EnableEQ.BeforeApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Runs during the changed phase of the source and commits the value that was staged on the
        /// target's _EnableEQ.
        /// </summary>
        private static void MainModel_Binding29_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            TALLALIO.ViewModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter)).EFX;
            targetObjectShortcut._EnableEQ.ApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Attaches binding 30 to its four sources, then stages and applies
        /// _TabOnOffSwitch_IsChecked so it matches their current values right away.
        /// </summary>
        private void MainModel_Binding30_IncrementDependencyCounter()
        {
            // The test compares the count before the increment, so the callbacks are added only on
            // the step from 4 to 5. Further increments skip the block, so each registration exists
            // at most once.
            if ((this.MainModel_Binding30_DependencyCounter++ == 4))
            {
                // Each source gets a coercing callback that restages the switch, a changing
                // callback that runs BeforeApplyNewValue and a changed callback that runs
                // ApplyNewValue. The handles are stored for the matching Remove calls in the
                // decrement method.
                this.MainModel_Binding30_Parameter1_Coercing_CallbackHandle = this._TabButtonEQ_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding30_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter1_Changing_CallbackHandle = this._TabButtonEQ_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding30_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter1_Changed_CallbackHandle = this._TabButtonEQ_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding30_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter2_Coercing_CallbackHandle = this._EnableEQ.AddCoercing<IPropertyOwner>(this, _MainModel_Binding30_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter2_Changing_CallbackHandle = this._EnableEQ.AddChanging<IPropertyOwner>(this, _MainModel_Binding30_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter2_Changed_CallbackHandle = this._EnableEQ.AddChanged<IPropertyOwner>(this, _MainModel_Binding30_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter3_Coercing_CallbackHandle = this._EnableInput.AddCoercing<IPropertyOwner>(this, _MainModel_Binding30_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter3_Changing_CallbackHandle = this._EnableInput.AddChanging<IPropertyOwner>(this, _MainModel_Binding30_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter3_Changed_CallbackHandle = this._EnableInput.AddChanged<IPropertyOwner>(this, _MainModel_Binding30_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter4_Coercing_CallbackHandle = this._IntelApoCanCommunicate.AddCoercing<IPropertyOwner>(this, _MainModel_Binding30_Parameter4_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter4_Changing_CallbackHandle = this._IntelApoCanCommunicate.AddChanging<IPropertyOwner>(this, _MainModel_Binding30_Parameter4_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding30_Parameter4_Changed_CallbackHandle = this._IntelApoCanCommunicate.AddChanged<IPropertyOwner>(this, _MainModel_Binding30_Parameter4_Changed, this, false, CallbackAddPosition.Last);
                // The value is staged from the sources' pending values and then put through both
                // apply phases in order, so the switch is in step as soon as the binding is
                // attached.
                this.MainModel_Binding30_Calculate();
                this._TabOnOffSwitch_IsChecked.BeforeApplyNewValue(this);
                this._TabOnOffSwitch_IsChecked.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Reverses MainModel_Binding30_IncrementDependencyCounter. Every registration is removed
        /// with the handle that the matching Add call returned.
        /// </summary>
        private void MainModel_Binding30_DecrementDependencyCounter()
        {
            // The count is compared before the decrement, so removal happens only on the step from
            // 5 to 4. This is the reverse of the step on which the increment added the callbacks,
            // so the callbacks exist only while the count stays at 5 or above.
            if ((this.MainModel_Binding30_DependencyCounter-- == 5))
            {
                // Each Remove call gets the same delegate and the stored handle. The handle is set
                // to zero right after, so a cleared handle shows that the registration was
                // removed.
                this._TabButtonEQ_IsChecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding30_Parameter1_Coercing, this.MainModel_Binding30_Parameter1_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter1_Coercing_CallbackHandle = ((int)(0));
                this._TabButtonEQ_IsChecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding30_Parameter1_Changing, this.MainModel_Binding30_Parameter1_Changing_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter1_Changing_CallbackHandle = ((int)(0));
                this._TabButtonEQ_IsChecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding30_Parameter1_Changed, this.MainModel_Binding30_Parameter1_Changed_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter1_Changed_CallbackHandle = ((int)(0));
                this._EnableEQ.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding30_Parameter2_Coercing, this.MainModel_Binding30_Parameter2_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter2_Coercing_CallbackHandle = ((int)(0));
                this._EnableEQ.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding30_Parameter2_Changing, this.MainModel_Binding30_Parameter2_Changing_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter2_Changing_CallbackHandle = ((int)(0));
                this._EnableEQ.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding30_Parameter2_Changed, this.MainModel_Binding30_Parameter2_Changed_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter2_Changed_CallbackHandle = ((int)(0));
                this._EnableInput.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding30_Parameter3_Coercing, this.MainModel_Binding30_Parameter3_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter3_Coercing_CallbackHandle = ((int)(0));
                this._EnableInput.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding30_Parameter3_Changing, this.MainModel_Binding30_Parameter3_Changing_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter3_Changing_CallbackHandle = ((int)(0));
                this._EnableInput.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding30_Parameter3_Changed, this.MainModel_Binding30_Parameter3_Changed_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter3_Changed_CallbackHandle = ((int)(0));
                this._IntelApoCanCommunicate.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding30_Parameter4_Coercing, this.MainModel_Binding30_Parameter4_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter4_Coercing_CallbackHandle = ((int)(0));
                this._IntelApoCanCommunicate.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding30_Parameter4_Changing, this.MainModel_Binding30_Parameter4_Changing_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter4_Changing_CallbackHandle = ((int)(0));
                this._IntelApoCanCommunicate.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding30_Parameter4_Changed, this.MainModel_Binding30_Parameter4_Changed_CallbackHandle, this, false);
                this.MainModel_Binding30_Parameter4_Changed_CallbackHandle = ((int)(0));
                // Once detached, the switch no longer follows its sources. Only a reference-type
                // property is reset to its default value. Any other type keeps the last value that
                // was applied.
                if (this._TabOnOffSwitch_IsChecked.IsReferenceType)
                {
                    this._TabOnOffSwitch_IsChecked.SetValue(this, this._TabOnOffSwitch_IsChecked.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Stages _TabOnOffSwitch_IsChecked from the pending values of all four sources. It runs
        /// during the coercing phase of any of them, so each source's own value is already staged
        /// when it is read.
        /// </summary>
        private void MainModel_Binding30_Calculate()
        {
            // The switch follows _EnableEQ when _TabButtonEQ_IsChecked is set, and otherwise
            // requires both _EnableInput and _IntelApoCanCommunicate. Example: with the tab button
            // true and _EnableEQ false, the result is false. With the tab button false,
            // _EnableInput true and _IntelApoCanCommunicate false, the result is also false, and
            // it becomes true only when both of those are true.
            this._TabOnOffSwitch_IsChecked.SetNewValue(this, (this._TabButtonEQ_IsChecked.NewValue ? this._EnableEQ.NewValue : (this._EnableInput.NewValue && this._IntelApoCanCommunicate.NewValue)));
        }
        
        /// <summary>
        /// Coercing callback on _TabButtonEQ_IsChecked. The switch value is recomputed here because
        /// changing the tab button changes which branch of the condition is used.
        /// </summary>
        private static void MainModel_Binding30_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)(Parameter)).MainModel_Binding30_Calculate();
        }
        
        /// <summary>
        /// Moves the switch into its before-apply phase together with _TabButtonEQ_IsChecked, so
        /// the value staged during coercing is ready to commit.
        /// </summary>
        private static void MainModel_Binding30_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._TabOnOffSwitch_IsChecked.BeforeApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Commits the staged switch value in the changed phase of _TabButtonEQ_IsChecked.
        /// </summary>
        private static void MainModel_Binding30_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._TabOnOffSwitch_IsChecked.ApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Coercing callback on _EnableEQ. This value only affects the result when
        /// _TabButtonEQ_IsChecked is set, but the switch is restaged on every change either way.
        /// </summary>
        private static void MainModel_Binding30_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)(Parameter)).MainModel_Binding30_Calculate();
        }
        
        /// <summary>
        /// Moves the switch into its before-apply phase alongside _EnableEQ.
        /// </summary>
        private static void MainModel_Binding30_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._TabOnOffSwitch_IsChecked.BeforeApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Commits the switch value in the changed phase of _EnableEQ.
        /// </summary>
        private static void MainModel_Binding30_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._TabOnOffSwitch_IsChecked.ApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Coercing callback on _EnableInput, which only affects the result when
        /// _TabButtonEQ_IsChecked is not set.
        /// </summary>
        private static void MainModel_Binding30_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)(Parameter)).MainModel_Binding30_Calculate();
        }
        
        /// <summary>
        /// Moves the switch into its before-apply phase alongside _EnableInput.
        /// </summary>
        private static void MainModel_Binding30_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._TabOnOffSwitch_IsChecked.BeforeApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Commits the switch value in the changed phase of _EnableInput.
        /// </summary>
        private static void MainModel_Binding30_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._TabOnOffSwitch_IsChecked.ApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Coercing callback on _IntelApoCanCommunicate, which is the second operand of the
        /// &amp;&amp; in Calculate.
        /// </summary>
        private static void MainModel_Binding30_Parameter4_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)(Parameter)).MainModel_Binding30_Calculate();
        }
        
        /// <summary>
        /// Moves the switch into its before-apply phase alongside _IntelApoCanCommunicate.
        /// </summary>
        private static void MainModel_Binding30_Parameter4_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._TabOnOffSwitch_IsChecked.BeforeApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Commits the switch value in the changed phase of _IntelApoCanCommunicate, which ends the
        /// last of the four update paths.
        /// </summary>
        private static void MainModel_Binding30_Parameter4_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._TabOnOffSwitch_IsChecked.ApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Attaches binding 31 to _TabOnOffSwitch_IsChecked, _TabButtonEQ_IsChecked and _EnableEQ.
        /// _EnableEQ is both a source and the target of this binding, and binding 30 also reads it.
        /// </summary>
        private void MainModel_Binding31_IncrementDependencyCounter()
        {
            // The count is compared before the increment, so registration happens only on the step
            // from 3 to 4. Later calls only raise the count.
            if ((this.MainModel_Binding31_DependencyCounter++ == 3))
            {
                // _EnableEQ gets callbacks on itself, so a change to it restages it through
                // Calculate. Calculate then either keeps that change or replaces it with the
                // switch value.
                this.MainModel_Binding31_Parameter1_Coercing_CallbackHandle = this._TabOnOffSwitch_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding31_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding31_Parameter1_Changing_CallbackHandle = this._TabOnOffSwitch_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding31_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding31_Parameter1_Changed_CallbackHandle = this._TabOnOffSwitch_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding31_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding31_Parameter2_Coercing_CallbackHandle = this._TabButtonEQ_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding31_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding31_Parameter2_Changing_CallbackHandle = this._TabButtonEQ_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding31_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding31_Parameter2_Changed_CallbackHandle = this._TabButtonEQ_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding31_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding31_Parameter3_Coercing_CallbackHandle = this._EnableEQ.AddCoercing<IPropertyOwner>(this, _MainModel_Binding31_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding31_Parameter3_Changing_CallbackHandle = this._EnableEQ.AddChanging<IPropertyOwner>(this, _MainModel_Binding31_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding31_Parameter3_Changed_CallbackHandle = this._EnableEQ.AddChanged<IPropertyOwner>(this, _MainModel_Binding31_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                // Stages _EnableEQ and runs both apply phases, so _EnableEQ picks up the switch
                // value at once if the tab button is already checked.
                this.MainModel_Binding31_Calculate();
                this._EnableEQ.BeforeApplyNewValue(this);
                this._EnableEQ.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Reverses MainModel_Binding31_IncrementDependencyCounter. Unlike binding 30, it only
        /// removes callbacks and clears handles. It does not reset _EnableEQ.
        /// </summary>
        private void MainModel_Binding31_DecrementDependencyCounter()
        {
            // The count is compared before the decrement, so removal happens only on the step from
            // 4 to 3, which matches the step on which the callbacks were added.
            if ((this.MainModel_Binding31_DependencyCounter-- == 4))
            {
                // Each removal uses the handle from the matching Add call, and the handle is then
                // set to zero.
                this._TabOnOffSwitch_IsChecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding31_Parameter1_Coercing, this.MainModel_Binding31_Parameter1_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding31_Parameter1_Coercing_CallbackHandle = ((int)(0));
                this._TabOnOffSwitch_IsChecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding31_Parameter1_Changing, this.MainModel_Binding31_Parameter1_Changing_CallbackHandle, this, false);
                this.MainModel_Binding31_Parameter1_Changing_CallbackHandle = ((int)(0));
                this._TabOnOffSwitch_IsChecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding31_Parameter1_Changed, this.MainModel_Binding31_Parameter1_Changed_CallbackHandle, this, false);
                this.MainModel_Binding31_Parameter1_Changed_CallbackHandle = ((int)(0));
                this._TabButtonEQ_IsChecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding31_Parameter2_Coercing, this.MainModel_Binding31_Parameter2_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding31_Parameter2_Coercing_CallbackHandle = ((int)(0));
                this._TabButtonEQ_IsChecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding31_Parameter2_Changing, this.MainModel_Binding31_Parameter2_Changing_CallbackHandle, this, false);
                this.MainModel_Binding31_Parameter2_Changing_CallbackHandle = ((int)(0));
                this._TabButtonEQ_IsChecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding31_Parameter2_Changed, this.MainModel_Binding31_Parameter2_Changed_CallbackHandle, this, false);
                this.MainModel_Binding31_Parameter2_Changed_CallbackHandle = ((int)(0));
                this._EnableEQ.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding31_Parameter3_Coercing, this.MainModel_Binding31_Parameter3_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding31_Parameter3_Coercing_CallbackHandle = ((int)(0));
                this._EnableEQ.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding31_Parameter3_Changing, this.MainModel_Binding31_Parameter3_Changing_CallbackHandle, this, false);
                this.MainModel_Binding31_Parameter3_Changing_CallbackHandle = ((int)(0));
                this._EnableEQ.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding31_Parameter3_Changed, this.MainModel_Binding31_Parameter3_Changed_CallbackHandle, this, false);
                this.MainModel_Binding31_Parameter3_Changed_CallbackHandle = ((int)(0));
            }
        }
        
        /// <summary>
        /// Stages _EnableEQ. While _TabButtonEQ_IsChecked is set it copies the switch. Otherwise it
        /// stages _EnableEQ's own pending value again, so the value is left as it was.
        /// </summary>
        private void MainModel_Binding31_Calculate()
        {
            // Example: with the tab button true and the switch true, _EnableEQ becomes true. With
            // the tab button false, a pending _EnableEQ of false stays false whatever the switch
            // holds. Together with binding 30, which sets the switch from _EnableEQ in the same
            // case, this keeps the two values equal while the tab button is checked.
            this._EnableEQ.SetNewValue(this, (this._TabButtonEQ_IsChecked.NewValue ? this._TabOnOffSwitch_IsChecked.NewValue : this._EnableEQ.NewValue));
        }
        
        /// <summary>
        /// Coercing callback on _TabOnOffSwitch_IsChecked. It restages _EnableEQ from the switch's
        /// pending value.
        /// </summary>
        private static void MainModel_Binding31_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)(Parameter)).MainModel_Binding31_Calculate();
        }
        
        /// <summary>
        /// Moves _EnableEQ into its before-apply phase alongside the switch.
        /// </summary>
        private static void MainModel_Binding31_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._EnableEQ.BeforeApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Commits _EnableEQ in the changed phase of the switch.
        /// </summary>
        private static void MainModel_Binding31_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._EnableEQ.ApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Coercing callback on _TabButtonEQ_IsChecked. It decides whether _EnableEQ copies the
        /// switch or keeps its own value.
        /// </summary>
        private static void MainModel_Binding31_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)(Parameter)).MainModel_Binding31_Calculate();
        }
        
        /// <summary>
        /// Moves _EnableEQ into its before-apply phase alongside _TabButtonEQ_IsChecked.
        /// </summary>
        private static void MainModel_Binding31_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._EnableEQ.BeforeApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Commits _EnableEQ in the changed phase of _TabButtonEQ_IsChecked.
        /// </summary>
        private static void MainModel_Binding31_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._EnableEQ.ApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Coercing callback on _EnableEQ itself. The value it stages may be the one already
        /// pending or, while the tab button is checked, the switch value in its place.
        /// </summary>
        private static void MainModel_Binding31_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)(Parameter)).MainModel_Binding31_Calculate();
        }
        
        /// <summary>
        /// Runs BeforeApplyNewValue on _EnableEQ during _EnableEQ's own changing phase.
        /// </summary>
        private static void MainModel_Binding31_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._EnableEQ.BeforeApplyNewValue(targetObjectShortcut);
        }
        
        /// <summary>
        /// Runs ApplyNewValue on _EnableEQ during its own changed phase, which completes the path
        /// by which binding 31 acts on its own target.
        /// </summary>
        private static void MainModel_Binding31_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel targetObjectShortcut = ((global::BeldaZa.MainModel)(Parameter));
            targetObjectShortcut._EnableEQ.ApplyNewValue(targetObjectShortcut);
        }
    }
}
