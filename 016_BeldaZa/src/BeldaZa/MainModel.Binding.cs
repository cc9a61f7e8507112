/*
 * Keeps a group of MainModel string properties in step with the string source held in
 * _StringProvider. Each numbered binding fills one target field from the key that matches that
 * field's name without its leading underscore. A binding's increment method registers coercing,
 * changing and changed callbacks on _StringProvider when its dependency counter reaches 2, then
 * pushes a first value. Its decrement method removes those callbacks when the counter drops from
 * 2, then resets the target. While the callbacks are registered, each change of the source
 * recomputes the staged value, then runs BeforeApplyNewValue and then ApplyNewValue on the target.
 */
#pragma warning restore 1591

namespace BeldaZa
{
    [global::Brinenia.Framework.IsAssignableFrom(typeof(global::Brinenia.Framework.IPropertyOwner), typeof(global::BeldaZa.IMainModel), false)]
    internal sealed partial class MainModel: global::GALTAVIA.ModelBase, global::BeldaZa.IMainModel
    {
    
        /// <summary>
        /// Changing-phase handler for the binding that feeds _str_main_eq_country. It is static, so
        /// it gets the model back from its object parameter. The cast throws InvalidCastException
        /// unless the callback was registered with a MainModel as that parameter, as the
        /// registrations below do by passing this.
        /// </summary>
        private static void MainModel_Binding142_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            // Runs only the first half of the two-step update; the value is not applied until the
            // matching changed handler calls ApplyNewValue.
            Instance._str_main_eq_country.BeforeApplyNewValue(Instance);
        }
        
