/*
 * Keeps several boolean model properties in step through one-way bindings, each tied to its source
 * properties' three notification phases. Binding12 and Binding13 make EnableInput and one disable
 * flag each other's negation, and Binding14 and Binding15 do the same for EnableInput and
 * DisableInput. Binding16 checks PowerButton1 only when HasOutputEndpointInfo and IsPowerOn are
 * both true, and Binding17 copies the button into IsPowerOn while an endpoint is present. Each
 * binding attaches its callbacks only when its dependency counter climbs to a set threshold, and
 * detaches them when the counter drops back from that threshold. Every callback is static and gets
 * this model back through its Parameter argument.
 */
using System.Linq;
using System.Collections.Concurrent;
using Brinenia.Framework;
using GALTAVIA;
using TALLALIO;

namespace BeldaZa {
    internal sealed partial class MainModel : ModelBase, IMainModel {

        /// <summary>
        /// Runs when Binding11's source has changed and commits the staged IsPowerOn value of the
        /// EFX view model, with the view model as owner. Parameter is this MainModel, so EFX is
        /// read from it, not from Owner.
        /// </summary>
        private static void MainModel_Binding11_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ViewModel efx = ((MainModel)Parameter).EFX;
            efx._IsPowerOn.ApplyNewValue(efx);
        }

