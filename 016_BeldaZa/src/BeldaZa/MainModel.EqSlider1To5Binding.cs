/*
 * Keeps the EQ slider values on MainModel and the _Value properties of EQViewModel0 to
 * EQViewModel4 in step through numbered bindings. Bindings 58, 60, 62 and 64 copy EQSlider1 to
 * EQSlider4 into EQViewModel0 to EQViewModel3, and bindings 59, 61, 63 and 65 copy EQViewModel1 to
 * EQViewModel4 into EQSlider2 to EQSlider5. Each binding has a dependency counter: reaching 2
 * attaches coercing, changing and changed callbacks to the source property and pushes its current
 * value, and dropping from 2 detaches them. The callbacks make the target follow the source's
 * update phases: coercing restages the value, changing calls BeforeApplyNewValue and changed calls
 * ApplyNewValue.
 */
using System;
using System.Linq;
using Windows.Foundation;
using Windows.Media.Devices;
using System.Linq.Expressions;
using System.ComponentModel;
using Brinenia.Framework;
using TALLALIO;
using GALTAVIA;

namespace BeldaZa
{
    sealed internal partial class MainModel : ModelBase, IMainModel
    {
        #region Bindings

        /// <summary>
        /// Releases one use of binding 58. The post-decrement compares the count before lowering
        /// it, so the callbacks are detached only on the step from 2 to 1. Steps such as 3 to 2 or
        /// 1 to 0 leave the registrations as they are.
        /// </summary>
        void MainModel_Binding58_DecrementDependencyCounter()
        {
            if (MainModel_Binding58_DependencyCounter-- == 2)
            {
                // Each removal passes the handle that the matching Add call returned in the
                // increment method, so it targets that registration. The handle is then reset to 0
                // to show that nothing is registered.
                _EQSlider1_Value.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding58_Parameter0_Coercing, MainModel_Binding58_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding58_Parameter0_Coercing_CallbackHandle = 0;
                _EQSlider1_Value.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding58_Parameter0_Changing, MainModel_Binding58_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding58_Parameter0_Changing_CallbackHandle = 0;
                _EQSlider1_Value.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding58_Parameter0_Changed, MainModel_Binding58_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding58_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Adds one use of binding 58. The pre-increment attaches the callbacks only on the step
        /// from 1 to 2, which mirrors the decrement so that each attach pairs with one detach.
        /// Counts above 2 keep the existing registration.
        /// </summary>
        void MainModel_Binding58_IncrementDependencyCounter()
        {
            if (++MainModel_Binding58_DependencyCounter == 2)
            {
                // The callbacks go on EQSlider1's value with this model as owner and as the
                // parameter handed back to the static handlers, which cast it to reach the model.
                // Last appends them after any callbacks already on the property.
                MainModel_Binding58_Parameter0_Coercing_CallbackHandle = _EQSlider1_Value.AddCoercing<IPropertyOwner>(this, _MainModel_Binding58_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding58_Parameter0_Changing_CallbackHandle = _EQSlider1_Value.AddChanging<IPropertyOwner>(this, _MainModel_Binding58_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding58_Parameter0_Changed_CallbackHandle = _EQSlider1_Value.AddChanged<IPropertyOwner>(this, _MainModel_Binding58_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                EQViewModel EQViewModel0;
                EQViewModel0 = this.EQViewModel0;
                // Once attached, the slider's current value is pushed at once instead of waiting
                // for its next change. Calculate stages the value on EQViewModel0, then
                // BeforeApplyNewValue and ApplyNewValue commit it, in the same order the changing
                // and changed callbacks use.
                MainModel_Binding58_Calculate();
                EQViewModel0._Value.BeforeApplyNewValue(EQViewModel0);
                EQViewModel0._Value.ApplyNewValue(EQViewModel0);
            }
        }

        /// <summary>
        /// Copies the slider's pending NewValue, not its committed value, into EQViewModel0's
        /// staged new value without applying it. Applying is left to the caller or to the changed
        /// callback.
        /// </summary>
        void MainModel_Binding58_Calculate()
        {
            EQViewModel EQViewModel0;
            double T;
            EQViewModel0 = this.EQViewModel0;
            // For example, while EQSlider1 is being set to 3.5, T is 3.5 and EQViewModel0 stages
            // 3.5 before either property commits.
            T = _EQSlider1_Value.NewValue;
            EQViewModel0._Value.SetNewValue(EQViewModel0, T);
        }

        /// <summary>
        /// Runs each time EQSlider1's value is coerced, so EQViewModel0's staged value follows
        /// every candidate value. Owner, Property and CallReason are ignored, and only the model
        /// passed as Parameter is used.
        /// </summary>
        static void MainModel_Binding58_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding58_Calculate();
        }

        /// <summary>
        /// When EQSlider1's value starts changing, EQViewModel0's value enters its own before-apply
        /// step, so the target's change falls within the source's change.
        /// </summary>
        static void MainModel_Binding58_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            EQViewModel EQViewModel0;
            EQViewModel0 = ((MainModel)Parameter).EQViewModel0;
            EQViewModel0._Value.BeforeApplyNewValue(EQViewModel0);
        }

        /// <summary>
        /// When EQSlider1's change completes, EQViewModel0 commits the value that Calculate staged
        /// during coercion.
        /// </summary>
        static void MainModel_Binding58_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            EQViewModel EQViewModel0;
            EQViewModel0 = ((MainModel)Parameter).EQViewModel0;
            EQViewModel0._Value.ApplyNewValue(EQViewModel0);
        }

        /// <summary>
        /// Binding 59 copies the other way, from EQViewModel1's value into EQSlider2. Its callbacks
        /// are therefore removed from the view model's property with EQViewModel1 as owner, while
        /// this model stays the callback parameter.
        /// </summary>
        void MainModel_Binding59_DecrementDependencyCounter()
        {
            if (MainModel_Binding59_DependencyCounter-- == 2)
            {
                EQViewModel EQViewModel1;
                EQViewModel1 = this.EQViewModel1;
                EQViewModel1._Value.RemoveCoercing<IPropertyOwner>(EQViewModel1, _MainModel_Binding59_Parameter0_Coercing, MainModel_Binding59_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding59_Parameter0_Coercing_CallbackHandle = 0;
                EQViewModel1._Value.RemoveChanging<IPropertyOwner>(EQViewModel1, _MainModel_Binding59_Parameter0_Changing, MainModel_Binding59_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding59_Parameter0_Changing_CallbackHandle = 0;
                EQViewModel1._Value.RemoveChanged<IPropertyOwner>(EQViewModel1, _MainModel_Binding59_Parameter0_Changed, MainModel_Binding59_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding59_Parameter0_Changed_CallbackHandle = 0;
                // After the callbacks are detached, a target property of reference type is reset
                // to its default so it no longer holds the value copied from the source. A
                // value-type target keeps the last value transferred.
                if (_EQSlider2_Value.IsReferenceType)
                    _EQSlider2_Value.SetValue(this, _EQSlider2_Value.DefaultValue);
            }
        }

        /// <summary>
        /// Attaches on the step from 1 to 2 as binding 58 does, but the source is EQViewModel1's
        /// value and the target is EQSlider2.
        /// </summary>
        void MainModel_Binding59_IncrementDependencyCounter()
        {
            if (++MainModel_Binding59_DependencyCounter == 2)
            {
                EQViewModel EQViewModel1;
                EQViewModel1 = this.EQViewModel1;
                // The registration uses EQViewModel1 as owner because the property belongs to it,
                // and this model as the parameter, so the static handlers can reach the slider
                // property.
                MainModel_Binding59_Parameter0_Coercing_CallbackHandle = EQViewModel1._Value.AddCoercing<IPropertyOwner>(EQViewModel1, _MainModel_Binding59_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding59_Parameter0_Changing_CallbackHandle = EQViewModel1._Value.AddChanging<IPropertyOwner>(EQViewModel1, _MainModel_Binding59_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding59_Parameter0_Changed_CallbackHandle = EQViewModel1._Value.AddChanged<IPropertyOwner>(EQViewModel1, _MainModel_Binding59_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // The initial push stages EQViewModel1's current value on EQSlider2 and commits it
                // through the model's own apply pair.
                MainModel_Binding59_Calculate();
                _EQSlider2_Value.BeforeApplyNewValue(this);
                _EQSlider2_Value.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages EQViewModel1's pending value as EQSlider2's new value without applying it. For
        /// example, a view-model value being set to -2 becomes EQSlider2's staged value before
        /// either side commits.
        /// </summary>
        void MainModel_Binding59_Calculate()
        {
            double TransferValue;
            TransferValue = EQViewModel1._Value.NewValue;
            _EQSlider2_Value.SetNewValue(this, TransferValue);
        }

        /// <summary>
        /// Restages EQSlider2 each time EQViewModel1's value is coerced, keeping the slider's
        /// pending value equal to the view model's.
        /// </summary>
        static void MainModel_Binding59_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding59_Calculate();
        }

        /// <summary>
        /// Binding 59's handlers act on the model itself, cast from Parameter, because the target
        /// property is a MainModel field and not a view model's.
        /// </summary>
        static void MainModel_Binding59_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel MainModel0;
            MainModel0 = (MainModel)Parameter;
            MainModel0._EQSlider2_Value.BeforeApplyNewValue(MainModel0);
        }

        /// <summary>
        /// Commits EQSlider2's staged value once EQViewModel1's change has finished.
        /// </summary>
        static void MainModel_Binding59_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel MainModel0;
            MainModel0 = (MainModel)Parameter;
            MainModel0._EQSlider2_Value.ApplyNewValue(MainModel0);
        }

        /// <summary>
        /// Binding 60 copies EQSlider2 into EQViewModel1, the reverse of binding 59. Its detach
        /// happens only when its own counter falls from 2, independent of binding 59's counter.
        /// </summary>
        void MainModel_Binding60_DecrementDependencyCounter()
        {
            if (MainModel_Binding60_DependencyCounter-- == 2)
            {
                _EQSlider2_Value.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding60_Parameter0_Coercing, MainModel_Binding60_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding60_Parameter0_Coercing_CallbackHandle = 0;
                _EQSlider2_Value.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding60_Parameter0_Changing, MainModel_Binding60_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding60_Parameter0_Changing_CallbackHandle = 0;
                _EQSlider2_Value.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding60_Parameter0_Changed, MainModel_Binding60_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding60_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Attaching binding 60 registers on EQSlider2's value and then pushes the slider's current
        /// value into EQViewModel1 right away.
        /// </summary>
        void MainModel_Binding60_IncrementDependencyCounter()
        {
            if (++MainModel_Binding60_DependencyCounter == 2)
            {
                MainModel_Binding60_Parameter0_Coercing_CallbackHandle = _EQSlider2_Value.AddCoercing<IPropertyOwner>(this, _MainModel_Binding60_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding60_Parameter0_Changing_CallbackHandle = _EQSlider2_Value.AddChanging<IPropertyOwner>(this, _MainModel_Binding60_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding60_Parameter0_Changed_CallbackHandle = _EQSlider2_Value.AddChanged<IPropertyOwner>(this, _MainModel_Binding60_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                EQViewModel EQViewModel1;
                EQViewModel1 = this.EQViewModel1;
                // Calculate must run before the apply pair so that EQViewModel1 commits the
                // slider's value and not a previously staged one.
                MainModel_Binding60_Calculate();
                EQViewModel1._Value.BeforeApplyNewValue(EQViewModel1);
                EQViewModel1._Value.ApplyNewValue(EQViewModel1);
            }
        }

        /// <summary>
        /// Stages EQSlider2's pending value on EQViewModel1 in the same way binding 58 does for the
        /// first slider and EQViewModel0.
        /// </summary>
        void MainModel_Binding60_Calculate()
        {
            EQViewModel EQViewModel1;
            double T;
            EQViewModel1 = this.EQViewModel1;
            T = _EQSlider2_Value.NewValue;
            EQViewModel1._Value.SetNewValue(EQViewModel1, T);
        }

        /// <summary>
        /// Keeps EQViewModel1's staged value matched to each value EQSlider2 is coerced to.
        /// </summary>
        static void MainModel_Binding60_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding60_Calculate();
        }

        /// <summary>
        /// Opens EQViewModel1's before-apply step when EQSlider2 starts its change.
        /// </summary>
        static void MainModel_Binding60_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            EQViewModel EQViewModel1;
            EQViewModel1 = ((MainModel)Parameter).EQViewModel1;
            EQViewModel1._Value.BeforeApplyNewValue(EQViewModel1);
        }

        /// <summary>
        /// Commits EQViewModel1's staged value when EQSlider2's change is done.
        /// </summary>
        static void MainModel_Binding60_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            EQViewModel EQViewModel1;
            EQViewModel1 = ((MainModel)Parameter).EQViewModel1;
            EQViewModel1._Value.ApplyNewValue(EQViewModel1);
        }

        /// <summary>
        /// Binding 61 copies EQViewModel2 into EQSlider3. Detaching on the fall from 2 removes the
        /// three callbacks from the view model's property using the handles stored at attach time.
        /// </summary>
        void MainModel_Binding61_DecrementDependencyCounter()
        {
            if (MainModel_Binding61_DependencyCounter-- == 2)
            {
                EQViewModel EQViewModel2;
                EQViewModel2 = this.EQViewModel2;
                EQViewModel2._Value.RemoveCoercing<IPropertyOwner>(EQViewModel2, _MainModel_Binding61_Parameter0_Coercing, MainModel_Binding61_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding61_Parameter0_Coercing_CallbackHandle = 0;
                EQViewModel2._Value.RemoveChanging<IPropertyOwner>(EQViewModel2, _MainModel_Binding61_Parameter0_Changing, MainModel_Binding61_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding61_Parameter0_Changing_CallbackHandle = 0;
                EQViewModel2._Value.RemoveChanged<IPropertyOwner>(EQViewModel2, _MainModel_Binding61_Parameter0_Changed, MainModel_Binding61_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding61_Parameter0_Changed_CallbackHandle = 0;
                // Resets EQSlider3 to its default only for a reference-type value, by the same
                // rule as binding 59.
                if (_EQSlider3_Value.IsReferenceType)
                    _EQSlider3_Value.SetValue(this, _EQSlider3_Value.DefaultValue);
            }
        }

        /// <summary>
        /// Attaches to EQViewModel2's value on the step from 1 to 2 and then makes EQSlider3 take
        /// the view model's current value.
        /// </summary>
        void MainModel_Binding61_IncrementDependencyCounter()
        {
            if (++MainModel_Binding61_DependencyCounter == 2)
            {
                EQViewModel EQViewModel2;
                EQViewModel2 = this.EQViewModel2;
                MainModel_Binding61_Parameter0_Coercing_CallbackHandle = EQViewModel2._Value.AddCoercing<IPropertyOwner>(EQViewModel2, _MainModel_Binding61_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding61_Parameter0_Changing_CallbackHandle = EQViewModel2._Value.AddChanging<IPropertyOwner>(EQViewModel2, _MainModel_Binding61_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding61_Parameter0_Changed_CallbackHandle = EQViewModel2._Value.AddChanged<IPropertyOwner>(EQViewModel2, _MainModel_Binding61_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Stages first and then runs the slider's before-apply and apply, so EQSlider3
                // commits the value just read.
                MainModel_Binding61_Calculate();
                _EQSlider3_Value.BeforeApplyNewValue(this);
                _EQSlider3_Value.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Reads EQViewModel2's pending value and stages it on EQSlider3.
        /// </summary>
        void MainModel_Binding61_Calculate()
        {
            double TransferValue;
            TransferValue = EQViewModel2._Value.NewValue;
            _EQSlider3_Value.SetNewValue(this, TransferValue);
        }

        /// <summary>
        /// Restages EQSlider3 whenever EQViewModel2's value is coerced.
        /// </summary>
        static void MainModel_Binding61_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding61_Calculate();
        }

        /// <summary>
        /// Starts EQSlider3's before-apply step on the model recovered from Parameter when
        /// EQViewModel2 begins changing.
        /// </summary>
        static void MainModel_Binding61_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel MainModel0;
            MainModel0 = (MainModel)Parameter;
            MainModel0._EQSlider3_Value.BeforeApplyNewValue(MainModel0);
        }

        /// <summary>
        /// Commits EQSlider3's staged value after EQViewModel2's change completes.
        /// </summary>
        static void MainModel_Binding61_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel MainModel0;
            MainModel0 = (MainModel)Parameter;
            MainModel0._EQSlider3_Value.ApplyNewValue(MainModel0);
        }

        /// <summary>
        /// Binding 62 copies EQSlider3 into EQViewModel2, the reverse of binding 61. The callbacks
        /// sit on the model's own slider property, so this model is the owner for removal.
        /// </summary>
        void MainModel_Binding62_DecrementDependencyCounter()
        {
            if (MainModel_Binding62_DependencyCounter-- == 2)
            {
                _EQSlider3_Value.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding62_Parameter0_Coercing, MainModel_Binding62_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding62_Parameter0_Coercing_CallbackHandle = 0;
                _EQSlider3_Value.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding62_Parameter0_Changing, MainModel_Binding62_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding62_Parameter0_Changing_CallbackHandle = 0;
                _EQSlider3_Value.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding62_Parameter0_Changed, MainModel_Binding62_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding62_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Attaching binding 62 registers on EQSlider3's value and immediately pushes its current
        /// value into EQViewModel2.
        /// </summary>
        void MainModel_Binding62_IncrementDependencyCounter()
        {
            if (++MainModel_Binding62_DependencyCounter == 2)
            {
                MainModel_Binding62_Parameter0_Coercing_CallbackHandle = _EQSlider3_Value.AddCoercing<IPropertyOwner>(this, _MainModel_Binding62_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding62_Parameter0_Changing_CallbackHandle = _EQSlider3_Value.AddChanging<IPropertyOwner>(this, _MainModel_Binding62_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding62_Parameter0_Changed_CallbackHandle = _EQSlider3_Value.AddChanged<IPropertyOwner>(this, _MainModel_Binding62_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                EQViewModel EQViewModel2;
                EQViewModel2 = this.EQViewModel2;
                // The view model is read from this model before the push, and the same instance is
                // used for the stage, before-apply and apply steps.
                MainModel_Binding62_Calculate();
                EQViewModel2._Value.BeforeApplyNewValue(EQViewModel2);
                EQViewModel2._Value.ApplyNewValue(EQViewModel2);
            }
        }

        /// <summary>
        /// Stages EQSlider3's pending value as EQViewModel2's new value. For example, a slider
        /// moving to 0 stages 0 on EQViewModel2.
        /// </summary>
        void MainModel_Binding62_Calculate()
        {
            EQViewModel EQViewModel2;
            double T;
            EQViewModel2 = this.EQViewModel2;
            T = _EQSlider3_Value.NewValue;
            EQViewModel2._Value.SetNewValue(EQViewModel2, T);
        }

        /// <summary>
        /// Recalculates EQViewModel2's staged value during each coercion of EQSlider3.
        /// </summary>
        static void MainModel_Binding62_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding62_Calculate();
        }

        /// <summary>
        /// Brings EQViewModel2 into its before-apply step as EQSlider3 starts changing.
        /// </summary>
        static void MainModel_Binding62_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            EQViewModel EQViewModel2;
            EQViewModel2 = ((MainModel)Parameter).EQViewModel2;
            EQViewModel2._Value.BeforeApplyNewValue(EQViewModel2);
        }

        /// <summary>
        /// Applies EQViewModel2's staged value when EQSlider3 has changed.
        /// </summary>
        static void MainModel_Binding62_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            EQViewModel EQViewModel2;
            EQViewModel2 = ((MainModel)Parameter).EQViewModel2;
            EQViewModel2._Value.ApplyNewValue(EQViewModel2);
        }

        /// <summary>
        /// Binding 63 copies EQViewModel3 into EQSlider4. Its callbacks are removed from the view
        /// model's property when the counter steps down from 2.
        /// </summary>
        void MainModel_Binding63_DecrementDependencyCounter()
        {
            if (MainModel_Binding63_DependencyCounter-- == 2)
            {
                EQViewModel EQViewModel3;
                EQViewModel3 = this.EQViewModel3;
                EQViewModel3._Value.RemoveCoercing<IPropertyOwner>(EQViewModel3, _MainModel_Binding63_Parameter0_Coercing, MainModel_Binding63_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding63_Parameter0_Coercing_CallbackHandle = 0;
                EQViewModel3._Value.RemoveChanging<IPropertyOwner>(EQViewModel3, _MainModel_Binding63_Parameter0_Changing, MainModel_Binding63_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding63_Parameter0_Changing_CallbackHandle = 0;
                EQViewModel3._Value.RemoveChanged<IPropertyOwner>(EQViewModel3, _MainModel_Binding63_Parameter0_Changed, MainModel_Binding63_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding63_Parameter0_Changed_CallbackHandle = 0;
                // Only a reference-type EQSlider4 value is returned to its default here, by the
                // same rule as binding 59.
                if (_EQSlider4_Value.IsReferenceType)
                    _EQSlider4_Value.SetValue(this, _EQSlider4_Value.DefaultValue);
            }
        }

        /// <summary>
        /// Attaches to EQViewModel3's value when the counter first reaches 2 and then transfers its
        /// current value into EQSlider4.
        /// </summary>
        void MainModel_Binding63_IncrementDependencyCounter()
        {
            if (++MainModel_Binding63_DependencyCounter == 2)
            {
                EQViewModel EQViewModel3;
                EQViewModel3 = this.EQViewModel3;
                MainModel_Binding63_Parameter0_Coercing_CallbackHandle = EQViewModel3._Value.AddCoercing<IPropertyOwner>(EQViewModel3, _MainModel_Binding63_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding63_Parameter0_Changing_CallbackHandle = EQViewModel3._Value.AddChanging<IPropertyOwner>(EQViewModel3, _MainModel_Binding63_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding63_Parameter0_Changed_CallbackHandle = EQViewModel3._Value.AddChanged<IPropertyOwner>(EQViewModel3, _MainModel_Binding63_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Stages first, then runs EQSlider4's apply pair on this model, so the slider
                // shows the view model's value as soon as the binding is live.
                MainModel_Binding63_Calculate();
                _EQSlider4_Value.BeforeApplyNewValue(this);
                _EQSlider4_Value.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Copies EQViewModel3's pending value into EQSlider4's staged value.
        /// </summary>
        void MainModel_Binding63_Calculate()
        {
            double TransferValue;
            TransferValue = EQViewModel3._Value.NewValue;
            _EQSlider4_Value.SetNewValue(this, TransferValue);
        }

        /// <summary>
        /// Recomputes EQSlider4's staged value whenever EQViewModel3's value is coerced.
        /// </summary>
        static void MainModel_Binding63_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding63_Calculate();
        }

        /// <summary>
        /// Begins EQSlider4's change on the model when EQViewModel3 begins changing.
        /// </summary>
        static void MainModel_Binding63_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel MainModel0;
            MainModel0 = (MainModel)Parameter;
            MainModel0._EQSlider4_Value.BeforeApplyNewValue(MainModel0);
        }

        /// <summary>
        /// Completes EQSlider4's change on the model when EQViewModel3's change completes.
        /// </summary>
        static void MainModel_Binding63_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel MainModel0;
            MainModel0 = (MainModel)Parameter;
            MainModel0._EQSlider4_Value.ApplyNewValue(MainModel0);
        }

        /// <summary>
        /// Binding 64 copies EQSlider4 into EQViewModel3, the reverse of binding 63. It detaches
        /// from the model's own slider property on the step from 2 to 1.
        /// </summary>
        void MainModel_Binding64_DecrementDependencyCounter()
        {
            if (MainModel_Binding64_DependencyCounter-- == 2)
            {
                _EQSlider4_Value.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding64_Parameter0_Coercing, MainModel_Binding64_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding64_Parameter0_Coercing_CallbackHandle = 0;
                _EQSlider4_Value.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding64_Parameter0_Changing, MainModel_Binding64_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding64_Parameter0_Changing_CallbackHandle = 0;
                _EQSlider4_Value.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding64_Parameter0_Changed, MainModel_Binding64_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding64_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Registers on EQSlider4's value on the step from 1 to 2 and pushes the slider's current
        /// value into EQViewModel3.
        /// </summary>
        void MainModel_Binding64_IncrementDependencyCounter()
        {
            if (++MainModel_Binding64_DependencyCounter == 2)
            {
                MainModel_Binding64_Parameter0_Coercing_CallbackHandle = _EQSlider4_Value.AddCoercing<IPropertyOwner>(this, _MainModel_Binding64_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding64_Parameter0_Changing_CallbackHandle = _EQSlider4_Value.AddChanging<IPropertyOwner>(this, _MainModel_Binding64_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding64_Parameter0_Changed_CallbackHandle = _EQSlider4_Value.AddChanged<IPropertyOwner>(this, _MainModel_Binding64_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                EQViewModel EQViewModel3;
                EQViewModel3 = this.EQViewModel3;
                // The push follows the fixed order of stage, before-apply and apply, the same
                // sequence the three callbacks produce during a later slider change.
                MainModel_Binding64_Calculate();
                EQViewModel3._Value.BeforeApplyNewValue(EQViewModel3);
                EQViewModel3._Value.ApplyNewValue(EQViewModel3);
            }
        }

        /// <summary>
        /// Stages EQSlider4's pending value on EQViewModel3 without committing it.
        /// </summary>
        void MainModel_Binding64_Calculate()
        {
            EQViewModel EQViewModel3;
            double T;
            EQViewModel3 = this.EQViewModel3;
            T = _EQSlider4_Value.NewValue;
            EQViewModel3._Value.SetNewValue(EQViewModel3, T);
        }

        /// <summary>
        /// Keeps EQViewModel3's staged value in line with EQSlider4's coerced value.
        /// </summary>
        static void MainModel_Binding64_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding64_Calculate();
        }

        /// <summary>
        /// Opens EQViewModel3's before-apply step when EQSlider4 starts changing.
        /// </summary>
        static void MainModel_Binding64_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            EQViewModel EQViewModel3;
            EQViewModel3 = ((MainModel)Parameter).EQViewModel3;
            EQViewModel3._Value.BeforeApplyNewValue(EQViewModel3);
        }

        /// <summary>
        /// Commits EQViewModel3's staged value once EQSlider4 has changed.
        /// </summary>
        static void MainModel_Binding64_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            EQViewModel EQViewModel3;
            EQViewModel3 = ((MainModel)Parameter).EQViewModel3;
            EQViewModel3._Value.ApplyNewValue(EQViewModel3);
        }

        /// <summary>
        /// Binding 65 copies EQViewModel4 into EQSlider5. When its counter falls from 2, it removes
        /// its callbacks from the view model's property and clears the stored handles.
        /// </summary>
        void MainModel_Binding65_DecrementDependencyCounter()
        {
            if (MainModel_Binding65_DependencyCounter-- == 2)
            {
                EQViewModel EQViewModel4;
                EQViewModel4 = this.EQViewModel4;
                EQViewModel4._Value.RemoveCoercing<IPropertyOwner>(EQViewModel4, _MainModel_Binding65_Parameter0_Coercing, MainModel_Binding65_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding65_Parameter0_Coercing_CallbackHandle = 0;
                EQViewModel4._Value.RemoveChanging<IPropertyOwner>(EQViewModel4, _MainModel_Binding65_Parameter0_Changing, MainModel_Binding65_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding65_Parameter0_Changing_CallbackHandle = 0;
                EQViewModel4._Value.RemoveChanged<IPropertyOwner>(EQViewModel4, _MainModel_Binding65_Parameter0_Changed, MainModel_Binding65_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding65_Parameter0_Changed_CallbackHandle = 0;
                // Resets EQSlider5 to its default only when the property holds a reference type,
                // so a double-valued slider keeps its last value.
                if (_EQSlider5_Value.IsReferenceType)
                    _EQSlider5_Value.SetValue(this, _EQSlider5_Value.DefaultValue);
            }
        }

        /// <summary>
        /// Attaches to EQViewModel4's value on the step from 1 to 2 and then pushes that value into
        /// EQSlider5.
        /// </summary>
        void MainModel_Binding65_IncrementDependencyCounter()
        {
            if (++MainModel_Binding65_DependencyCounter == 2)
            {
                EQViewModel EQViewModel4;
                EQViewModel4 = this.EQViewModel4;
                MainModel_Binding65_Parameter0_Coercing_CallbackHandle = EQViewModel4._Value.AddCoercing<IPropertyOwner>(EQViewModel4, _MainModel_Binding65_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding65_Parameter0_Changing_CallbackHandle = EQViewModel4._Value.AddChanging<IPropertyOwner>(EQViewModel4, _MainModel_Binding65_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding65_Parameter0_Changed_CallbackHandle = EQViewModel4._Value.AddChanged<IPropertyOwner>(EQViewModel4, _MainModel_Binding65_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Staging comes before EQSlider5's before-apply and apply calls, so the slider
                // commits the view model's current value and not an older staged one.
                MainModel_Binding65_Calculate();
                _EQSlider5_Value.BeforeApplyNewValue(this);
                _EQSlider5_Value.ApplyNewValue(this);
            }
        }
        #endregion Bindings
    }
}