        /// <summary>
        /// Changed-phase counterpart of the handler above. It completes the update that
        /// BeforeApplyNewValue began on _str_main_eq_country during the changing phase.
        /// </summary>
        private static void MainModel_Binding142_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_country.ApplyNewValue(Instance);
        }
    
        /// <summary>
        /// Undoes the work of the increment method for _str_main_eq_dance once too few dependents
        /// remain. The teardown runs only on the step that leaves the value 2. For example, with
        /// steps of one, going 3 → 2 does nothing and going 2 → 1 unsubscribes.
        /// </summary>
        private void MainModel_Binding143_DecrementDependencyCounter()
        {
            // Post-decrement compares the old value, so the test sees 2 and the field already
            // holds 1 inside the block. This mirrors the pre-increment test, which sees the new
            // value, so both edges meet at the same boundary.
            if (MainModel_Binding143_DependencyCounter-- == 2)
            {
                var Instance = this;
                // Removal passes the same delegate field and the handle that AddCoercing returned,
                // so the provider can match the exact registration made by the increment method.
                Instance._StringProvider.RemoveCoercing(Instance, _MainModel_Binding143_Parameter0_Coercing, MainModel_Binding143_Parameter0_Coercing_CallbackHandle, this, false);
                // Each handle is zeroed right after its callback is removed, so no handle from a
                // finished registration stays in the field. The next increment to 2 overwrites all
                // three handles anyway.
                MainModel_Binding143_Parameter0_Coercing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanging(Instance, _MainModel_Binding143_Parameter0_Changing, MainModel_Binding143_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding143_Parameter0_Changing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanged(Instance, _MainModel_Binding143_Parameter0_Changed, MainModel_Binding143_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding143_Parameter0_Changed_CallbackHandle = 0;
                // Instance and Target are both this; the two names only separate the source-side
                // steps from the target-side steps.
                var Target = this;
                // Only reference-type targets are reset, to the property's DefaultValue. A
                // value-type target would keep the last value it received from the provider.
                if (Target._str_main_eq_dance.IsReferenceType)
                {
                    Target._str_main_eq_dance.SetValue(Target, Target._str_main_eq_dance.DefaultValue);
                }
            }
        }
    
        /// <summary>
        /// Subscribes the _str_main_eq_dance binding to _StringProvider once demand reaches 2.
        /// Later increments only raise the counter, so any number of further dependents share one
        /// set of callbacks.
        /// </summary>
        private void MainModel_Binding143_IncrementDependencyCounter()
        {
            // Pre-increment tests the new value: going 1 → 2 enters the block, while 2 → 3 and 3 →
            // 4 skip it. Repeated increments therefore never register the callbacks twice.
            if (++MainModel_Binding143_DependencyCounter == 2)
            {
                var Instance = this;
                // CallbackAddPosition.Last places each callback after any already on the provider.
                // The returned handle is stored because the matching Remove call needs it.
                MainModel_Binding143_Parameter0_Coercing_CallbackHandle = Instance._StringProvider.AddCoercing(Instance, _MainModel_Binding143_Parameter0_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding143_Parameter0_Changing_CallbackHandle = Instance._StringProvider.AddChanging(Instance, _MainModel_Binding143_Parameter0_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding143_Parameter0_Changed_CallbackHandle = Instance._StringProvider.AddChanged(Instance, _MainModel_Binding143_Parameter0_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                var Target = this;
                // Does by hand the three steps the callbacks perform on a later change: stage the
                // value, prepare, apply. The target therefore holds the current string as soon as
                // the subscription starts, without waiting for the source to change.
                MainModel_Binding143_Calculate();
                // BeforeApplyNewValue must come after Calculate and before ApplyNewValue. This is
                // the same order the coercing, changing and changed handlers keep.
                Target._str_main_eq_dance.BeforeApplyNewValue(Target);
                Target._str_main_eq_dance.ApplyNewValue(Target);
            }
        }
    
        /// <summary>
        /// Stages, but does not apply, the string for _str_main_eq_dance. Applying is left to the
        /// BeforeApplyNewValue and ApplyNewValue pair that follows in both the increment path and
        /// the callback path.
        /// </summary>
        private void MainModel_Binding143_Calculate()
        {
            var Target = this;
            // The null-conditional operator passes null as the new value when the provider has no
            // pending NewValue, instead of throwing. The key is the target field's name without
            // the underscore.
            Target._str_main_eq_dance.SetNewValue(Target, _StringProvider.NewValue?.GetString("str_main_eq_dance"));
        }
    
        /// <summary>
        /// Coercing-phase handler. It recomputes the staged value from the provider's NewValue, so
        /// the changing and changed handlers that follow work with the fresh string.
        /// </summary>
        private static void MainModel_Binding143_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)@Parameter).MainModel_Binding143_Calculate();
        }
        /// <summary>
        /// Changing-phase handler for the _str_main_eq_dance binding. It prepares the target for
        /// the value that the coercing handler just staged.
        /// </summary>
        private static void MainModel_Binding143_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_dance.BeforeApplyNewValue(Instance);
        }
        
        /// <summary>
        /// Changed-phase handler that applies the staged string to _str_main_eq_dance. This
        /// finishes the update that the changing handler began.
        /// </summary>
        private static void MainModel_Binding143_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_dance.ApplyNewValue(Instance);
        }
    
        /// <summary>
        /// Teardown for the _str_main_eq_electronic binding. For example, with two dependents the
        /// counter goes 1 → 2 → 3 as they attach, and 3 → 2 as the first one leaves, which keeps
        /// the callbacks. Only 2 → 1 removes them.
        /// </summary>
        private void MainModel_Binding144_DecrementDependencyCounter()
        {
            if (MainModel_Binding144_DependencyCounter-- == 2)
            {
                var Instance = this;
                // The three removals run in the order coercing, changing, changed, matching the
                // order in which the increment method added them.
                Instance._StringProvider.RemoveCoercing(Instance, _MainModel_Binding144_Parameter0_Coercing, MainModel_Binding144_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding144_Parameter0_Coercing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanging(Instance, _MainModel_Binding144_Parameter0_Changing, MainModel_Binding144_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding144_Parameter0_Changing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanged(Instance, _MainModel_Binding144_Parameter0_Changed, MainModel_Binding144_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding144_Parameter0_Changed_CallbackHandle = 0;
                var Target = this;
                // The reset to DefaultValue happens after unsubscribing, so no provider callback
                // can overwrite the default while teardown is still in progress.
                if (Target._str_main_eq_electronic.IsReferenceType)
                {
                    Target._str_main_eq_electronic.SetValue(Target, Target._str_main_eq_electronic.DefaultValue);
                }
            }
        }
    
        /// <summary>
        /// Subscription counterpart for _str_main_eq_electronic. The callbacks stay registered for
        /// as long as the counter, moved in steps of one, is 2 or more.
        /// </summary>
        private void MainModel_Binding144_IncrementDependencyCounter()
        {
            if (++MainModel_Binding144_DependencyCounter == 2)
            {
                var Instance = this;
                // Each Add call passes this as the parameter; the static handlers cast that
                // parameter back to MainModel.
                MainModel_Binding144_Parameter0_Coercing_CallbackHandle = Instance._StringProvider.AddCoercing(Instance, _MainModel_Binding144_Parameter0_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding144_Parameter0_Changing_CallbackHandle = Instance._StringProvider.AddChanging(Instance, _MainModel_Binding144_Parameter0_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding144_Parameter0_Changed_CallbackHandle = Instance._StringProvider.AddChanged(Instance, _MainModel_Binding144_Parameter0_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                var Target = this;
                // Staging the value before BeforeApplyNewValue means the prepare step already sees
                // the provider's current string.
                MainModel_Binding144_Calculate();
                Target._str_main_eq_electronic.BeforeApplyNewValue(Target);
                Target._str_main_eq_electronic.ApplyNewValue(Target);
            }
        }
    
        /// <summary>
        /// Reads the provider's pending NewValue rather than a committed value, so it gives the
        /// right result during the coercing phase as well as during first subscription.
        /// </summary>
        private void MainModel_Binding144_Calculate()
        {
            var Target = this;
            // If NewValue is null, the null-conditional operator turns the whole lookup into null,
            // and null is staged for _str_main_eq_electronic.
            Target._str_main_eq_electronic.SetNewValue(Target, _StringProvider.NewValue?.GetString("str_main_eq_electronic"));
        }
    
        /// <summary>
        /// Coercing handler for _str_main_eq_electronic. It only recalculates; preparing and
        /// applying are left to the changing and changed handlers.
        /// </summary>
        private static void MainModel_Binding144_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)@Parameter).MainModel_Binding144_Calculate();
        }
        /// <summary>
        /// Cast and call follow the same pattern as the other changing handlers: the object
        /// parameter carries the model, and the target gets its prepare step.
        /// </summary>
        private static void MainModel_Binding144_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_electronic.BeforeApplyNewValue(Instance);
        }
        
        /// <summary>
        /// Applies the staged value to _str_main_eq_electronic once the source change has
        /// completed.
        /// </summary>
        private static void MainModel_Binding144_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_electronic.ApplyNewValue(Instance);
        }
    
        /// <summary>
        /// Teardown for the _str_main_eq_hip_hop binding. This is the only place where the three
        /// callback handles for this binding are cleared.
        /// </summary>
        private void MainModel_Binding145_DecrementDependencyCounter()
        {
            // Old value 2 enters the block; a counter that was already 1 or lower skips it and
            // only drops further.
            if (MainModel_Binding145_DependencyCounter-- == 2)
            {
                var Instance = this;
                Instance._StringProvider.RemoveCoercing(Instance, _MainModel_Binding145_Parameter0_Coercing, MainModel_Binding145_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding145_Parameter0_Coercing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanging(Instance, _MainModel_Binding145_Parameter0_Changing, MainModel_Binding145_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding145_Parameter0_Changing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanged(Instance, _MainModel_Binding145_Parameter0_Changed, MainModel_Binding145_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding145_Parameter0_Changed_CallbackHandle = 0;
                var Target = this;
                // The IsReferenceType check decides whether the target is cleared. A
                // reference-type string target goes back to DefaultValue rather than keeping a
                // string the source may no longer supply.
                if (Target._str_main_eq_hip_hop.IsReferenceType)
                {
                    Target._str_main_eq_hip_hop.SetValue(Target, Target._str_main_eq_hip_hop.DefaultValue);
                }
            }
        }
    
        /// <summary>
        /// Subscribes the _str_main_eq_hip_hop binding. The check uses equality with 2, not "at
        /// least 2", so the registration happens once, on the crossing.
        /// </summary>
        private void MainModel_Binding145_IncrementDependencyCounter()
        {
            if (++MainModel_Binding145_DependencyCounter == 2)
            {
                var Instance = this;
                // Coercing is registered first so that, under the Last position, it sits ahead of
                // this binding's changing and changed callbacks in registration order.
                MainModel_Binding145_Parameter0_Coercing_CallbackHandle = Instance._StringProvider.AddCoercing(Instance, _MainModel_Binding145_Parameter0_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding145_Parameter0_Changing_CallbackHandle = Instance._StringProvider.AddChanging(Instance, _MainModel_Binding145_Parameter0_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding145_Parameter0_Changed_CallbackHandle = Instance._StringProvider.AddChanged(Instance, _MainModel_Binding145_Parameter0_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                var Target = this;
                // Stage, prepare, apply runs here in one pass, so the target holds a current value
                // as soon as the binding goes live.
                MainModel_Binding145_Calculate();
                Target._str_main_eq_hip_hop.BeforeApplyNewValue(Target);
                Target._str_main_eq_hip_hop.ApplyNewValue(Target);
            }
        }
    
        /// <summary>
        /// Stages the _str_main_eq_hip_hop value; it is called both from the increment path and
        /// from the coercing handler.
        /// </summary>
        private void MainModel_Binding145_Calculate()
        {
            var Target = this;
            // Key "str_main_eq_hip_hop" equals the target field name minus its underscore, the
            // same naming used by every Calculate method here.
            Target._str_main_eq_hip_hop.SetNewValue(Target, _StringProvider.NewValue?.GetString("str_main_eq_hip_hop"));
        }
    
        /// <summary>
        /// Recomputes the staged hip-hop string whenever the provider coerces a new value.
        /// </summary>
        private static void MainModel_Binding145_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)@Parameter).MainModel_Binding145_Calculate();
        }
        /// <summary>
        /// Prepares _str_main_eq_hip_hop for the value staged during coercion.
        /// </summary>
        private static void MainModel_Binding145_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_hip_hop.BeforeApplyNewValue(Instance);
        }
        
        /// <summary>
        /// Applies the prepared value to _str_main_eq_hip_hop.
        /// </summary>
        private static void MainModel_Binding145_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_hip_hop.ApplyNewValue(Instance);
        }
    
        /// <summary>
        /// Teardown for the _str_main_eq_jazz binding. Its steps are unsubscribe, zero the handles,
        /// then reset a reference-type target.
        /// </summary>
        private void MainModel_Binding146_DecrementDependencyCounter()
        {
            // Because of the post-decrement, a mismatched extra call at counter 2 would tear down
            // while other dependents remain. Increments and decrements must therefore stay paired.
            if (MainModel_Binding146_DependencyCounter-- == 2)
            {
                var Instance = this;
                Instance._StringProvider.RemoveCoercing(Instance, _MainModel_Binding146_Parameter0_Coercing, MainModel_Binding146_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding146_Parameter0_Coercing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanging(Instance, _MainModel_Binding146_Parameter0_Changing, MainModel_Binding146_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding146_Parameter0_Changing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanged(Instance, _MainModel_Binding146_Parameter0_Changed, MainModel_Binding146_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding146_Parameter0_Changed_CallbackHandle = 0;
                var Target = this;
                if (Target._str_main_eq_jazz.IsReferenceType)
                {
                    Target._str_main_eq_jazz.SetValue(Target, Target._str_main_eq_jazz.DefaultValue);
                }
            }
        }
    
        /// <summary>
        /// Subscribes the _str_main_eq_jazz binding on the 1 → 2 crossing and pushes a first value.
        /// </summary>
        private void MainModel_Binding146_IncrementDependencyCounter()
        {
            if (++MainModel_Binding146_DependencyCounter == 2)
            {
                var Instance = this;
                // The handle saved here is what RemoveCoercing needs later; zeroing or overwriting
                // it before the decrement would lose the registration.
                MainModel_Binding146_Parameter0_Coercing_CallbackHandle = Instance._StringProvider.AddCoercing(Instance, _MainModel_Binding146_Parameter0_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding146_Parameter0_Changing_CallbackHandle = Instance._StringProvider.AddChanging(Instance, _MainModel_Binding146_Parameter0_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding146_Parameter0_Changed_CallbackHandle = Instance._StringProvider.AddChanged(Instance, _MainModel_Binding146_Parameter0_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                var Target = this;
                // Calculate stages the jazz string from NewValue before the two apply steps run.
                MainModel_Binding146_Calculate();
                Target._str_main_eq_jazz.BeforeApplyNewValue(Target);
                Target._str_main_eq_jazz.ApplyNewValue(Target);
            }
        }
    
        /// <summary>
        /// Stages the _str_main_eq_jazz value from the provider's pending string, or null when
        /// there is none.
        /// </summary>
        private void MainModel_Binding146_Calculate()
        {
            var Target = this;
            Target._str_main_eq_jazz.SetNewValue(Target, _StringProvider.NewValue?.GetString("str_main_eq_jazz"));
        }
    
        /// <summary>
        /// Coercing handler: recalculates the staged jazz value.
        /// </summary>
        private static void MainModel_Binding146_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)@Parameter).MainModel_Binding146_Calculate();
        }
        /// <summary>
        /// Changing handler: BeforeApplyNewValue on the jazz target.
        /// </summary>
        private static void MainModel_Binding146_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_jazz.BeforeApplyNewValue(Instance);
        }
        
        /// <summary>
        /// Changed handler: ApplyNewValue on the jazz target.
        /// </summary>
        private static void MainModel_Binding146_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_jazz.ApplyNewValue(Instance);
        }
    
        /// <summary>
        /// Teardown for _str_main_eq_metal. It runs only when the counter moves from 2 to 1.
        /// </summary>
        private void MainModel_Binding147_DecrementDependencyCounter()
        {
            if (MainModel_Binding147_DependencyCounter-- == 2)
            {
                var Instance = this;
                Instance._StringProvider.RemoveCoercing(Instance, _MainModel_Binding147_Parameter0_Coercing, MainModel_Binding147_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding147_Parameter0_Coercing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanging(Instance, _MainModel_Binding147_Parameter0_Changing, MainModel_Binding147_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding147_Parameter0_Changing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanged(Instance, _MainModel_Binding147_Parameter0_Changed, MainModel_Binding147_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding147_Parameter0_Changed_CallbackHandle = 0;
                var Target = this;
                // Only a reference-type metal target is reset to its default.
                if (Target._str_main_eq_metal.IsReferenceType)
                {
                    Target._str_main_eq_metal.SetValue(Target, Target._str_main_eq_metal.DefaultValue);
                }
            }
        }
    
        /// <summary>
        /// Subscribes the _str_main_eq_metal binding when the counter reaches 2, then stages and
        /// applies a first value.
        /// </summary>
        private void MainModel_Binding147_IncrementDependencyCounter()
        {
            if (++MainModel_Binding147_DependencyCounter == 2)
            {
                var Instance = this;
                MainModel_Binding147_Parameter0_Coercing_CallbackHandle = Instance._StringProvider.AddCoercing(Instance, _MainModel_Binding147_Parameter0_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding147_Parameter0_Changing_CallbackHandle = Instance._StringProvider.AddChanging(Instance, _MainModel_Binding147_Parameter0_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding147_Parameter0_Changed_CallbackHandle = Instance._StringProvider.AddChanged(Instance, _MainModel_Binding147_Parameter0_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                var Target = this;
                MainModel_Binding147_Calculate();
                Target._str_main_eq_metal.BeforeApplyNewValue(Target);
                Target._str_main_eq_metal.ApplyNewValue(Target);
            }
        }
    
        /// <summary>
        /// Stages the metal string; it has no effect on the visible value until ApplyNewValue runs.
        /// </summary>
        private void MainModel_Binding147_Calculate()
        {
            var Target = this;
            Target._str_main_eq_metal.SetNewValue(Target, _StringProvider.NewValue?.GetString("str_main_eq_metal"));
        }
    
        /// <summary>
        /// Coercing handler that restages the metal value from the provider's NewValue.
        /// </summary>
        private static void MainModel_Binding147_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)@Parameter).MainModel_Binding147_Calculate();
        }
        /// <summary>
        /// Prepares _str_main_eq_metal; it must run after the coercing handler and before the
        /// changed handler.
        /// </summary>
        private static void MainModel_Binding147_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_metal.BeforeApplyNewValue(Instance);
        }
        
        /// <summary>
        /// Completes the metal update with ApplyNewValue.
        /// </summary>
        private static void MainModel_Binding147_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_metal.ApplyNewValue(Instance);
        }
    
        /// <summary>
        /// Teardown for _str_main_eq_pop. For example, going 5 → 4 does nothing; only 2 → 1 removes
        /// the callbacks and resets the target.
        /// </summary>
        private void MainModel_Binding148_DecrementDependencyCounter()
        {
            if (MainModel_Binding148_DependencyCounter-- == 2)
            {
                var Instance = this;
                Instance._StringProvider.RemoveCoercing(Instance, _MainModel_Binding148_Parameter0_Coercing, MainModel_Binding148_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding148_Parameter0_Coercing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanging(Instance, _MainModel_Binding148_Parameter0_Changing, MainModel_Binding148_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding148_Parameter0_Changing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanged(Instance, _MainModel_Binding148_Parameter0_Changed, MainModel_Binding148_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding148_Parameter0_Changed_CallbackHandle = 0;
                var Target = this;
                // The pop target is cleared only when it holds a reference type.
                if (Target._str_main_eq_pop.IsReferenceType)
                {
                    Target._str_main_eq_pop.SetValue(Target, Target._str_main_eq_pop.DefaultValue);
                }
            }
        }
    
        /// <summary>
        /// Subscribes the _str_main_eq_pop binding. Going 0 → 1 does nothing, 1 → 2 registers the
        /// callbacks, and higher counts add nothing.
        /// </summary>
        private void MainModel_Binding148_IncrementDependencyCounter()
        {
            if (++MainModel_Binding148_DependencyCounter == 2)
            {
                var Instance = this;
                MainModel_Binding148_Parameter0_Coercing_CallbackHandle = Instance._StringProvider.AddCoercing(Instance, _MainModel_Binding148_Parameter0_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding148_Parameter0_Changing_CallbackHandle = Instance._StringProvider.AddChanging(Instance, _MainModel_Binding148_Parameter0_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding148_Parameter0_Changed_CallbackHandle = Instance._StringProvider.AddChanged(Instance, _MainModel_Binding148_Parameter0_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                var Target = this;
                // The first value is staged and applied at once, so the pop target does not wait
                // for a later source change.
                MainModel_Binding148_Calculate();
                Target._str_main_eq_pop.BeforeApplyNewValue(Target);
                Target._str_main_eq_pop.ApplyNewValue(Target);
            }
        }
    
        /// <summary>
        /// Stages the pop string from NewValue, or null when the provider has none.
        /// </summary>
        private void MainModel_Binding148_Calculate()
        {
            var Target = this;
            Target._str_main_eq_pop.SetNewValue(Target, _StringProvider.NewValue?.GetString("str_main_eq_pop"));
        }
    
        /// <summary>
        /// Coercing handler: restages the pop value.
        /// </summary>
        private static void MainModel_Binding148_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)@Parameter).MainModel_Binding148_Calculate();
        }
        /// <summary>
        /// Changing handler: prepares the pop target.
        /// </summary>
        private static void MainModel_Binding148_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_pop.BeforeApplyNewValue(Instance);
        }
        
        /// <summary>
        /// Changed handler: applies the pop target's staged value.
        /// </summary>
        private static void MainModel_Binding148_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_pop.ApplyNewValue(Instance);
        }
    
        /// <summary>
        /// Teardown for _str_main_eq_rock. It removes the three callbacks using the handles stored
        /// when they were added.
        /// </summary>
        private void MainModel_Binding149_DecrementDependencyCounter()
        {
            if (MainModel_Binding149_DependencyCounter-- == 2)
            {
                var Instance = this;
                Instance._StringProvider.RemoveCoercing(Instance, _MainModel_Binding149_Parameter0_Coercing, MainModel_Binding149_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding149_Parameter0_Coercing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanging(Instance, _MainModel_Binding149_Parameter0_Changing, MainModel_Binding149_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding149_Parameter0_Changing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanged(Instance, _MainModel_Binding149_Parameter0_Changed, MainModel_Binding149_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding149_Parameter0_Changed_CallbackHandle = 0;
                var Target = this;
                // A reference-type rock target goes back to DefaultValue after the callbacks are
                // gone.
                if (Target._str_main_eq_rock.IsReferenceType)
                {
                    Target._str_main_eq_rock.SetValue(Target, Target._str_main_eq_rock.DefaultValue);
                }
            }
        }
    
        /// <summary>
        /// Subscribes the _str_main_eq_rock binding on the crossing to 2.
        /// </summary>
        private void MainModel_Binding149_IncrementDependencyCounter()
        {
            if (++MainModel_Binding149_DependencyCounter == 2)
            {
                var Instance = this;
                MainModel_Binding149_Parameter0_Coercing_CallbackHandle = Instance._StringProvider.AddCoercing(Instance, _MainModel_Binding149_Parameter0_Coercing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding149_Parameter0_Changing_CallbackHandle = Instance._StringProvider.AddChanging(Instance, _MainModel_Binding149_Parameter0_Changing, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                MainModel_Binding149_Parameter0_Changed_CallbackHandle = Instance._StringProvider.AddChanged(Instance, _MainModel_Binding149_Parameter0_Changed, this, false, global::Brinenia.Framework.CallbackAddPosition.Last);
                var Target = this;
                // Stages the rock string before BeforeApplyNewValue and ApplyNewValue run.
                MainModel_Binding149_Calculate();
                Target._str_main_eq_rock.BeforeApplyNewValue(Target);
                Target._str_main_eq_rock.ApplyNewValue(Target);
            }
        }
    
        /// <summary>
        /// Stages the rock value read from the provider's pending NewValue.
        /// </summary>
        private void MainModel_Binding149_Calculate()
        {
            var Target = this;
            Target._str_main_eq_rock.SetNewValue(Target, _StringProvider.NewValue?.GetString("str_main_eq_rock"));
        }
    
        /// <summary>
        /// Coercing handler: restages the rock value.
        /// </summary>
        private static void MainModel_Binding149_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((global::BeldaZa.MainModel)@Parameter).MainModel_Binding149_Calculate();
        }
        /// <summary>
        /// Changing handler: prepares the rock target.
        /// </summary>
        private static void MainModel_Binding149_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_rock.BeforeApplyNewValue(Instance);
        }
        
        /// <summary>
        /// Changed handler: applies the rock value.
        /// </summary>
        private static void MainModel_Binding149_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object @Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var Instance = (global::BeldaZa.MainModel)@Parameter;
            Instance._str_main_eq_rock.ApplyNewValue(Instance);
        }
    
        /// <summary>
        /// Teardown for the _str_main_input binding. It follows the same steps as the ones above:
        /// unsubscribe on leaving 2, zero each handle, reset a reference-type target.
        /// </summary>
        private void MainModel_Binding150_DecrementDependencyCounter()
        {
            if (MainModel_Binding150_DependencyCounter-- == 2)
            {
                var Instance = this;
                // The handle passed here is the one stored by this binding's coercing
                // registration; a zero handle would not identify any active registration.
                Instance._StringProvider.RemoveCoercing(Instance, _MainModel_Binding150_Parameter0_Coercing, MainModel_Binding150_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding150_Parameter0_Coercing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanging(Instance, _MainModel_Binding150_Parameter0_Changing, MainModel_Binding150_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding150_Parameter0_Changing_CallbackHandle = 0;
                Instance._StringProvider.RemoveChanged(Instance, _MainModel_Binding150_Parameter0_Changed, MainModel_Binding150_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding150_Parameter0_Changed_CallbackHandle = 0;
                var Target = this;
                // After the callbacks are removed, _str_main_input is reset to its DefaultValue
                // only if it is a reference type.
                if (Target._str_main_input.IsReferenceType)
                {
                    Target._str_main_input.SetValue(Target, Target._str_main_input.DefaultValue);
                }
            }
        }
    }
}
#pragma warning restore 1591
