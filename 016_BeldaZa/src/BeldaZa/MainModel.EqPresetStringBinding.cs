/*
 * Keeps eight string properties of MainModel, from _str_main_default through _str_main_eq_country,
 * in step with _StringProvider by looking up one fixed key per property with GetString. Each
 * numbered binding has the same shape. An Increment/Decrement pair counts demand, and only the
 * step from 1 to 2 registers Coercing, Changing and Changed callbacks on _StringProvider and
 * pushes a fresh value. The step from 2 to 1 removes those callbacks and may reset the property.
 * The callbacks map onto three staged calls on the target property: Coercing recalculates and
 * stages with SetNewValue, Changing calls BeforeApplyNewValue, and Changed calls ApplyNewValue.
 * The handles returned by the Add calls are kept in fields because the matching Remove calls need
 * them back.
 */
using Brinenia.Framework;

namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase , IMainModel
    {
        /// <summary>
        /// Releases one unit of demand on the _str_main_default binding. It is the counterpart of
        /// MainModel_Binding135_IncrementDependencyCounter, and calls to the two must stay
        /// balanced, because the teardown below runs only on the exact step that undoes the setup.
        /// </summary>
        private void MainModel_Binding135_DecrementDependencyCounter()
        {
            // Post-decrement compares the old value, so the block runs only when the counter goes
            // from 2 to 1. Trace: 3 to 2 does nothing, 2 to 1 unsubscribes, and 1 to 0 does
            // nothing. Every increment above 2 therefore needs a matching decrement before the
            // callbacks are removed.
            if (MainModel_Binding135_DependencyCounter-- == 2)
            {
                // Plain alias of this. Each Remove call below repeats the owner, delegate and
                // parameter of its matching Add call in the increment path, together with the
                // handle that Add returned.
                var _MainModel_Binding135_Parameter0 = this;
                _MainModel_Binding135_Parameter0._StringProvider.RemoveCoercing<IPropertyOwner>(_MainModel_Binding135_Parameter0, _MainModel_Binding135_Parameter0_Coercing, MainModel_Binding135_Parameter0_Coercing_CallbackHandle, this, false);
                // The handle field is cleared right after its removal, so it no longer holds the
                // value of a removed registration. The next 1-to-2 step stores a new handle.
                MainModel_Binding135_Parameter0_Coercing_CallbackHandle = 0;
                _MainModel_Binding135_Parameter0._StringProvider.RemoveChanging<IPropertyOwner>(_MainModel_Binding135_Parameter0, _MainModel_Binding135_Parameter0_Changing, MainModel_Binding135_Parameter0_Changing_CallbackHandle, this, false);
                // The Changing and Changed registrations are removed in the same order they were
                // added, each followed by clearing its own handle field.
                MainModel_Binding135_Parameter0_Changing_CallbackHandle = 0;
                _MainModel_Binding135_Parameter0._StringProvider.RemoveChanged<IPropertyOwner>(_MainModel_Binding135_Parameter0, _MainModel_Binding135_Parameter0_Changed, MainModel_Binding135_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding135_Parameter0_Changed_CallbackHandle = 0;
                var _MainModel_Binding135_Parameter1 = this;
                // The property is put back to its DefaultValue only when it reports
                // IsReferenceType. Otherwise the last applied value is left in place after the
                // binding stops following _StringProvider.
                if (_MainModel_Binding135_Parameter1._str_main_default.IsReferenceType)
                {
                    // SetValue writes the default in one call, instead of the SetNewValue,
                    // BeforeApplyNewValue and ApplyNewValue stages used while the binding is
                    // active.
                    _MainModel_Binding135_Parameter1._str_main_default.SetValue(_MainModel_Binding135_Parameter1, _MainModel_Binding135_Parameter1._str_main_default.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Adds one unit of demand on the _str_main_default binding. Only the call that lifts the
        /// counter from 1 to 2 activates it, so repeated increments never register the provider
        /// callbacks twice.
        /// </summary>
        private void MainModel_Binding135_IncrementDependencyCounter()
        {
            // Pre-increment compares the new value. The step from 1 to 2 enters the block; steps
            // from 2 to 3 and higher skip it and only count.
            if (++MainModel_Binding135_DependencyCounter == 2)
            {
                var _MainModel_Binding135_Parameter0 = this;
                // Each Add returns a handle, which is stored in its own field because the matching
                // Remove in the decrement path must be given it back. `this` is passed as the
                // callback parameter, and that is how the static handlers reach this instance. All
                // three registrations request CallbackAddPosition.Last.
                MainModel_Binding135_Parameter0_Coercing_CallbackHandle = _MainModel_Binding135_Parameter0._StringProvider.AddCoercing<IPropertyOwner>(_MainModel_Binding135_Parameter0, _MainModel_Binding135_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding135_Parameter0_Changing_CallbackHandle = _MainModel_Binding135_Parameter0._StringProvider.AddChanging<IPropertyOwner>(_MainModel_Binding135_Parameter0, _MainModel_Binding135_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding135_Parameter0_Changed_CallbackHandle = _MainModel_Binding135_Parameter0._StringProvider.AddChanged<IPropertyOwner>(_MainModel_Binding135_Parameter0, _MainModel_Binding135_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                var _MainModel_Binding135_Parameter1 = this;
                // Once subscribed, the binding is brought up to date by hand. It runs the same
                // three stages the provider callbacks would: stage the looked-up string, then
                // BeforeApplyNewValue, then ApplyNewValue. The property thus reflects the provider
                // from the moment the binding becomes active, not only after the provider's next
                // change.
                MainModel_Binding135_Calculate();
                // BeforeApplyNewValue comes before ApplyNewValue here, the same order in which the
                // Changing and Changed handlers call them.
                _MainModel_Binding135_Parameter1._str_main_default.BeforeApplyNewValue(_MainModel_Binding135_Parameter1);
                _MainModel_Binding135_Parameter1._str_main_default.ApplyNewValue(_MainModel_Binding135_Parameter1);
            }
        }

        /// <summary>
        /// Computes the candidate value for _str_main_default and stages it with SetNewValue,
        /// without applying it. Callers follow it with BeforeApplyNewValue and ApplyNewValue,
        /// either directly in the increment path or through the Changing and Changed callbacks.
        /// </summary>
        private void MainModel_Binding135_Calculate()
        {
            var _MainModel_Binding135_Parameter0 = this;
            // The string is looked up under the fixed key "str_main_default" on the provider's
            // NewValue. When NewValue is null, the null-conditional operator skips GetString and
            // null is staged instead of an exception being thrown.
            _MainModel_Binding135_Parameter0._str_main_default.SetNewValue(_MainModel_Binding135_Parameter0, _StringProvider.NewValue?.GetString("str_main_default"));
        }

        /// <summary>
        /// Coercing callback registered on _StringProvider. It ignores the owner, property and call
        /// reason. It casts Parameter back to the MainModel passed at registration and recomputes
        /// the staged value. A Parameter of another type would make the cast throw
        /// InvalidCastException.
        /// </summary>
        private static void MainModel_Binding135_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding135_Calculate();
        }

        /// <summary>
        /// Changing callback. It recovers the instance from Parameter and runs the middle stage,
        /// BeforeApplyNewValue, on _str_main_default.
        /// </summary>
        private static void MainModel_Binding135_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding135_Parameter2 = (MainModel)Parameter;
            _MainModel_Binding135_Parameter2._str_main_default.BeforeApplyNewValue(_MainModel_Binding135_Parameter2);
        }

        /// <summary>
        /// Changed callback. It runs ApplyNewValue on _str_main_default, the last of the three
        /// stages, after the coercing recalculation has staged the value.
        /// </summary>
        private static void MainModel_Binding135_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding135_Parameter1 = (MainModel)Parameter;
            _MainModel_Binding135_Parameter1._str_main_default.ApplyNewValue(_MainModel_Binding135_Parameter1);
        }

        /// <summary>
        /// Same teardown as binding 135, applied to _str_main_delete and the three Binding136
        /// handle fields.
        /// </summary>
        private void MainModel_Binding136_DecrementDependencyCounter()
        {
            // Fires on the step from 2 to 1 only. For example, after increments up to 4, three
            // decrements are needed (4 to 3, 3 to 2, 2 to 1), and only the last one unsubscribes.
            if (MainModel_Binding136_DependencyCounter-- == 2)
            {
                var _MainModel_Binding136_Parameter0 = this;
                // The stored Coercing handle goes back to RemoveCoercing together with the same
                // delegate and parameter used in MainModel_Binding136_IncrementDependencyCounter,
                // and the field is then zeroed.
                _MainModel_Binding136_Parameter0._StringProvider.RemoveCoercing<IPropertyOwner>(_MainModel_Binding136_Parameter0, _MainModel_Binding136_Parameter0_Coercing, MainModel_Binding136_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding136_Parameter0_Coercing_CallbackHandle = 0;
                _MainModel_Binding136_Parameter0._StringProvider.RemoveChanging<IPropertyOwner>(_MainModel_Binding136_Parameter0, _MainModel_Binding136_Parameter0_Changing, MainModel_Binding136_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding136_Parameter0_Changing_CallbackHandle = 0;
                _MainModel_Binding136_Parameter0._StringProvider.RemoveChanged<IPropertyOwner>(_MainModel_Binding136_Parameter0, _MainModel_Binding136_Parameter0_Changed, MainModel_Binding136_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding136_Parameter0_Changed_CallbackHandle = 0;
                var _MainModel_Binding136_Parameter1 = this;
                // Whether _str_main_delete is reset to its DefaultValue depends on its
                // IsReferenceType. When that reports false, the property keeps its last applied
                // value.
                if (_MainModel_Binding136_Parameter1._str_main_delete.IsReferenceType)
                {
                    _MainModel_Binding136_Parameter1._str_main_delete.SetValue(_MainModel_Binding136_Parameter1, _MainModel_Binding136_Parameter1._str_main_delete.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Activates the _str_main_delete binding on the step from 1 to 2. It registers three
        /// provider callbacks and saves their handles for
        /// MainModel_Binding136_DecrementDependencyCounter.
        /// </summary>
        private void MainModel_Binding136_IncrementDependencyCounter()
        {
            // Only the exact step to 2 subscribes. A counter already at 2 or above just counts, so
            // no callback is added twice.
            if (++MainModel_Binding136_DependencyCounter == 2)
            {
                var _MainModel_Binding136_Parameter0 = this;
                MainModel_Binding136_Parameter0_Coercing_CallbackHandle = _MainModel_Binding136_Parameter0._StringProvider.AddCoercing<IPropertyOwner>(_MainModel_Binding136_Parameter0, _MainModel_Binding136_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding136_Parameter0_Changing_CallbackHandle = _MainModel_Binding136_Parameter0._StringProvider.AddChanging<IPropertyOwner>(_MainModel_Binding136_Parameter0, _MainModel_Binding136_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding136_Parameter0_Changed_CallbackHandle = _MainModel_Binding136_Parameter0._StringProvider.AddChanged<IPropertyOwner>(_MainModel_Binding136_Parameter0, _MainModel_Binding136_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                var _MainModel_Binding136_Parameter1 = this;
                // Initial sync: stage the current lookup, then run the two apply stages in order,
                // so the property is current as soon as the binding is active.
                MainModel_Binding136_Calculate();
                _MainModel_Binding136_Parameter1._str_main_delete.BeforeApplyNewValue(_MainModel_Binding136_Parameter1);
                _MainModel_Binding136_Parameter1._str_main_delete.ApplyNewValue(_MainModel_Binding136_Parameter1);
            }
        }

        /// <summary>
        /// Stages the _str_main_delete value with SetNewValue only. Applying it is left to the two
        /// later stages.
        /// </summary>
        private void MainModel_Binding136_Calculate()
        {
            var _MainModel_Binding136_Parameter0 = this;
            // Looks up the key "str_main_delete". A null NewValue stages null.
            _MainModel_Binding136_Parameter0._str_main_delete.SetNewValue(_MainModel_Binding136_Parameter0, _StringProvider.NewValue?.GetString("str_main_delete"));
        }

        /// <summary>
        /// Static coercing handler. It recovers the instance from Parameter and restages the
        /// _str_main_delete value.
        /// </summary>
        private static void MainModel_Binding136_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding136_Calculate();
        }

        /// <summary>
        /// Static changing handler. It forwards to BeforeApplyNewValue on _str_main_delete for the
        /// instance passed as Parameter.
        /// </summary>
        private static void MainModel_Binding136_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding136_Parameter2 = (MainModel)Parameter;
            _MainModel_Binding136_Parameter2._str_main_delete.BeforeApplyNewValue(_MainModel_Binding136_Parameter2);
        }

        /// <summary>
        /// Static changed handler. It finishes the update with ApplyNewValue on _str_main_delete.
        /// </summary>
        private static void MainModel_Binding136_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding136_Parameter1 = (MainModel)Parameter;
            _MainModel_Binding136_Parameter1._str_main_delete.ApplyNewValue(_MainModel_Binding136_Parameter1);
        }

        /// <summary>
        /// Teardown for the _str_main_detail binding. It removes the Binding137 callbacks and
        /// clears their handles once demand drops from 2 to 1.
        /// </summary>
        private void MainModel_Binding137_DecrementDependencyCounter()
        {
            // The old counter value is compared, so a decrement from 1 to 0, or from 5 to 4,
            // leaves the registrations alone.
            if (MainModel_Binding137_DependencyCounter-- == 2)
            {
                var _MainModel_Binding137_Parameter0 = this;
                _MainModel_Binding137_Parameter0._StringProvider.RemoveCoercing<IPropertyOwner>(_MainModel_Binding137_Parameter0, _MainModel_Binding137_Parameter0_Coercing, MainModel_Binding137_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding137_Parameter0_Coercing_CallbackHandle = 0;
                _MainModel_Binding137_Parameter0._StringProvider.RemoveChanging<IPropertyOwner>(_MainModel_Binding137_Parameter0, _MainModel_Binding137_Parameter0_Changing, MainModel_Binding137_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding137_Parameter0_Changing_CallbackHandle = 0;
                _MainModel_Binding137_Parameter0._StringProvider.RemoveChanged<IPropertyOwner>(_MainModel_Binding137_Parameter0, _MainModel_Binding137_Parameter0_Changed, MainModel_Binding137_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding137_Parameter0_Changed_CallbackHandle = 0;
                var _MainModel_Binding137_Parameter1 = this;
                // On teardown, _str_main_detail falls back to DefaultValue only if it reports
                // IsReferenceType.
                if (_MainModel_Binding137_Parameter1._str_main_detail.IsReferenceType)
                {
                    _MainModel_Binding137_Parameter1._str_main_detail.SetValue(_MainModel_Binding137_Parameter1, _MainModel_Binding137_Parameter1._str_main_detail.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Setup for the _str_main_detail binding, mirroring binding 135. It registers callbacks,
        /// then syncs the property once.
        /// </summary>
        private void MainModel_Binding137_IncrementDependencyCounter()
        {
            // The new counter value is compared: 1 to 2 subscribes, 2 to 3 does not.
            if (++MainModel_Binding137_DependencyCounter == 2)
            {
                var _MainModel_Binding137_Parameter0 = this;
                // The three handles stored here are consumed by the Remove calls in
                // MainModel_Binding137_DecrementDependencyCounter. Overwriting them before that
                // teardown would leave the decrement path without the handles of the live
                // registrations.
                MainModel_Binding137_Parameter0_Coercing_CallbackHandle = _MainModel_Binding137_Parameter0._StringProvider.AddCoercing<IPropertyOwner>(_MainModel_Binding137_Parameter0, _MainModel_Binding137_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding137_Parameter0_Changing_CallbackHandle = _MainModel_Binding137_Parameter0._StringProvider.AddChanging<IPropertyOwner>(_MainModel_Binding137_Parameter0, _MainModel_Binding137_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding137_Parameter0_Changed_CallbackHandle = _MainModel_Binding137_Parameter0._StringProvider.AddChanged<IPropertyOwner>(_MainModel_Binding137_Parameter0, _MainModel_Binding137_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                var _MainModel_Binding137_Parameter1 = this;
                // Stage, then BeforeApplyNewValue, then ApplyNewValue, the same order the provider
                // callbacks drive later on.
                MainModel_Binding137_Calculate();
                _MainModel_Binding137_Parameter1._str_main_detail.BeforeApplyNewValue(_MainModel_Binding137_Parameter1);
                _MainModel_Binding137_Parameter1._str_main_detail.ApplyNewValue(_MainModel_Binding137_Parameter1);
            }
        }

        /// <summary>
        /// Stages the looked-up detail string without applying it.
        /// </summary>
        private void MainModel_Binding137_Calculate()
        {
            var _MainModel_Binding137_Parameter0 = this;
            // Looks up the key "str_main_detail" on NewValue. A null NewValue yields a staged
            // null.
            _MainModel_Binding137_Parameter0._str_main_detail.SetNewValue(_MainModel_Binding137_Parameter0, _StringProvider.NewValue?.GetString("str_main_detail"));
        }

        /// <summary>
        /// Coercing callback for binding 137. It reaches the instance through Parameter and
        /// restages the value.
        /// </summary>
        private static void MainModel_Binding137_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding137_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 137. It runs BeforeApplyNewValue on _str_main_detail.
        /// </summary>
        private static void MainModel_Binding137_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding137_Parameter2 = (MainModel)Parameter;
            _MainModel_Binding137_Parameter2._str_main_detail.BeforeApplyNewValue(_MainModel_Binding137_Parameter2);
        }

        /// <summary>
        /// Changed callback for binding 137. It runs ApplyNewValue on _str_main_detail.
        /// </summary>
        private static void MainModel_Binding137_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding137_Parameter1 = (MainModel)Parameter;
            _MainModel_Binding137_Parameter1._str_main_detail.ApplyNewValue(_MainModel_Binding137_Parameter1);
        }

        /// <summary>
        /// Teardown for the _str_main_eq binding, with the same 2-to-1 rule and handle clearing as
        /// the bindings above.
        /// </summary>
        private void MainModel_Binding138_DecrementDependencyCounter()
        {
            // Trace: with the counter at 2, one call makes it 1 and enters the block. A second
            // call makes it 0 and does nothing more.
            if (MainModel_Binding138_DependencyCounter-- == 2)
            {
                var _MainModel_Binding138_Parameter0 = this;
                _MainModel_Binding138_Parameter0._StringProvider.RemoveCoercing<IPropertyOwner>(_MainModel_Binding138_Parameter0, _MainModel_Binding138_Parameter0_Coercing, MainModel_Binding138_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding138_Parameter0_Coercing_CallbackHandle = 0;
                _MainModel_Binding138_Parameter0._StringProvider.RemoveChanging<IPropertyOwner>(_MainModel_Binding138_Parameter0, _MainModel_Binding138_Parameter0_Changing, MainModel_Binding138_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding138_Parameter0_Changing_CallbackHandle = 0;
                _MainModel_Binding138_Parameter0._StringProvider.RemoveChanged<IPropertyOwner>(_MainModel_Binding138_Parameter0, _MainModel_Binding138_Parameter0_Changed, MainModel_Binding138_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding138_Parameter0_Changed_CallbackHandle = 0;
                var _MainModel_Binding138_Parameter1 = this;
                // The IsReferenceType check decides whether _str_main_eq is reset to DefaultValue
                // or keeps its last applied value.
                if (_MainModel_Binding138_Parameter1._str_main_eq.IsReferenceType)
                {
                    _MainModel_Binding138_Parameter1._str_main_eq.SetValue(_MainModel_Binding138_Parameter1, _MainModel_Binding138_Parameter1._str_main_eq.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Setup for the _str_main_eq binding. On the step from 1 to 2 it subscribes to
        /// _StringProvider and then syncs the property once.
        /// </summary>
        private void MainModel_Binding138_IncrementDependencyCounter()
        {
            if (++MainModel_Binding138_DependencyCounter == 2)
            {
                var _MainModel_Binding138_Parameter0 = this;
                // `this` is passed as the callback parameter here, which is what the static
                // Binding138 handlers cast back to MainModel.
                MainModel_Binding138_Parameter0_Coercing_CallbackHandle = _MainModel_Binding138_Parameter0._StringProvider.AddCoercing<IPropertyOwner>(_MainModel_Binding138_Parameter0, _MainModel_Binding138_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding138_Parameter0_Changing_CallbackHandle = _MainModel_Binding138_Parameter0._StringProvider.AddChanging<IPropertyOwner>(_MainModel_Binding138_Parameter0, _MainModel_Binding138_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding138_Parameter0_Changed_CallbackHandle = _MainModel_Binding138_Parameter0._StringProvider.AddChanged<IPropertyOwner>(_MainModel_Binding138_Parameter0, _MainModel_Binding138_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                var _MainModel_Binding138_Parameter1 = this;
                // The Calculate call must come before the two apply stages, because they work on
                // the value it stages.
                MainModel_Binding138_Calculate();
                _MainModel_Binding138_Parameter1._str_main_eq.BeforeApplyNewValue(_MainModel_Binding138_Parameter1);
                _MainModel_Binding138_Parameter1._str_main_eq.ApplyNewValue(_MainModel_Binding138_Parameter1);
            }
        }

        /// <summary>
        /// Stages the value for _str_main_eq with SetNewValue. The Changing and Changed callbacks,
        /// or the increment path, apply it.
        /// </summary>
        private void MainModel_Binding138_Calculate()
        {
            var _MainModel_Binding138_Parameter0 = this;
            // Looks up the key "str_main_eq". If NewValue is null, null is staged.
            _MainModel_Binding138_Parameter0._str_main_eq.SetNewValue(_MainModel_Binding138_Parameter0, _StringProvider.NewValue?.GetString("str_main_eq"));
        }

        /// <summary>
        /// Coercing callback for binding 138. It restages _str_main_eq from the provider.
        /// </summary>
        private static void MainModel_Binding138_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding138_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 138. It calls BeforeApplyNewValue on _str_main_eq.
        /// </summary>
        private static void MainModel_Binding138_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding138_Parameter2 = (MainModel)Parameter;
            _MainModel_Binding138_Parameter2._str_main_eq.BeforeApplyNewValue(_MainModel_Binding138_Parameter2);
        }

        /// <summary>
        /// Changed callback for binding 138. It calls ApplyNewValue on _str_main_eq.
        /// </summary>
        private static void MainModel_Binding138_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding138_Parameter1 = (MainModel)Parameter;
            _MainModel_Binding138_Parameter1._str_main_eq.ApplyNewValue(_MainModel_Binding138_Parameter1);
        }

        /// <summary>
        /// Teardown for the _str_main_eq_acoustic binding, which removes the three Binding139
        /// registrations on the step from 2 to 1.
        /// </summary>
        private void MainModel_Binding139_DecrementDependencyCounter()
        {
            // Only the decrement that leaves the counter at 1 tears down. Other decrements merely
            // count.
            if (MainModel_Binding139_DependencyCounter-- == 2)
            {
                var _MainModel_Binding139_Parameter0 = this;
                _MainModel_Binding139_Parameter0._StringProvider.RemoveCoercing<IPropertyOwner>(_MainModel_Binding139_Parameter0, _MainModel_Binding139_Parameter0_Coercing, MainModel_Binding139_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding139_Parameter0_Coercing_CallbackHandle = 0;
                _MainModel_Binding139_Parameter0._StringProvider.RemoveChanging<IPropertyOwner>(_MainModel_Binding139_Parameter0, _MainModel_Binding139_Parameter0_Changing, MainModel_Binding139_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding139_Parameter0_Changing_CallbackHandle = 0;
                _MainModel_Binding139_Parameter0._StringProvider.RemoveChanged<IPropertyOwner>(_MainModel_Binding139_Parameter0, _MainModel_Binding139_Parameter0_Changed, MainModel_Binding139_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding139_Parameter0_Changed_CallbackHandle = 0;
                var _MainModel_Binding139_Parameter1 = this;
                // _str_main_eq_acoustic goes back to DefaultValue only when IsReferenceType
                // reports true.
                if (_MainModel_Binding139_Parameter1._str_main_eq_acoustic.IsReferenceType)
                {
                    _MainModel_Binding139_Parameter1._str_main_eq_acoustic.SetValue(_MainModel_Binding139_Parameter1, _MainModel_Binding139_Parameter1._str_main_eq_acoustic.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Setup for the _str_main_eq_acoustic binding. It subscribes once, on the step from 1 to
        /// 2, then applies the current lookup.
        /// </summary>
        private void MainModel_Binding139_IncrementDependencyCounter()
        {
            if (++MainModel_Binding139_DependencyCounter == 2)
            {
                var _MainModel_Binding139_Parameter0 = this;
                // Handles for the three registrations are kept in the Binding139 fields until the
                // matching teardown zeroes them.
                MainModel_Binding139_Parameter0_Coercing_CallbackHandle = _MainModel_Binding139_Parameter0._StringProvider.AddCoercing<IPropertyOwner>(_MainModel_Binding139_Parameter0, _MainModel_Binding139_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding139_Parameter0_Changing_CallbackHandle = _MainModel_Binding139_Parameter0._StringProvider.AddChanging<IPropertyOwner>(_MainModel_Binding139_Parameter0, _MainModel_Binding139_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding139_Parameter0_Changed_CallbackHandle = _MainModel_Binding139_Parameter0._StringProvider.AddChanged<IPropertyOwner>(_MainModel_Binding139_Parameter0, _MainModel_Binding139_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                var _MainModel_Binding139_Parameter1 = this;
                // One-off sync, so the acoustic label is current immediately rather than after the
                // next provider change.
                MainModel_Binding139_Calculate();
                _MainModel_Binding139_Parameter1._str_main_eq_acoustic.BeforeApplyNewValue(_MainModel_Binding139_Parameter1);
                _MainModel_Binding139_Parameter1._str_main_eq_acoustic.ApplyNewValue(_MainModel_Binding139_Parameter1);
            }
        }

        /// <summary>
        /// Stages the acoustic string with SetNewValue without applying it.
        /// </summary>
        private void MainModel_Binding139_Calculate()
        {
            var _MainModel_Binding139_Parameter0 = this;
            // Looks up the key "str_main_eq_acoustic". A null NewValue stages null.
            _MainModel_Binding139_Parameter0._str_main_eq_acoustic.SetNewValue(_MainModel_Binding139_Parameter0, _StringProvider.NewValue?.GetString("str_main_eq_acoustic"));
        }

        /// <summary>
        /// Coercing callback for binding 139. It recovers the instance from Parameter and restages
        /// the value.
        /// </summary>
        private static void MainModel_Binding139_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding139_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 139. It runs BeforeApplyNewValue on _str_main_eq_acoustic.
        /// </summary>
        private static void MainModel_Binding139_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding139_Parameter2 = (MainModel)Parameter;
            _MainModel_Binding139_Parameter2._str_main_eq_acoustic.BeforeApplyNewValue(_MainModel_Binding139_Parameter2);
        }

        /// <summary>
        /// Changed callback for binding 139. It runs ApplyNewValue on _str_main_eq_acoustic.
        /// </summary>
        private static void MainModel_Binding139_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding139_Parameter1 = (MainModel)Parameter;
            _MainModel_Binding139_Parameter1._str_main_eq_acoustic.ApplyNewValue(_MainModel_Binding139_Parameter1);
        }

        /// <summary>
        /// Teardown for the _str_main_eq_blues binding, with the same 2-to-1 condition, callback
        /// removal and handle clearing.
        /// </summary>
        private void MainModel_Binding140_DecrementDependencyCounter()
        {
            // Post-decrement: the old value must equal 2 for the block to run.
            if (MainModel_Binding140_DependencyCounter-- == 2)
            {
                var _MainModel_Binding140_Parameter0 = this;
                _MainModel_Binding140_Parameter0._StringProvider.RemoveCoercing<IPropertyOwner>(_MainModel_Binding140_Parameter0, _MainModel_Binding140_Parameter0_Coercing, MainModel_Binding140_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding140_Parameter0_Coercing_CallbackHandle = 0;
                _MainModel_Binding140_Parameter0._StringProvider.RemoveChanging<IPropertyOwner>(_MainModel_Binding140_Parameter0, _MainModel_Binding140_Parameter0_Changing, MainModel_Binding140_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding140_Parameter0_Changing_CallbackHandle = 0;
                _MainModel_Binding140_Parameter0._StringProvider.RemoveChanged<IPropertyOwner>(_MainModel_Binding140_Parameter0, _MainModel_Binding140_Parameter0_Changed, MainModel_Binding140_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding140_Parameter0_Changed_CallbackHandle = 0;
                var _MainModel_Binding140_Parameter1 = this;
                // The reset of _str_main_eq_blues to DefaultValue is limited to the
                // IsReferenceType case.
                if (_MainModel_Binding140_Parameter1._str_main_eq_blues.IsReferenceType)
                {
                    _MainModel_Binding140_Parameter1._str_main_eq_blues.SetValue(_MainModel_Binding140_Parameter1, _MainModel_Binding140_Parameter1._str_main_eq_blues.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Setup for the _str_main_eq_blues binding. It registers the Binding140 callbacks, then
        /// syncs the property.
        /// </summary>
        private void MainModel_Binding140_IncrementDependencyCounter()
        {
            // Pre-increment: the new value must equal 2, so the registrations happen once per
            // climb from 1 to 2.
            if (++MainModel_Binding140_DependencyCounter == 2)
            {
                var _MainModel_Binding140_Parameter0 = this;
                // The stored handles pair each registration with its Remove call in
                // MainModel_Binding140_DecrementDependencyCounter.
                MainModel_Binding140_Parameter0_Coercing_CallbackHandle = _MainModel_Binding140_Parameter0._StringProvider.AddCoercing<IPropertyOwner>(_MainModel_Binding140_Parameter0, _MainModel_Binding140_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding140_Parameter0_Changing_CallbackHandle = _MainModel_Binding140_Parameter0._StringProvider.AddChanging<IPropertyOwner>(_MainModel_Binding140_Parameter0, _MainModel_Binding140_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding140_Parameter0_Changed_CallbackHandle = _MainModel_Binding140_Parameter0._StringProvider.AddChanged<IPropertyOwner>(_MainModel_Binding140_Parameter0, _MainModel_Binding140_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                var _MainModel_Binding140_Parameter1 = this;
                // The property is staged and applied immediately, in the same stage order as the
                // provider callbacks.
                MainModel_Binding140_Calculate();
                _MainModel_Binding140_Parameter1._str_main_eq_blues.BeforeApplyNewValue(_MainModel_Binding140_Parameter1);
                _MainModel_Binding140_Parameter1._str_main_eq_blues.ApplyNewValue(_MainModel_Binding140_Parameter1);
            }
        }

        /// <summary>
        /// Stages the blues string with SetNewValue.
        /// </summary>
        private void MainModel_Binding140_Calculate()
        {
            var _MainModel_Binding140_Parameter0 = this;
            // Looks up the key "str_main_eq_blues". A null NewValue stages null.
            _MainModel_Binding140_Parameter0._str_main_eq_blues.SetNewValue(_MainModel_Binding140_Parameter0, _StringProvider.NewValue?.GetString("str_main_eq_blues"));
        }

        /// <summary>
        /// Coercing callback for binding 140. It restages the value on the MainModel passed as
        /// Parameter.
        /// </summary>
        private static void MainModel_Binding140_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding140_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 140. It runs BeforeApplyNewValue on _str_main_eq_blues.
        /// </summary>
        private static void MainModel_Binding140_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding140_Parameter2 = (MainModel)Parameter;
            _MainModel_Binding140_Parameter2._str_main_eq_blues.BeforeApplyNewValue(_MainModel_Binding140_Parameter2);
        }

        /// <summary>
        /// Changed callback for binding 140. It runs ApplyNewValue on _str_main_eq_blues.
        /// </summary>
        private static void MainModel_Binding140_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding140_Parameter1 = (MainModel)Parameter;
            _MainModel_Binding140_Parameter1._str_main_eq_blues.ApplyNewValue(_MainModel_Binding140_Parameter1);
        }

        /// <summary>
        /// Teardown for the _str_main_eq_classical binding, which unsubscribes the Binding141
        /// callbacks when demand drops from 2 to 1.
        /// </summary>
        private void MainModel_Binding141_DecrementDependencyCounter()
        {
            // As with the other bindings, decrements that do not start at 2 change only the
            // counter.
            if (MainModel_Binding141_DependencyCounter-- == 2)
            {
                var _MainModel_Binding141_Parameter0 = this;
                _MainModel_Binding141_Parameter0._StringProvider.RemoveCoercing<IPropertyOwner>(_MainModel_Binding141_Parameter0, _MainModel_Binding141_Parameter0_Coercing, MainModel_Binding141_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding141_Parameter0_Coercing_CallbackHandle = 0;
                _MainModel_Binding141_Parameter0._StringProvider.RemoveChanging<IPropertyOwner>(_MainModel_Binding141_Parameter0, _MainModel_Binding141_Parameter0_Changing, MainModel_Binding141_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding141_Parameter0_Changing_CallbackHandle = 0;
                _MainModel_Binding141_Parameter0._StringProvider.RemoveChanged<IPropertyOwner>(_MainModel_Binding141_Parameter0, _MainModel_Binding141_Parameter0_Changed, MainModel_Binding141_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding141_Parameter0_Changed_CallbackHandle = 0;
                var _MainModel_Binding141_Parameter1 = this;
                // _str_main_eq_classical is reset to DefaultValue only if it reports
                // IsReferenceType.
                if (_MainModel_Binding141_Parameter1._str_main_eq_classical.IsReferenceType)
                {
                    _MainModel_Binding141_Parameter1._str_main_eq_classical.SetValue(_MainModel_Binding141_Parameter1, _MainModel_Binding141_Parameter1._str_main_eq_classical.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Setup for the _str_main_eq_classical binding. It registers once, on the step from 1 to
        /// 2, and then syncs.
        /// </summary>
        private void MainModel_Binding141_IncrementDependencyCounter()
        {
            if (++MainModel_Binding141_DependencyCounter == 2)
            {
                var _MainModel_Binding141_Parameter0 = this;
                // Each Add returns the handle later handed to the matching Remove, and `this`
                // becomes the Parameter the static handlers cast back.
                MainModel_Binding141_Parameter0_Coercing_CallbackHandle = _MainModel_Binding141_Parameter0._StringProvider.AddCoercing<IPropertyOwner>(_MainModel_Binding141_Parameter0, _MainModel_Binding141_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding141_Parameter0_Changing_CallbackHandle = _MainModel_Binding141_Parameter0._StringProvider.AddChanging<IPropertyOwner>(_MainModel_Binding141_Parameter0, _MainModel_Binding141_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding141_Parameter0_Changed_CallbackHandle = _MainModel_Binding141_Parameter0._StringProvider.AddChanged<IPropertyOwner>(_MainModel_Binding141_Parameter0, _MainModel_Binding141_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                var _MainModel_Binding141_Parameter1 = this;
                // Stage first, then the two apply stages, so the property holds the current
                // classical string once the binding is active.
                MainModel_Binding141_Calculate();
                _MainModel_Binding141_Parameter1._str_main_eq_classical.BeforeApplyNewValue(_MainModel_Binding141_Parameter1);
                _MainModel_Binding141_Parameter1._str_main_eq_classical.ApplyNewValue(_MainModel_Binding141_Parameter1);
            }
        }

        /// <summary>
        /// Stages the classical string with SetNewValue only.
        /// </summary>
        private void MainModel_Binding141_Calculate()
        {
            var _MainModel_Binding141_Parameter0 = this;
            // Looks up the key "str_main_eq_classical". A null NewValue stages null.
            _MainModel_Binding141_Parameter0._str_main_eq_classical.SetNewValue(_MainModel_Binding141_Parameter0, _StringProvider.NewValue?.GetString("str_main_eq_classical"));
        }

        /// <summary>
        /// Coercing callback for binding 141. It restages _str_main_eq_classical.
        /// </summary>
        private static void MainModel_Binding141_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding141_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 141. It runs BeforeApplyNewValue on
        /// _str_main_eq_classical.
        /// </summary>
        private static void MainModel_Binding141_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding141_Parameter2 = (MainModel)Parameter;
            _MainModel_Binding141_Parameter2._str_main_eq_classical.BeforeApplyNewValue(_MainModel_Binding141_Parameter2);
        }

        /// <summary>
        /// Changed callback for binding 141. It runs ApplyNewValue on _str_main_eq_classical.
        /// </summary>
        private static void MainModel_Binding141_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _MainModel_Binding141_Parameter1 = (MainModel)Parameter;
            _MainModel_Binding141_Parameter1._str_main_eq_classical.ApplyNewValue(_MainModel_Binding141_Parameter1);
        }

        /// <summary>
        /// Teardown for the _str_main_eq_country binding. It removes the three Binding142
        /// registrations and clears their handle fields.
        /// </summary>
        private void MainModel_Binding142_DecrementDependencyCounter()
        {
            // Runs only when the counter drops from 2 to 1. For example, 2 becomes 1 and the
            // callbacks are removed, while 4 becomes 3 and nothing else happens.
            if (MainModel_Binding142_DependencyCounter-- == 2)
            {
                var _MainModel_Binding142_Parameter0 = this;
                // RemoveCoercing receives the same owner, delegate and parameter as AddCoercing in
                // MainModel_Binding142_IncrementDependencyCounter, plus the handle it returned.
                _MainModel_Binding142_Parameter0._StringProvider.RemoveCoercing<IPropertyOwner>(_MainModel_Binding142_Parameter0, _MainModel_Binding142_Parameter0_Coercing, MainModel_Binding142_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding142_Parameter0_Coercing_CallbackHandle = 0;
                _MainModel_Binding142_Parameter0._StringProvider.RemoveChanging<IPropertyOwner>(_MainModel_Binding142_Parameter0, _MainModel_Binding142_Parameter0_Changing, MainModel_Binding142_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding142_Parameter0_Changing_CallbackHandle = 0;
                _MainModel_Binding142_Parameter0._StringProvider.RemoveChanged<IPropertyOwner>(_MainModel_Binding142_Parameter0, _MainModel_Binding142_Parameter0_Changed, MainModel_Binding142_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding142_Parameter0_Changed_CallbackHandle = 0;
                var _MainModel_Binding142_Parameter1 = this;
                // _str_main_eq_country falls back to DefaultValue only when IsReferenceType
                // reports true. Otherwise the last applied value stays.
                if (_MainModel_Binding142_Parameter1._str_main_eq_country.IsReferenceType)
                {
                    _MainModel_Binding142_Parameter1._str_main_eq_country.SetValue(_MainModel_Binding142_Parameter1, _MainModel_Binding142_Parameter1._str_main_eq_country.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Setup for the _str_main_eq_country binding. On the step from 1 to 2 it subscribes the
        /// Binding142 Coercing, Changing and Changed callbacks and then syncs the property.
        /// </summary>
        private void MainModel_Binding142_IncrementDependencyCounter()
        {
            // Only the new value 2 triggers setup, so repeated increments above it do not add
            // duplicate registrations.
            if (++MainModel_Binding142_DependencyCounter == 2)
            {
                var _MainModel_Binding142_Parameter0 = this;
                // The three handles saved here are the ones the decrement path passes back to the
                // Remove calls before zeroing them.
                MainModel_Binding142_Parameter0_Coercing_CallbackHandle = _MainModel_Binding142_Parameter0._StringProvider.AddCoercing<IPropertyOwner>(_MainModel_Binding142_Parameter0, _MainModel_Binding142_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding142_Parameter0_Changing_CallbackHandle = _MainModel_Binding142_Parameter0._StringProvider.AddChanging<IPropertyOwner>(_MainModel_Binding142_Parameter0, _MainModel_Binding142_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding142_Parameter0_Changed_CallbackHandle = _MainModel_Binding142_Parameter0._StringProvider.AddChanged<IPropertyOwner>(_MainModel_Binding142_Parameter0, _MainModel_Binding142_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                var _MainModel_Binding142_Parameter1 = this;
                // Initial sync in stage order: SetNewValue through Calculate, then
                // BeforeApplyNewValue, then ApplyNewValue.
                MainModel_Binding142_Calculate();
                _MainModel_Binding142_Parameter1._str_main_eq_country.BeforeApplyNewValue(_MainModel_Binding142_Parameter1);
                _MainModel_Binding142_Parameter1._str_main_eq_country.ApplyNewValue(_MainModel_Binding142_Parameter1);
            }
        }

        /// <summary>
        /// Stages the country string with SetNewValue without applying it. Applying is left to the
        /// later stages.
        /// </summary>
        private void MainModel_Binding142_Calculate()
        {
            var _MainModel_Binding142_Parameter0 = this;
            // Looks up the key "str_main_eq_country" on NewValue. A null NewValue stages null
            // rather than throwing.
            _MainModel_Binding142_Parameter0._str_main_eq_country.SetNewValue(_MainModel_Binding142_Parameter0, _StringProvider.NewValue?.GetString("str_main_eq_country"));
        }

        /// <summary>
        /// Coercing callback for binding 142. It casts Parameter to MainModel and restages
        /// _str_main_eq_country from the provider.
        /// </summary>
        private static void MainModel_Binding142_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding142_Calculate();
        }
    }
}
