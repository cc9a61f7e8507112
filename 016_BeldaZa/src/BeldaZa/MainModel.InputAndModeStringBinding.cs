/*
 * Keeps eight string properties of the model in step with the shared _StringProvider, each through
 * its own numbered binding. An Increment method counts uses of a binding. When the count rises to
 * 2, it registers coercing, changing and changed callbacks on the provider and at once pulls the
 * current string into the property. A Decrement method removes those callbacks when the count
 * falls from 2 back to 1. On each provider change the three callbacks run in order: coercing
 * stages the value looked up by key, changing calls BeforeApplyNewValue, and changed calls
 * ApplyNewValue. The callbacks are static and get the model back from their Parameter argument.
 * The stored callback handles are the state shared between registration and removal.
 */
using Brinenia.Framework;

namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase
    {
        /// <summary>
        /// Counts uses of binding 150. Only the step to a count of exactly 2 attaches the provider
        /// callbacks; later calls just raise the counter. Example: a counter of 1 becomes 2 and
        /// registers, and a further call makes it 3 and does nothing.
        /// </summary>
        private void MainModel_Binding150_IncrementDependencyCounter()
        {
            // The pre-increment tests the new value. The decrement methods in this file test the
            // old value with a post-decrement, so registering on 1 to 2 and removing on 2 to 1
            // line up.
            if(++MainModel_Binding150_DependencyCounter == 2)
            {
                // Each Add call returns a handle that is kept in a field, because removal must
                // pass that same handle back. Passing this as the parameter argument is what the
                // static callbacks rely on when they cast Parameter to MainModel.
                MainModel_Binding150_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding150_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                // Changing and changed callbacks are also added at CallbackAddPosition.Last, so
                // all three sit after callbacks already on the provider.
                MainModel_Binding150_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding150_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding150_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding150_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Runs the same stage, prepare and apply sequence the callbacks use, so the
                // property reflects the provider's current string as soon as the binding becomes
                // active, not only after the next provider change.
                MainModel_Binding150_Calculate();
                // BeforeApplyNewValue must follow SetNewValue and come before ApplyNewValue. This
                // matches the changing-then-changed order of the provider callbacks.
                this._str_main_input.BeforeApplyNewValue(this);
                this._str_main_input.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages a pending value for _str_main_input from the provider's NewValue. It only calls
        /// SetNewValue; nothing is applied here.
        /// </summary>
        private void MainModel_Binding150_Calculate()
        {
            // Because of the null-conditional, a null NewValue stages null instead of throwing.
            // The lookup key is the field name without its leading underscore.
            this._str_main_input.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_input"));
        }

        /// <summary>
        /// Coercing handler for binding 150. It ignores Owner, Property and CallReason and
        /// recalculates, so the value is staged before the changing phase. The cast assumes
        /// Parameter is the MainModel passed at registration; any other object would throw
        /// InvalidCastException.
        /// </summary>
        private static void MainModel_Binding150_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding150_Calculate();
        }

        /// <summary>
        /// Changing handler: prepares _str_main_input for the value the coercing handler has just
        /// staged.
        /// </summary>
        private static void MainModel_Binding150_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_input.BeforeApplyNewValue(TargetInstance);
        } // MainModel_Binding150_Parameter0_Changing

        /// <summary>
        /// Changed handler: commits the staged value, ending the three-step sequence for binding
        /// 150.
        /// </summary>
        private static void MainModel_Binding150_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_input.ApplyNewValue(TargetInstance);
        } // MainModel_Binding150_Parameter0_Changed

        /// <summary>
        /// Releases binding 151 when its use count drops from 2 to 1, undoing exactly what the
        /// Increment method registered. Example: 3 becomes 2 with no effect, then 2 becomes 1 and
        /// the callbacks are removed.
        /// </summary>
        private void MainModel_Binding151_DecrementDependencyCounter()
        {
            // The post-decrement compares the value before subtraction, so the test matches on the
            // step from 2 to 1, mirroring the increment test on 1 to 2.
            if(MainModel_Binding151_DependencyCounter-- == 2)
            {
                // Each removal passes the same callback, the handle saved at registration and the
                // same parameter. Removals follow the same coercing, changing, changed order as
                // the additions.
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding151_Parameter0_Coercing, MainModel_Binding151_Parameter0_Coercing_CallbackHandle, this, false);
                // Zeroing the handle leaves no stale value behind; the next climb to 2 stores a
                // fresh one.
                MainModel_Binding151_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding151_Parameter0_Changing, MainModel_Binding151_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding151_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding151_Parameter0_Changed, MainModel_Binding151_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding151_Parameter0_Changed_CallbackHandle = 0;
                // Only a reference-typed property is reset to its default, so it does not keep
                // holding the last string taken from the provider. A value-typed one keeps its
                // last value.
                if(this._str_main_input_conference.IsReferenceType)
                {
                    // SetValue writes the default directly, rather than through the staged
                    // SetNewValue path used while the binding is active.
                    this._str_main_input_conference.SetValue(this, this._str_main_input_conference.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Registers binding 151 for _str_main_input_conference on the same 1-to-2 threshold as
        /// binding 150.
        /// </summary>
        private void MainModel_Binding151_IncrementDependencyCounter()
        {
            if(++MainModel_Binding151_DependencyCounter == 2)
            {
                MainModel_Binding151_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding151_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding151_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding151_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding151_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding151_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Stages and applies the provider's current string right away, so the property is
                // current as soon as the callbacks are attached.
                MainModel_Binding151_Calculate();
                this._str_main_input_conference.BeforeApplyNewValue(this);
                this._str_main_input_conference.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Looks up the conference string by key and stages it without applying it.
        /// </summary>
        private void MainModel_Binding151_Calculate()
        {
            // A null NewValue stages null through the ?. operator.
            this._str_main_input_conference.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_input_conference"));
        }

        /// <summary>
        /// Recalculates during the provider's coercing phase; Owner, Property and CallReason are
        /// unused.
        /// </summary>
        private static void MainModel_Binding151_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding151_Calculate();
        }

        /// <summary>
        /// Prepares _str_main_input_conference for the value staged during coercing.
        /// </summary>
        private static void MainModel_Binding151_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_input_conference.BeforeApplyNewValue(TargetInstance);
        } // MainModel_Binding151_Parameter0_Changing

        /// <summary>
        /// Applies the staged conference string once the provider reports the change as done.
        /// </summary>
        private static void MainModel_Binding151_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_input_conference.ApplyNewValue(TargetInstance);
        } // MainModel_Binding151_Parameter0_Changed

        /// <summary>
        /// Teardown for binding 152 on _str_main_input_personal. It uses the same 2-to-1 threshold
        /// and handle clearing as binding 151.
        /// </summary>
        private void MainModel_Binding152_DecrementDependencyCounter()
        {
            // A counter that is already 1 or 0 fails the test and just goes lower, so one
            // registration is never removed twice.
            if(MainModel_Binding152_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding152_Parameter0_Coercing, MainModel_Binding152_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding152_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding152_Parameter0_Changing, MainModel_Binding152_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding152_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding152_Parameter0_Changed, MainModel_Binding152_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding152_Parameter0_Changed_CallbackHandle = 0;
                // Resets only a reference-typed property, for the same reason as in binding 151.
                if(this._str_main_input_personal.IsReferenceType)
                {
                    this._str_main_input_personal.SetValue(this, this._str_main_input_personal.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Registration for binding 152. The counter must be 1 before this call for the callbacks
        /// to attach.
        /// </summary>
        private void MainModel_Binding152_IncrementDependencyCounter()
        {
            if(++MainModel_Binding152_DependencyCounter == 2)
            {
                MainModel_Binding152_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding152_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding152_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding152_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding152_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding152_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Order matters: staging first, so BeforeApplyNewValue and ApplyNewValue work on
                // the freshly looked-up string.
                MainModel_Binding152_Calculate();
                this._str_main_input_personal.BeforeApplyNewValue(this);
                this._str_main_input_personal.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages the provider string under the "str_main_input_personal" key.
        /// </summary>
        private void MainModel_Binding152_Calculate()
        {
            this._str_main_input_personal.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_input_personal"));
        }

        /// <summary>
        /// Coercing handler for binding 152; it refreshes the staged value before the changing
        /// phase.
        /// </summary>
        private static void MainModel_Binding152_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding152_Calculate();
        }

        /// <summary>
        /// Prepares _str_main_input_personal for the staged value.
        /// </summary>
        private static void MainModel_Binding152_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_input_personal.BeforeApplyNewValue(TargetInstance);
        } // MainModel_Binding152_Parameter0_Changing

        /// <summary>
        /// Commits the staged personal string.
        /// </summary>
        private static void MainModel_Binding152_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_input_personal.ApplyNewValue(TargetInstance);
        } // MainModel_Binding152_Parameter0_Changed

        /// <summary>
        /// Teardown for binding 153 on _str_main_level. Example counter run: 2 becomes 3, then 3
        /// becomes 2 with nothing removed, then 2 becomes 1 and the callbacks are removed.
        /// </summary>
        private void MainModel_Binding153_DecrementDependencyCounter()
        {
            if(MainModel_Binding153_DependencyCounter-- == 2)
            {
                // The handle saved when the count reached 2 identifies which registration to drop.
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding153_Parameter0_Coercing, MainModel_Binding153_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding153_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding153_Parameter0_Changing, MainModel_Binding153_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding153_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding153_Parameter0_Changed, MainModel_Binding153_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding153_Parameter0_Changed_CallbackHandle = 0;
                // Resets _str_main_level only when it is a reference type.
                if(this._str_main_level.IsReferenceType)
                {
                    this._str_main_level.SetValue(this, this._str_main_level.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Registration for binding 153. It attaches the three callbacks when the counter first
        /// reaches 2.
        /// </summary>
        private void MainModel_Binding153_IncrementDependencyCounter()
        {
            if(++MainModel_Binding153_DependencyCounter == 2)
            {
                MainModel_Binding153_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding153_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding153_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding153_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding153_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding153_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Brings _str_main_level up to date immediately instead of waiting for the next
                // provider change.
                MainModel_Binding153_Calculate();
                this._str_main_level.BeforeApplyNewValue(this);
                this._str_main_level.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages the level string from the provider by key.
        /// </summary>
        private void MainModel_Binding153_Calculate()
        {
            // Example: with NewValue null, this stages null for _str_main_level; otherwise it
            // stages whatever GetString returns for "str_main_level".
            this._str_main_level.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_level"));
        }

        /// <summary>
        /// Coercing handler for binding 153: recalculates on the instance carried in Parameter.
        /// </summary>
        private static void MainModel_Binding153_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding153_Calculate();
        }

        /// <summary>
        /// Prepares _str_main_level for the value staged during coercing.
        /// </summary>
        private static void MainModel_Binding153_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_level.BeforeApplyNewValue(TargetInstance);
        } // MainModel_Binding153_Parameter0_Changing

        /// <summary>
        /// Applies the staged level string.
        /// </summary>
        private static void MainModel_Binding153_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_level.ApplyNewValue(TargetInstance);
        } // MainModel_Binding153_Parameter0_Changed

        /// <summary>
        /// Teardown for binding 154 on _str_main_mode. It removes all three callbacks and clears
        /// their handles on the step from 2 to 1.
        /// </summary>
        private void MainModel_Binding154_DecrementDependencyCounter()
        {
            if(MainModel_Binding154_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding154_Parameter0_Coercing, MainModel_Binding154_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding154_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding154_Parameter0_Changing, MainModel_Binding154_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding154_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding154_Parameter0_Changed, MainModel_Binding154_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding154_Parameter0_Changed_CallbackHandle = 0;
                // The reset to DefaultValue applies only when _str_main_mode is a reference type.
                if(this._str_main_mode.IsReferenceType)
                {
                    this._str_main_mode.SetValue(this, this._str_main_mode.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Registration for binding 154. On reaching 2, it attaches the callbacks and pulls the
        /// current mode string in.
        /// </summary>
        private void MainModel_Binding154_IncrementDependencyCounter()
        {
            if(++MainModel_Binding154_DependencyCounter == 2)
            {
                MainModel_Binding154_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding154_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding154_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding154_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding154_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding154_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Staging runs before the two apply steps, matching the callback order.
                MainModel_Binding154_Calculate();
                this._str_main_mode.BeforeApplyNewValue(this);
                this._str_main_mode.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages the mode string looked up under "str_main_mode".
        /// </summary>
        private void MainModel_Binding154_Calculate()
        {
            this._str_main_mode.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_mode"));
        }

        /// <summary>
        /// Coercing handler for binding 154; the callback arguments other than Parameter are
        /// ignored.
        /// </summary>
        private static void MainModel_Binding154_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding154_Calculate();
        }

        /// <summary>
        /// Prepares _str_main_mode for the staged value.
        /// </summary>
        private static void MainModel_Binding154_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_mode.BeforeApplyNewValue(TargetInstance);
        } // MainModel_Binding154_Parameter0_Changing

        /// <summary>
        /// Commits the staged mode string.
        /// </summary>
        private static void MainModel_Binding154_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_mode.ApplyNewValue(TargetInstance);
        } // MainModel_Binding154_Parameter0_Changed

        /// <summary>
        /// Teardown for binding 155 on _str_main_mode_off. It is symmetric with its increment
        /// method: what the step to 2 adds, the step back from 2 removes.
        /// </summary>
        private void MainModel_Binding155_DecrementDependencyCounter()
        {
            if(MainModel_Binding155_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding155_Parameter0_Coercing, MainModel_Binding155_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding155_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding155_Parameter0_Changing, MainModel_Binding155_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding155_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding155_Parameter0_Changed, MainModel_Binding155_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding155_Parameter0_Changed_CallbackHandle = 0;
                // Resets only a reference-typed _str_main_mode_off.
                if(this._str_main_mode_off.IsReferenceType)
                {
                    this._str_main_mode_off.SetValue(this, this._str_main_mode_off.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Registration for binding 155. Calls while the counter is already 2 or more only raise
        /// it.
        /// </summary>
        private void MainModel_Binding155_IncrementDependencyCounter()
        {
            if(++MainModel_Binding155_DependencyCounter == 2)
            {
                MainModel_Binding155_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding155_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding155_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding155_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding155_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding155_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Makes _str_main_mode_off current immediately after the callbacks are attached.
                MainModel_Binding155_Calculate();
                this._str_main_mode_off.BeforeApplyNewValue(this);
                this._str_main_mode_off.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages the string under "str_main_mode_off"; a null NewValue stages null.
        /// </summary>
        private void MainModel_Binding155_Calculate()
        {
            this._str_main_mode_off.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_mode_off"));
        }

        /// <summary>
        /// Coercing handler for binding 155: refreshes the staged value.
        /// </summary>
        private static void MainModel_Binding155_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding155_Calculate();
        }

        /// <summary>
        /// Prepares _str_main_mode_off for the staged value.
        /// </summary>
        private static void MainModel_Binding155_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_mode_off.BeforeApplyNewValue(TargetInstance);
        } // MainModel_Binding155_Parameter0_Changing

        /// <summary>
        /// Applies the staged string to _str_main_mode_off.
        /// </summary>
        private static void MainModel_Binding155_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_mode_off.ApplyNewValue(TargetInstance);
        } // MainModel_Binding155_Parameter0_Changed

        /// <summary>
        /// Teardown for binding 156 on _str_main_mode_gaming. It uses the same threshold, removal
        /// order and handle reset as the other bindings here.
        /// </summary>
        private void MainModel_Binding156_DecrementDependencyCounter()
        {
            if(MainModel_Binding156_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding156_Parameter0_Coercing, MainModel_Binding156_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding156_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding156_Parameter0_Changing, MainModel_Binding156_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding156_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding156_Parameter0_Changed, MainModel_Binding156_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding156_Parameter0_Changed_CallbackHandle = 0;
                // Resets _str_main_mode_gaming to its default only when it is a reference type.
                if(this._str_main_mode_gaming.IsReferenceType)
                {
                    this._str_main_mode_gaming.SetValue(this, this._str_main_mode_gaming.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Registration for binding 156 on the 1-to-2 step of its counter.
        /// </summary>
        private void MainModel_Binding156_IncrementDependencyCounter()
        {
            if(++MainModel_Binding156_DependencyCounter == 2)
            {
                MainModel_Binding156_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding156_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding156_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding156_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding156_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding156_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Stages and applies the current gaming string at once.
                MainModel_Binding156_Calculate();
                this._str_main_mode_gaming.BeforeApplyNewValue(this);
                this._str_main_mode_gaming.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages the string under "str_main_mode_gaming".
        /// </summary>
        private void MainModel_Binding156_Calculate()
        {
            this._str_main_mode_gaming.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_mode_gaming"));
        }

        /// <summary>
        /// Coercing handler for binding 156: recalculates on the model carried in Parameter.
        /// </summary>
        private static void MainModel_Binding156_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding156_Calculate();
        }

        /// <summary>
        /// Prepares _str_main_mode_gaming for the staged value.
        /// </summary>
        private static void MainModel_Binding156_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_mode_gaming.BeforeApplyNewValue(TargetInstance);
        } // MainModel_Binding156_Parameter0_Changing

        /// <summary>
        /// Applies the staged gaming string.
        /// </summary>
        private static void MainModel_Binding156_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_mode_gaming.ApplyNewValue(TargetInstance);
        } // MainModel_Binding156_Parameter0_Changed

        /// <summary>
        /// Teardown for binding 157 on _str_main_mode_movie. Example: a counter of 2 drops to 1 and
        /// all three callbacks are removed; a counter of 4 only drops to 3.
        /// </summary>
        private void MainModel_Binding157_DecrementDependencyCounter()
        {
            if(MainModel_Binding157_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding157_Parameter0_Coercing, MainModel_Binding157_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding157_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding157_Parameter0_Changing, MainModel_Binding157_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding157_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding157_Parameter0_Changed, MainModel_Binding157_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding157_Parameter0_Changed_CallbackHandle = 0;
                // Resets _str_main_mode_movie only when it is a reference type.
                if(this._str_main_mode_movie.IsReferenceType)
                {
                    this._str_main_mode_movie.SetValue(this, this._str_main_mode_movie.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Registration for binding 157. It attaches the callbacks when the counter reaches exactly
        /// 2.
        /// </summary>
        private void MainModel_Binding157_IncrementDependencyCounter()
        {
            if(++MainModel_Binding157_DependencyCounter == 2)
            {
                MainModel_Binding157_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding157_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding157_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding157_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding157_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding157_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Pulls the current movie string in immediately, using the same stage, prepare and
                // apply order.
                MainModel_Binding157_Calculate();
                this._str_main_mode_movie.BeforeApplyNewValue(this);
                this._str_main_mode_movie.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages the string under "str_main_mode_movie".
        /// </summary>
        private void MainModel_Binding157_Calculate()
        {
            this._str_main_mode_movie.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_mode_movie"));
        }

        /// <summary>
        /// Coercing handler for binding 157; it refreshes the staged value before the changing
        /// phase.
        /// </summary>
        private static void MainModel_Binding157_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding157_Calculate();
        }

        /// <summary>
        /// Prepares _str_main_mode_movie for the staged value.
        /// </summary>
        private static void MainModel_Binding157_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_mode_movie.BeforeApplyNewValue(TargetInstance);
        } // MainModel_Binding157_Parameter0_Changing

        /// <summary>
        /// Commits the staged movie string, completing the sequence for the last binding in this
        /// file.
        /// </summary>
        private static void MainModel_Binding157_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TargetInstance = (MainModel)Parameter;
            TargetInstance._str_main_mode_movie.ApplyNewValue(TargetInstance);
        } // MainModel_Binding157_Parameter0_Changed
    }
}
