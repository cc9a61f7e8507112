/*
 * Keeps several bindable properties of MainModel in step with their sources. The conference-call
 * profile follows the conference toggle. The personal and conference toggles are each set to the
 * negation of the other. Both toggles' enabled flags are the AND of EnableInput,
 * HasInputDeviceInfo and IntelApoCanCommunicate. Each binding is switched on and off by a
 * dependency counter: reaching a fixed threshold attaches coercing, changing and changed callbacks
 * to every source and pushes a first value, and dropping below it detaches them. A source change
 * then runs in three phases: coercing recomputes the target's NewValue, changing calls
 * BeforeApplyNewValue on the target, and changed calls ApplyNewValue.
 */
namespace BeldaZa
{
    internal sealed partial class MainModel : global::GALTAVIA.ModelBase, global::BeldaZa.IMainModel, global::GALTAVIA.IModelBase, global::TALLALIO.IViewModel, global::TALLALIO.IIdleProvider, global::TALLALIO.IKeyInputProvider
    {
        /// <summary>
        /// Changed-phase callback for the binding that feeds _InputConferenceToggle_IsChecked. It
        /// commits the value that earlier phases staged on that property by calling ApplyNewValue.
        /// The Owner, Property and CallReason arguments are ignored.
        /// </summary>
        private static void MainModel_Binding34_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            // The model instance comes from Parameter, not Owner, because the registration passes
            // the model as the callback parameter. If Parameter is not a MainModel, the cast
            // throws InvalidCastException before anything is applied.
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputConferenceToggle_IsChecked.ApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Detaches the callbacks of the binding from _InputConferenceToggle_IsChecked to
        /// _IntelApoConferenceCallProfile when the counter leaves its threshold. The post-decrement
        /// compares the old value, so only a step from 2 to 1 detaches. A step from 3 to 2 only
        /// lowers the count and keeps the callbacks live.
        /// </summary>
        private void MainModel_Binding35_DecrementDependencyCounter()
        {
            if (this.MainModel_Binding35_DependencyCounter-- == 2)
            {
                // Each Remove call needs the same static delegate and the handle returned by the
                // matching Add call. Passing a stale or zero handle would leave the real
                // registration in place.
                this._InputConferenceToggle_IsChecked.RemoveCoercing(this, global::BeldaZa.MainModel._MainModel_Binding35_Parameter0_Coercing, MainModel_Binding35_Parameter0_Coercing_CallbackHandle, this, false);
                // Zeroing the handle after removal leaves no old handle behind, so a later attach
                // starts from a fresh value.
                this.MainModel_Binding35_Parameter0_Coercing_CallbackHandle = 0;
                this._InputConferenceToggle_IsChecked.RemoveChanging(this, global::BeldaZa.MainModel._MainModel_Binding35_Parameter0_Changing, MainModel_Binding35_Parameter0_Changing_CallbackHandle, this, false);
                this.MainModel_Binding35_Parameter0_Changing_CallbackHandle = 0;
                this._InputConferenceToggle_IsChecked.RemoveChanged(this, global::BeldaZa.MainModel._MainModel_Binding35_Parameter0_Changed, MainModel_Binding35_Parameter0_Changed_CallbackHandle, this, false);
                this.MainModel_Binding35_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Attaches this binding when its counter climbs to the threshold. For example, a counter
        /// at 1 becomes 2 and subscribes, while a counter at 2 becomes 3 and does nothing. Callers
        /// must pair every increment with a later decrement, or the callbacks are never removed.
        /// </summary>
        private void MainModel_Binding35_IncrementDependencyCounter()
        {
            // Pre-increment compares the new value, so the subscribe branch runs exactly once per
            // upward crossing of 2.
            if (++this.MainModel_Binding35_DependencyCounter == 2)
            {
                // All three callbacks register with CallbackAddPosition.Last, so they run after
                // handlers already attached to the source. The model itself is passed as the
                // callback parameter that the static handlers cast back.
                this.MainModel_Binding35_Parameter0_Coercing_CallbackHandle = this._InputConferenceToggle_IsChecked.AddCoercing(this, global::BeldaZa.MainModel._MainModel_Binding35_Parameter0_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding35_Parameter0_Changing_CallbackHandle = this._InputConferenceToggle_IsChecked.AddChanging(this, global::BeldaZa.MainModel._MainModel_Binding35_Parameter0_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding35_Parameter0_Changed_CallbackHandle = this._InputConferenceToggle_IsChecked.AddChanged(this, global::BeldaZa.MainModel._MainModel_Binding35_Parameter0_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                // Once subscribed, the target is synchronised right away, so it does not wait for
                // the source to change. The same three phases run in order: compute NewValue, call
                // BeforeApplyNewValue, then call ApplyNewValue.
                this.MainModel_Binding35_Calculate();
                this._IntelApoConferenceCallProfile.BeforeApplyNewValue(this);
                this._IntelApoConferenceCallProfile.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Copies the staged value of the conference toggle into the profile's staged value. It
        /// reads NewValue rather than a committed value, so the profile tracks the source even
        /// while the source is still mid-change.
        /// </summary>
        private void MainModel_Binding35_Calculate()
        {
            this._IntelApoConferenceCallProfile.SetNewValue(this, this._InputConferenceToggle_IsChecked.NewValue);
        }

        /// <summary>
        /// Coercing-phase callback. It recomputes the profile's staged value whenever the
        /// conference toggle's staged value is being settled.
        /// </summary>
        private static void MainModel_Binding35_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner.MainModel_Binding35_Calculate();
        }

        /// <summary>
        /// Changing-phase callback. It lets the profile prepare for its own change before the
        /// source commits, which keeps the two properties' phases aligned.
        /// </summary>
        private static void MainModel_Binding35_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._IntelApoConferenceCallProfile.BeforeApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Changed-phase callback. It commits the profile's staged value after the conference
        /// toggle has changed.
        /// </summary>
        private static void MainModel_Binding35_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._IntelApoConferenceCallProfile.ApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Detaches the binding that drives _InputPersonalToggle_IsChecked from the conference
        /// toggle. The detach runs only when the counter falls from 2 to 1.
        /// </summary>
        private void MainModel_Binding36_DecrementDependencyCounter()
        {
            if (this.MainModel_Binding36_DependencyCounter-- == 2)
            {
                this._InputConferenceToggle_IsChecked.RemoveCoercing(this, global::BeldaZa.MainModel._MainModel_Binding36_Parameter0_Coercing, MainModel_Binding36_Parameter0_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding36_Parameter0_Coercing_CallbackHandle = 0;
                this._InputConferenceToggle_IsChecked.RemoveChanging(this, global::BeldaZa.MainModel._MainModel_Binding36_Parameter0_Changing, MainModel_Binding36_Parameter0_Changing_CallbackHandle, this, false);
                this.MainModel_Binding36_Parameter0_Changing_CallbackHandle = 0;
                this._InputConferenceToggle_IsChecked.RemoveChanged(this, global::BeldaZa.MainModel._MainModel_Binding36_Parameter0_Changed, MainModel_Binding36_Parameter0_Changed_CallbackHandle, this, false);
                this.MainModel_Binding36_Parameter0_Changed_CallbackHandle = 0;
                // After detaching, the target is reset to its DefaultValue only when
                // IsReferenceType reports true. Otherwise the last computed value stays in place.
                if (this._InputPersonalToggle_IsChecked.IsReferenceType)
                {
                    this._InputPersonalToggle_IsChecked.SetValue(this, this._InputPersonalToggle_IsChecked.DefaultValue);
                }

            }
        }

        /// <summary>
        /// Attaches the binding that makes the personal toggle the negation of the conference
        /// toggle. It subscribes and performs the first sync only when the counter reaches 2.
        /// </summary>
        private void MainModel_Binding36_IncrementDependencyCounter()
        {
            if (++this.MainModel_Binding36_DependencyCounter == 2)
            {
                this.MainModel_Binding36_Parameter0_Coercing_CallbackHandle = this._InputConferenceToggle_IsChecked.AddCoercing(this, global::BeldaZa.MainModel._MainModel_Binding36_Parameter0_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding36_Parameter0_Changing_CallbackHandle = this._InputConferenceToggle_IsChecked.AddChanging(this, global::BeldaZa.MainModel._MainModel_Binding36_Parameter0_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding36_Parameter0_Changed_CallbackHandle = this._InputConferenceToggle_IsChecked.AddChanged(this, global::BeldaZa.MainModel._MainModel_Binding36_Parameter0_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                // The first sync runs as soon as the subscription is made. For example, if the
                // conference toggle's NewValue is true, the personal toggle is staged as false and
                // then committed.
                this.MainModel_Binding36_Calculate();
                this._InputPersonalToggle_IsChecked.BeforeApplyNewValue(this);
                this._InputPersonalToggle_IsChecked.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages the personal toggle as the logical NOT of the conference toggle's staged value,
        /// so true gives false and false gives true.
        /// </summary>
        private void MainModel_Binding36_Calculate()
        {
            this._InputPersonalToggle_IsChecked.SetNewValue(this, !this._InputConferenceToggle_IsChecked.NewValue);
        }

        /// <summary>
        /// Coercing-phase callback on the conference toggle. It restages the personal toggle so it
        /// stays the opposite of the conference toggle.
        /// </summary>
        private static void MainModel_Binding36_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner.MainModel_Binding36_Calculate();
        }

        /// <summary>
        /// Changing-phase callback. It tells the personal toggle a new value is coming.
        /// </summary>
        private static void MainModel_Binding36_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputPersonalToggle_IsChecked.BeforeApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Changed-phase callback. It commits the personal toggle's staged opposite value.
        /// </summary>
        private static void MainModel_Binding36_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputPersonalToggle_IsChecked.ApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Detaches the reverse binding, where the personal toggle drives the conference toggle.
        /// Unlike the personal-toggle binding, this binding resets nothing on detach.
        /// </summary>
        private void MainModel_Binding37_DecrementDependencyCounter()
        {
            if (this.MainModel_Binding37_DependencyCounter-- == 2)
            {
                this._InputPersonalToggle_IsChecked.RemoveCoercing(this, global::BeldaZa.MainModel._MainModel_Binding37_Parameter0_Coercing, MainModel_Binding37_Parameter0_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding37_Parameter0_Coercing_CallbackHandle = 0;
                this._InputPersonalToggle_IsChecked.RemoveChanging(this, global::BeldaZa.MainModel._MainModel_Binding37_Parameter0_Changing, MainModel_Binding37_Parameter0_Changing_CallbackHandle, this, false);
                this.MainModel_Binding37_Parameter0_Changing_CallbackHandle = 0;
                this._InputPersonalToggle_IsChecked.RemoveChanged(this, global::BeldaZa.MainModel._MainModel_Binding37_Parameter0_Changed, MainModel_Binding37_Parameter0_Changed_CallbackHandle, this, false);
                this.MainModel_Binding37_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Attaches the binding that makes the conference toggle the negation of the personal
        /// toggle. This binding and the one that drives the personal toggle watch each other's
        /// targets. When both are attached, a change on either toggle restages the other.
        /// </summary>
        private void MainModel_Binding37_IncrementDependencyCounter()
        {
            if (++this.MainModel_Binding37_DependencyCounter == 2)
            {
                this.MainModel_Binding37_Parameter0_Coercing_CallbackHandle = this._InputPersonalToggle_IsChecked.AddCoercing(this, global::BeldaZa.MainModel._MainModel_Binding37_Parameter0_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding37_Parameter0_Changing_CallbackHandle = this._InputPersonalToggle_IsChecked.AddChanging(this, global::BeldaZa.MainModel._MainModel_Binding37_Parameter0_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding37_Parameter0_Changed_CallbackHandle = this._InputPersonalToggle_IsChecked.AddChanged(this, global::BeldaZa.MainModel._MainModel_Binding37_Parameter0_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                // The first sync stages and commits the conference toggle from the personal
                // toggle's current staged value.
                this.MainModel_Binding37_Calculate();
                this._InputConferenceToggle_IsChecked.BeforeApplyNewValue(this);
                this._InputConferenceToggle_IsChecked.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages the conference toggle as the logical NOT of the personal toggle's staged value.
        /// For example, a personal toggle at true stages the conference toggle at false.
        /// </summary>
        private void MainModel_Binding37_Calculate()
        {
            this._InputConferenceToggle_IsChecked.SetNewValue(this, !this._InputPersonalToggle_IsChecked.NewValue);
        }

        private static void MainModel_Binding37_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner.MainModel_Binding37_Calculate();
        }

        /// <summary>
        /// Changing-phase callback on the personal toggle. It prepares the conference toggle for
        /// the value coming from this binding.
        /// </summary>
        private static void MainModel_Binding37_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputConferenceToggle_IsChecked.BeforeApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Changed-phase callback on the personal toggle. It commits the conference toggle's staged
        /// value.
        /// </summary>
        private static void MainModel_Binding37_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputConferenceToggle_IsChecked.ApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Detaches the binding that computes _InputConferenceToggle_IsEnabled from three sources.
        /// Its threshold is 4, so only a step from 4 to 3 detaches.
        /// </summary>
        private void MainModel_Binding38_DecrementDependencyCounter()
        {
            // Lower counts above or below the threshold only move the counter. The callbacks stay
            // attached until the value drops from exactly 4.
            if (this.MainModel_Binding38_DependencyCounter-- == 4)
            {
                // Each of the three sources has its own set of three handles. All nine callbacks
                // must be removed, each with its own handle.
                this._EnableInput.RemoveCoercing(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter1_Coercing, MainModel_Binding38_Parameter1_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding38_Parameter1_Coercing_CallbackHandle = 0;
                this._EnableInput.RemoveChanging(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter1_Changing, MainModel_Binding38_Parameter1_Changing_CallbackHandle, this, false);
                this.MainModel_Binding38_Parameter1_Changing_CallbackHandle = 0;
                this._EnableInput.RemoveChanged(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter1_Changed, MainModel_Binding38_Parameter1_Changed_CallbackHandle, this, false);
                this.MainModel_Binding38_Parameter1_Changed_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveCoercing(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter2_Coercing, MainModel_Binding38_Parameter2_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding38_Parameter2_Coercing_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveChanging(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter2_Changing, MainModel_Binding38_Parameter2_Changing_CallbackHandle, this, false);
                this.MainModel_Binding38_Parameter2_Changing_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveChanged(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter2_Changed, MainModel_Binding38_Parameter2_Changed_CallbackHandle, this, false);
                this.MainModel_Binding38_Parameter2_Changed_CallbackHandle = 0;
                this._IntelApoCanCommunicate.RemoveCoercing(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter3_Coercing, MainModel_Binding38_Parameter3_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding38_Parameter3_Coercing_CallbackHandle = 0;
                this._IntelApoCanCommunicate.RemoveChanging(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter3_Changing, MainModel_Binding38_Parameter3_Changing_CallbackHandle, this, false);
                this.MainModel_Binding38_Parameter3_Changing_CallbackHandle = 0;
                this._IntelApoCanCommunicate.RemoveChanged(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter3_Changed, MainModel_Binding38_Parameter3_Changed_CallbackHandle, this, false);
                this.MainModel_Binding38_Parameter3_Changed_CallbackHandle = 0;
                // Same reset rule as the personal toggle: the enabled flag goes back to
                // DefaultValue on detach only when IsReferenceType reports true.
                if (this._InputConferenceToggle_IsEnabled.IsReferenceType)
                {
                    this._InputConferenceToggle_IsEnabled.SetValue(this, this._InputConferenceToggle_IsEnabled.DefaultValue);
                }

            }
        }

        /// <summary>
        /// Attaches the enabled-flag binding for the conference toggle once the counter reaches 4.
        /// It subscribes to EnableInput, HasInputDeviceInfo and IntelApoCanCommunicate as
        /// parameters 1 to 3.
        /// </summary>
        private void MainModel_Binding38_IncrementDependencyCounter()
        {
            // The subscribe branch runs only on the step from 3 to 4. Further increments to 5 or
            // more do not add duplicate callbacks.
            if (++this.MainModel_Binding38_DependencyCounter == 4)
            {
                this.MainModel_Binding38_Parameter1_Coercing_CallbackHandle = this._EnableInput.AddCoercing(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter1_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding38_Parameter1_Changing_CallbackHandle = this._EnableInput.AddChanging(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter1_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding38_Parameter1_Changed_CallbackHandle = this._EnableInput.AddChanged(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter1_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding38_Parameter2_Coercing_CallbackHandle = this._HasInputDeviceInfo.AddCoercing(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter2_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding38_Parameter2_Changing_CallbackHandle = this._HasInputDeviceInfo.AddChanging(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter2_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding38_Parameter2_Changed_CallbackHandle = this._HasInputDeviceInfo.AddChanged(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter2_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding38_Parameter3_Coercing_CallbackHandle = this._IntelApoCanCommunicate.AddCoercing(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter3_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding38_Parameter3_Changing_CallbackHandle = this._IntelApoCanCommunicate.AddChanging(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter3_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding38_Parameter3_Changed_CallbackHandle = this._IntelApoCanCommunicate.AddChanged(this, global::BeldaZa.MainModel._MainModel_Binding38_Parameter3_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                // The first sync runs only after all nine callbacks are registered. This way, a
                // change raised by the sync itself is seen by the new subscriptions.
                this.MainModel_Binding38_Calculate();
                this._InputConferenceToggle_IsEnabled.BeforeApplyNewValue(this);
                this._InputConferenceToggle_IsEnabled.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages the enabled flag as the AND of the three sources' staged values.
        /// </summary>
        private void MainModel_Binding38_Calculate()
        {
            // With &&, evaluation stops at the first false. For example, when EnableInput is false
            // the flag is false and the other two NewValue reads are skipped. The flag is true
            // only when all three are true.
            this._InputConferenceToggle_IsEnabled.SetNewValue(this, this._EnableInput.NewValue && this._HasInputDeviceInfo.NewValue && this._IntelApoCanCommunicate.NewValue);
        }

        /// <summary>
        /// Coercing-phase callback for EnableInput. Any of the three sources recomputes the same
        /// combined flag, so each parameter's coercing handler calls the same Calculate.
        /// </summary>
        private static void MainModel_Binding38_Parameter1_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner.MainModel_Binding38_Calculate();
        }

        /// <summary>
        /// Changing-phase callback for EnableInput. It prepares the conference toggle's enabled
        /// flag.
        /// </summary>
        private static void MainModel_Binding38_Parameter1_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputConferenceToggle_IsEnabled.BeforeApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Changed-phase callback for EnableInput. It commits the recomputed enabled flag.
        /// </summary>
        private static void MainModel_Binding38_Parameter1_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputConferenceToggle_IsEnabled.ApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Coercing-phase callback for HasInputDeviceInfo. It recomputes the combined flag from all
        /// three sources, not just this one.
        /// </summary>
        private static void MainModel_Binding38_Parameter2_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner.MainModel_Binding38_Calculate();
        }

        /// <summary>
        /// Changing-phase callback for HasInputDeviceInfo. It prepares the conference toggle's
        /// enabled flag for the recomputed value.
        /// </summary>
        private static void MainModel_Binding38_Parameter2_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputConferenceToggle_IsEnabled.BeforeApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Changed-phase callback for HasInputDeviceInfo. It commits the conference toggle's
        /// recomputed enabled flag.
        /// </summary>
        private static void MainModel_Binding38_Parameter2_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputConferenceToggle_IsEnabled.ApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Coercing-phase callback for IntelApoCanCommunicate. It recomputes the same three-way
        /// AND.
        /// </summary>
        private static void MainModel_Binding38_Parameter3_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner.MainModel_Binding38_Calculate();
        }

        /// <summary>
        /// Changing-phase callback for IntelApoCanCommunicate. It prepares the conference toggle's
        /// enabled flag for the recomputed value.
        /// </summary>
        private static void MainModel_Binding38_Parameter3_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputConferenceToggle_IsEnabled.BeforeApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Changed-phase callback for IntelApoCanCommunicate. It commits the conference toggle's
        /// enabled flag.
        /// </summary>
        private static void MainModel_Binding38_Parameter3_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputConferenceToggle_IsEnabled.ApplyNewValue(typedOwner);
        }

        /// <summary>
        /// Detaches the matching binding for _InputPersonalToggle_IsEnabled. It uses the same three
        /// sources and the same threshold of 4, but a separate counter and separate handles.
        /// </summary>
        private void MainModel_Binding39_DecrementDependencyCounter()
        {
            if (this.MainModel_Binding39_DependencyCounter-- == 4)
            {
                this._EnableInput.RemoveCoercing(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter1_Coercing, MainModel_Binding39_Parameter1_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding39_Parameter1_Coercing_CallbackHandle = 0;
                this._EnableInput.RemoveChanging(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter1_Changing, MainModel_Binding39_Parameter1_Changing_CallbackHandle, this, false);
                this.MainModel_Binding39_Parameter1_Changing_CallbackHandle = 0;
                this._EnableInput.RemoveChanged(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter1_Changed, MainModel_Binding39_Parameter1_Changed_CallbackHandle, this, false);
                this.MainModel_Binding39_Parameter1_Changed_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveCoercing(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter2_Coercing, MainModel_Binding39_Parameter2_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding39_Parameter2_Coercing_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveChanging(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter2_Changing, MainModel_Binding39_Parameter2_Changing_CallbackHandle, this, false);
                this.MainModel_Binding39_Parameter2_Changing_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveChanged(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter2_Changed, MainModel_Binding39_Parameter2_Changed_CallbackHandle, this, false);
                this.MainModel_Binding39_Parameter2_Changed_CallbackHandle = 0;
                this._IntelApoCanCommunicate.RemoveCoercing(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter3_Coercing, MainModel_Binding39_Parameter3_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding39_Parameter3_Coercing_CallbackHandle = 0;
                this._IntelApoCanCommunicate.RemoveChanging(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter3_Changing, MainModel_Binding39_Parameter3_Changing_CallbackHandle, this, false);
                this.MainModel_Binding39_Parameter3_Changing_CallbackHandle = 0;
                this._IntelApoCanCommunicate.RemoveChanged(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter3_Changed, MainModel_Binding39_Parameter3_Changed_CallbackHandle, this, false);
                this.MainModel_Binding39_Parameter3_Changed_CallbackHandle = 0;
                // After detaching, the personal toggle's enabled flag is reset to DefaultValue
                // only when IsReferenceType reports true.
                if (this._InputPersonalToggle_IsEnabled.IsReferenceType)
                {
                    this._InputPersonalToggle_IsEnabled.SetValue(this, this._InputPersonalToggle_IsEnabled.DefaultValue);
                }

            }
        }

        /// <summary>
        /// Attaches the personal toggle's enabled-flag binding when its counter steps from 3 to 4.
        /// It then stages and commits the first value.
        /// </summary>
        private void MainModel_Binding39_IncrementDependencyCounter()
        {
            if (++this.MainModel_Binding39_DependencyCounter == 4)
            {
                this.MainModel_Binding39_Parameter1_Coercing_CallbackHandle = this._EnableInput.AddCoercing(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter1_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding39_Parameter1_Changing_CallbackHandle = this._EnableInput.AddChanging(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter1_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding39_Parameter1_Changed_CallbackHandle = this._EnableInput.AddChanged(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter1_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding39_Parameter2_Coercing_CallbackHandle = this._HasInputDeviceInfo.AddCoercing(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter2_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding39_Parameter2_Changing_CallbackHandle = this._HasInputDeviceInfo.AddChanging(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter2_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding39_Parameter2_Changed_CallbackHandle = this._HasInputDeviceInfo.AddChanged(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter2_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding39_Parameter3_Coercing_CallbackHandle = this._IntelApoCanCommunicate.AddCoercing(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter3_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding39_Parameter3_Changing_CallbackHandle = this._IntelApoCanCommunicate.AddChanging(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter3_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                this.MainModel_Binding39_Parameter3_Changed_CallbackHandle = this._IntelApoCanCommunicate.AddChanged(this, global::BeldaZa.MainModel._MainModel_Binding39_Parameter3_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                // Calculate stages the combined flag before BeforeApplyNewValue and ApplyNewValue,
                // which follows the same order the callbacks use.
                this.MainModel_Binding39_Calculate();
                this._InputPersonalToggle_IsEnabled.BeforeApplyNewValue(this);
                this._InputPersonalToggle_IsEnabled.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages the personal toggle's enabled flag with the same AND as the conference toggle's.
        /// Both flags therefore agree whenever both bindings are attached.
        /// </summary>
        private void MainModel_Binding39_Calculate()
        {
            // The flag is false as soon as any one source's staged value is false. For example,
            // true, true and false give false.
            this._InputPersonalToggle_IsEnabled.SetNewValue(this, this._EnableInput.NewValue && this._HasInputDeviceInfo.NewValue && this._IntelApoCanCommunicate.NewValue);
        }

        /// <summary>
        /// Coercing-phase callback for EnableInput on this binding. It recomputes the personal
        /// toggle's enabled flag.
        /// </summary>
        private static void MainModel_Binding39_Parameter1_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner.MainModel_Binding39_Calculate();
        }

        /// <summary>
        /// Changing-phase callback for EnableInput on this binding. It prepares the personal
        /// toggle's enabled flag before the source commits.
        /// </summary>
        private static void MainModel_Binding39_Parameter1_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            global::BeldaZa.MainModel typedOwner = (global::BeldaZa.MainModel)Parameter;
            typedOwner._InputPersonalToggle_IsEnabled.BeforeApplyNewValue(typedOwner);
        }
    }
}