        /// <summary>
        /// The post-decrement compares the value before it drops, so detaching happens only on the
        /// 2-to-1 step. This mirrors the 1-to-2 step in the increment method, and calls at any
        /// other count leave the subscription alone.
        /// </summary>
        private void MainModel_Binding12_DecrementDependencyCounter() {
            if (MainModel_Binding12_DependencyCounter-- == 2) {
                // Each removal passes the handle saved at attach time, and the handle is zeroed
                // right after. A later re-attach then starts from a clean field.
                _IntelApoDisableAllEffects.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding12_Parameter0_Coercing, MainModel_Binding12_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding12_Parameter0_Coercing_CallbackHandle = 0;
                _IntelApoDisableAllEffects.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding12_Parameter0_Changing, MainModel_Binding12_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding12_Parameter0_Changing_CallbackHandle = 0;
                _IntelApoDisableAllEffects.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding12_Parameter0_Changed, MainModel_Binding12_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding12_Parameter0_Changed_CallbackHandle = 0;
                // Only a property that reports a reference type is reset to its default, which
                // drops the object the binding put there. A value-typed target keeps its last
                // computed value after detaching.
                if (_EnableInput.IsReferenceType) {
                    _EnableInput.SetValue<MainModel>(this, _EnableInput.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches Binding12 once the counter first reaches 2, then brings the target in line at
        /// once instead of waiting for the source to change. Calling it again past 2 does nothing
        /// until a matching decrement brings the count back below.
        /// </summary>
        private void MainModel_Binding12_IncrementDependencyCounter() {
            if (++MainModel_Binding12_DependencyCounter == 2) {
                // The three callbacks follow the source's update sequence. Coercing stages the
                // target's new value, Changing warns the target, and Changed commits it. Adding
                // them at the Last position runs them after callbacks already on the source.
                MainModel_Binding12_Parameter0_Coercing_CallbackHandle = _IntelApoDisableAllEffects.AddCoercing<IPropertyOwner>(this, _MainModel_Binding12_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding12_Parameter0_Changing_CallbackHandle = _IntelApoDisableAllEffects.AddChanging<IPropertyOwner>(this, _MainModel_Binding12_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding12_Parameter0_Changed_CallbackHandle = _IntelApoDisableAllEffects.AddChanged<IPropertyOwner>(this, _MainModel_Binding12_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Runs the same three steps by hand, in the same order the callbacks would.
                // Without this, EnableInput would keep a stale value until the source next
                // changed.
                MainModel_Binding12_Calculate();
                _EnableInput.BeforeApplyNewValue<MainModel>(this);
                _EnableInput.ApplyNewValue<MainModel>(this);
            }
        }

        /// <summary>
        /// Stages the negation of the source's pending value, not its committed one. Run during the
        /// source's coercion, this means that when the source moves to true, EnableInput is staged
        /// as false in the same pass.
        /// </summary>
        private void MainModel_Binding12_Calculate() {
            _EnableInput.SetNewValue<MainModel>(this, !_IntelApoDisableAllEffects.NewValue);
        }

        /// <summary>
        /// Recomputes during the source's coercion phase, so the target's staged value is ready
        /// before the Changing and Changed phases reach it.
        /// </summary>
        private static void MainModel_Binding12_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((MainModel)Parameter).MainModel_Binding12_Calculate();
        }

        /// <summary>
        /// Starts the target's update while the source is changing, so the target's pre-apply step
        /// happens in the same pass as the source's.
        /// </summary>
        private static void MainModel_Binding12_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._EnableInput.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits the value staged by the coercing handler. If Calculate has not run first, this
        /// commits whatever value was staged before.
        /// </summary>
        private static void MainModel_Binding12_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._EnableInput.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Reverse of Binding12. The 2-to-1 step removes the three callbacks from EnableInput. No
        /// reset follows, because this target is a flag whose default is not restored on detach.
        /// </summary>
        private void MainModel_Binding13_DecrementDependencyCounter() {
            if (MainModel_Binding13_DependencyCounter-- == 2) {
                _EnableInput.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding13_Parameter0_Coercing, MainModel_Binding13_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding13_Parameter0_Coercing_CallbackHandle = 0;
                _EnableInput.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding13_Parameter0_Changing, MainModel_Binding13_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding13_Parameter0_Changing_CallbackHandle = 0;
                _EnableInput.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding13_Parameter0_Changed, MainModel_Binding13_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding13_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Attaches Binding13 when the counter first reaches 2 and immediately stages and commits
        /// the flag from EnableInput. Together with Binding12, this gives a two-way negation pair,
        /// so that while both are attached a change on either side flips the other.
        /// </summary>
        private void MainModel_Binding13_IncrementDependencyCounter() {
            if (++MainModel_Binding13_DependencyCounter == 2) {
                MainModel_Binding13_Parameter0_Coercing_CallbackHandle = _EnableInput.AddCoercing<IPropertyOwner>(this, _MainModel_Binding13_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding13_Parameter0_Changing_CallbackHandle = _EnableInput.AddChanging<IPropertyOwner>(this, _MainModel_Binding13_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding13_Parameter0_Changed_CallbackHandle = _EnableInput.AddChanged<IPropertyOwner>(this, _MainModel_Binding13_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding13_Calculate();
                _IntelApoDisableAllEffects.BeforeApplyNewValue<MainModel>(this);
                _IntelApoDisableAllEffects.ApplyNewValue<MainModel>(this);
            }
        }

        /// <summary>
        /// Example: a pending EnableInput of false stages the flag as true, which Binding12 would
        /// in turn read as EnableInput false, so the pair stays consistent.
        /// </summary>
        private void MainModel_Binding13_Calculate() {
            _IntelApoDisableAllEffects.SetNewValue<MainModel>(this, !_EnableInput.NewValue);
        }

        private static void MainModel_Binding13_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((MainModel)Parameter).MainModel_Binding13_Calculate();
        }

        private static void MainModel_Binding13_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._IntelApoDisableAllEffects.BeforeApplyNewValue<MainModel>(model);
        }

        private static void MainModel_Binding13_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._IntelApoDisableAllEffects.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Detaches Binding14 from EnableInput on the 2-to-1 step. DisableInput is reset to its
        /// default only if it reports a reference type.
        /// </summary>
        private void MainModel_Binding14_DecrementDependencyCounter() {
            if (MainModel_Binding14_DependencyCounter-- == 2) {
                _EnableInput.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding14_Parameter0_Coercing, MainModel_Binding14_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding14_Parameter0_Coercing_CallbackHandle = 0;
                _EnableInput.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding14_Parameter0_Changing, MainModel_Binding14_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding14_Parameter0_Changing_CallbackHandle = 0;
                _EnableInput.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding14_Parameter0_Changed, MainModel_Binding14_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding14_Parameter0_Changed_CallbackHandle = 0;
                if (_DisableInput.IsReferenceType) {
                    _DisableInput.SetValue<MainModel>(this, _DisableInput.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches Binding14 on first reaching 2, then stages, announces and commits DisableInput
        /// from the current EnableInput.
        /// </summary>
        private void MainModel_Binding14_IncrementDependencyCounter() {
            if (++MainModel_Binding14_DependencyCounter == 2) {
                MainModel_Binding14_Parameter0_Coercing_CallbackHandle = _EnableInput.AddCoercing<IPropertyOwner>(this, _MainModel_Binding14_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding14_Parameter0_Changing_CallbackHandle = _EnableInput.AddChanging<IPropertyOwner>(this, _MainModel_Binding14_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding14_Parameter0_Changed_CallbackHandle = _EnableInput.AddChanged<IPropertyOwner>(this, _MainModel_Binding14_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding14_Calculate();
                _DisableInput.BeforeApplyNewValue<MainModel>(this);
                _DisableInput.ApplyNewValue<MainModel>(this);
            }
        }

        /// <summary>
        /// DisableInput always mirrors the opposite of EnableInput's pending value. For example, an
        /// EnableInput of true stages DisableInput as false.
        /// </summary>
        private void MainModel_Binding14_Calculate() {
            _DisableInput.SetNewValue<MainModel>(this, !_EnableInput.NewValue);
        }

        private static void MainModel_Binding14_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((MainModel)Parameter).MainModel_Binding14_Calculate();
        }

        private static void MainModel_Binding14_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._DisableInput.BeforeApplyNewValue<MainModel>(model);
        }

        private static void MainModel_Binding14_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._DisableInput.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Detaches Binding15 from DisableInput on the 2-to-1 step. EnableInput is not reset here,
        /// since Binding12 also writes to it.
        /// </summary>
        private void MainModel_Binding15_DecrementDependencyCounter() {
            if (MainModel_Binding15_DependencyCounter-- == 2) {
                _DisableInput.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding15_Parameter0_Coercing, MainModel_Binding15_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding15_Parameter0_Coercing_CallbackHandle = 0;
                _DisableInput.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding15_Parameter0_Changing, MainModel_Binding15_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding15_Parameter0_Changing_CallbackHandle = 0;
                _DisableInput.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding15_Parameter0_Changed, MainModel_Binding15_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding15_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Attaches Binding15 when its count first hits 2, so writing DisableInput flows back into
        /// EnableInput. EnableInput is then fed by two bindings at once, Binding12 and this one.
        /// </summary>
        private void MainModel_Binding15_IncrementDependencyCounter() {
            if (++MainModel_Binding15_DependencyCounter == 2) {
                MainModel_Binding15_Parameter0_Coercing_CallbackHandle = _DisableInput.AddCoercing<IPropertyOwner>(this, _MainModel_Binding15_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding15_Parameter0_Changing_CallbackHandle = _DisableInput.AddChanging<IPropertyOwner>(this, _MainModel_Binding15_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding15_Parameter0_Changed_CallbackHandle = _DisableInput.AddChanged<IPropertyOwner>(this, _MainModel_Binding15_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding15_Calculate();
                _EnableInput.BeforeApplyNewValue<MainModel>(this);
                _EnableInput.ApplyNewValue<MainModel>(this);
            }
        }

        /// <summary>
        /// Stages EnableInput as the negation of DisableInput's pending value. For example, a
        /// DisableInput of true stages EnableInput as false.
        /// </summary>
        private void MainModel_Binding15_Calculate() {
            _EnableInput.SetNewValue<MainModel>(this, !_DisableInput.NewValue);
        }

        private static void MainModel_Binding15_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((MainModel)Parameter).MainModel_Binding15_Calculate();
        }

        private static void MainModel_Binding15_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._EnableInput.BeforeApplyNewValue<MainModel>(model);
        }

        private static void MainModel_Binding15_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._EnableInput.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Binding16 has two sources, so its threshold is 3. The detach runs only when the counter
        /// falls from 3 to 2, and removes callbacks from both HasOutputEndpointInfo and IsPowerOn
        /// before the optional reset.
        /// </summary>
        private void MainModel_Binding16_DecrementDependencyCounter() {
            if (MainModel_Binding16_DependencyCounter-- == 3) {
                _HasOutputEndpointInfo.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding16_Parameter1_Coercing, MainModel_Binding16_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding16_Parameter1_Coercing_CallbackHandle = 0;
                _HasOutputEndpointInfo.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding16_Parameter1_Changing, MainModel_Binding16_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding16_Parameter1_Changing_CallbackHandle = 0;
                _HasOutputEndpointInfo.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding16_Parameter1_Changed, MainModel_Binding16_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding16_Parameter1_Changed_CallbackHandle = 0;
                _IsPowerOn.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding16_Parameter2_Coercing, MainModel_Binding16_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding16_Parameter2_Coercing_CallbackHandle = 0;
                _IsPowerOn.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding16_Parameter2_Changing, MainModel_Binding16_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding16_Parameter2_Changing_CallbackHandle = 0;
                _IsPowerOn.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding16_Parameter2_Changed, MainModel_Binding16_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding16_Parameter2_Changed_CallbackHandle = 0;
                // Resets the button state only when it reports a reference type, matching the
                // other bindings' detach rule.
                if (_PowerButton1_IsChecked.IsReferenceType) {
                    _PowerButton1_IsChecked.SetValue<MainModel>(this, _PowerButton1_IsChecked.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Subscribes to both sources once the counter first reaches 3. A change to either one
        /// recomputes and re-applies the button's checked state through the same Calculate.
        /// </summary>
        private void MainModel_Binding16_IncrementDependencyCounter() {
            if (++MainModel_Binding16_DependencyCounter == 3) {
                MainModel_Binding16_Parameter1_Coercing_CallbackHandle = _HasOutputEndpointInfo.AddCoercing<IPropertyOwner>(this, _MainModel_Binding16_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding16_Parameter1_Changing_CallbackHandle = _HasOutputEndpointInfo.AddChanging<IPropertyOwner>(this, _MainModel_Binding16_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding16_Parameter1_Changed_CallbackHandle = _HasOutputEndpointInfo.AddChanged<IPropertyOwner>(this, _MainModel_Binding16_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding16_Parameter2_Coercing_CallbackHandle = _IsPowerOn.AddCoercing<IPropertyOwner>(this, _MainModel_Binding16_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding16_Parameter2_Changing_CallbackHandle = _IsPowerOn.AddChanging<IPropertyOwner>(this, _MainModel_Binding16_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding16_Parameter2_Changed_CallbackHandle = _IsPowerOn.AddChanged<IPropertyOwner>(this, _MainModel_Binding16_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                // Brings the button in line right after subscribing, so its checked state reflects
                // the current endpoint and power values without waiting for either to change.
                MainModel_Binding16_Calculate();
                _PowerButton1_IsChecked.BeforeApplyNewValue<MainModel>(this);
                _PowerButton1_IsChecked.ApplyNewValue<MainModel>(this);
            }
        }

        /// <summary>
        /// Logical AND of both pending values. The button is checked only when an endpoint is known
        /// and power is on. For example, endpoint false with power true gives unchecked.
        /// </summary>
        private void MainModel_Binding16_Calculate() {
            _PowerButton1_IsChecked.SetNewValue<MainModel>(this, _HasOutputEndpointInfo.NewValue && _IsPowerOn.NewValue);
        }

        /// <summary>
        /// Parameter1 is HasOutputEndpointInfo. Its coercion recomputes the button's checked state.
        /// </summary>
        private static void MainModel_Binding16_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((MainModel)Parameter).MainModel_Binding16_Calculate();
        }

        /// <summary>
        /// Starts the button's update while HasOutputEndpointInfo is changing.
        /// </summary>
        private static void MainModel_Binding16_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._PowerButton1_IsChecked.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits the button's staged checked state once HasOutputEndpointInfo has changed.
        /// </summary>
        private static void MainModel_Binding16_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._PowerButton1_IsChecked.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Parameter2 is IsPowerOn. Both sources share the same Calculate, so either one changing
        /// gives the same result.
        /// </summary>
        private static void MainModel_Binding16_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((MainModel)Parameter).MainModel_Binding16_Calculate();
        }

        /// <summary>
        /// Starts the button's update while IsPowerOn is changing.
        /// </summary>
        private static void MainModel_Binding16_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._PowerButton1_IsChecked.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits the button's staged checked state once IsPowerOn has changed.
        /// </summary>
        private static void MainModel_Binding16_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._PowerButton1_IsChecked.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Binding17 has three sources and a threshold of 4. It detaches from the button,
        /// HasOutputEndpointInfo and IsPowerOn only when the counter falls from 4 to 3.
        /// </summary>
        private void MainModel_Binding17_DecrementDependencyCounter() {
            // Callbacks are removed in the same order they were added, using each saved handle,
            // and each handle is zeroed after use.
            if (MainModel_Binding17_DependencyCounter-- == 4) {
                _PowerButton1_IsChecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding17_Parameter1_Coercing, MainModel_Binding17_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding17_Parameter1_Coercing_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding17_Parameter1_Changing, MainModel_Binding17_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding17_Parameter1_Changing_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding17_Parameter1_Changed, MainModel_Binding17_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding17_Parameter1_Changed_CallbackHandle = 0;
                _HasOutputEndpointInfo.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding17_Parameter2_Coercing, MainModel_Binding17_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding17_Parameter2_Coercing_CallbackHandle = 0;
                _HasOutputEndpointInfo.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding17_Parameter2_Changing, MainModel_Binding17_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding17_Parameter2_Changing_CallbackHandle = 0;
                _HasOutputEndpointInfo.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding17_Parameter2_Changed, MainModel_Binding17_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding17_Parameter2_Changed_CallbackHandle = 0;
                _IsPowerOn.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding17_Parameter3_Coercing, MainModel_Binding17_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding17_Parameter3_Coercing_CallbackHandle = 0;
                _IsPowerOn.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding17_Parameter3_Changing, MainModel_Binding17_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding17_Parameter3_Changing_CallbackHandle = 0;
                _IsPowerOn.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding17_Parameter3_Changed, MainModel_Binding17_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding17_Parameter3_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Attaches Binding17 to three sources on first reaching 4. IsPowerOn is both a source and
        /// the target, so a change to it re-runs Calculate on itself.
        /// </summary>
        private void MainModel_Binding17_IncrementDependencyCounter() {
            if (++MainModel_Binding17_DependencyCounter == 4) {
                MainModel_Binding17_Parameter1_Coercing_CallbackHandle = _PowerButton1_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding17_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding17_Parameter1_Changing_CallbackHandle = _PowerButton1_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding17_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding17_Parameter1_Changed_CallbackHandle = _PowerButton1_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding17_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding17_Parameter2_Coercing_CallbackHandle = _HasOutputEndpointInfo.AddCoercing<IPropertyOwner>(this, _MainModel_Binding17_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding17_Parameter2_Changing_CallbackHandle = _HasOutputEndpointInfo.AddChanging<IPropertyOwner>(this, _MainModel_Binding17_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding17_Parameter2_Changed_CallbackHandle = _HasOutputEndpointInfo.AddChanged<IPropertyOwner>(this, _MainModel_Binding17_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding17_Parameter3_Coercing_CallbackHandle = _IsPowerOn.AddCoercing<IPropertyOwner>(this, _MainModel_Binding17_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding17_Parameter3_Changing_CallbackHandle = _IsPowerOn.AddChanging<IPropertyOwner>(this, _MainModel_Binding17_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding17_Parameter3_Changed_CallbackHandle = _IsPowerOn.AddChanged<IPropertyOwner>(this, _MainModel_Binding17_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                // Stages, announces and commits IsPowerOn from the current sources right after
                // subscribing.
                MainModel_Binding17_Calculate();
                _IsPowerOn.BeforeApplyNewValue<MainModel>(this);
                _IsPowerOn.ApplyNewValue<MainModel>(this);
            }
        }

        /// <summary>
        /// While an endpoint is present, IsPowerOn follows the button's pending state. Otherwise it
        /// keeps its own pending value. For example, with no endpoint, Binding16 unchecks the
        /// button, but IsPowerOn stays as it was.
        /// </summary>
        private void MainModel_Binding17_Calculate() {
            _IsPowerOn.SetNewValue<MainModel>(this, _HasOutputEndpointInfo.NewValue ? _PowerButton1_IsChecked.NewValue : _IsPowerOn.NewValue);
        }

        /// <summary>
        /// Parameter1 is the button. Its coercion re-stages IsPowerOn from the button's pending
        /// state.
        /// </summary>
        private static void MainModel_Binding17_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            ((MainModel)Parameter).MainModel_Binding17_Calculate();
        }

        /// <summary>
        /// Starts the IsPowerOn update while the button's state is changing.
        /// </summary>
        private static void MainModel_Binding17_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._IsPowerOn.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits the IsPowerOn value staged during the button's coercion.
        /// </summary>
        private static void MainModel_Binding17_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {
            var model = (MainModel)Parameter;
            model._IsPowerOn.ApplyNewValue<MainModel>(model);
        }

    }

}
