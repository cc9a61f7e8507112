/*
 * Keeps pairs of ModelBase bindable properties in step by copying one property's pending value
 * into another while a binding is active. Each binding has a dependency counter. Raising it to 2
 * registers coercing, changing and changed callbacks on the source property and pushes the
 * source's current value into the target at once. Lowering it from 2 removes those callbacks.
 * While they are registered, the coercing callback recomputes the target's new value, and the
 * changing and changed callbacks drive the target's BeforeApplyNewValue and ApplyNewValue.
 * Bindings 61 to 66 form three two-way pairs between _MessagePopupCloseButton_Click and each of
 * _DeleteProfileNo_Click, _ResetProfileNo_Click and _ResetAllNo_Click, and binding 67 keeps
 * _IsRightToLeftLanguage the negation of _IsLeftToRightLanguage.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

using Brinenia.Framework;

#pragma warning disable 219

namespace GALTAVIA
{
    #region class ModelBase

    internal partial class ModelBase : Brinenia.Framework.IPropertyOwner, System.ComponentModel.INotifyPropertyChanged, System.Xml.Serialization.IXmlSerializable, GALTAVIA.IModelBase, TALLALIO.IViewModel
    {
        /// <summary>
        /// Detaches binding 61 from its source, _MessagePopupCloseButton_Click, when the dependency
        /// count drops below the activation threshold. It must mirror
        /// ModelBase_Binding61_IncrementDependencyCounter, which registers the same three callbacks
        /// at the same threshold.
        /// </summary>
        private void ModelBase_Binding61_DecrementDependencyCounter()
        {
            // Post-decrement compares the old value, so teardown runs only on the step from 2 to
            // 1. Example: with a count of 3, one call leaves 2 and keeps the callbacks; a second
            // call sees 2, leaves 1 and removes them. Further calls below 2 do nothing.
            if (ModelBase_Binding61_DependencyCounter-- == 2)
            {
                {
                    ModelBase _this = this;
                    // Each removal passes the same delegate and the handle returned by the
                    // matching Add call, so the exact registration made on activation is the one
                    // removed.
                    _this._MessagePopupCloseButton_Click.RemoveCoercing(_this, _ModelBase_Binding61_Parameter0_Coercing, ModelBase_Binding61_Parameter0_Coercing_CallbackHandle, this, false);
                    // Clears the stored handle so it no longer refers to the registration just
                    // removed.
                    ModelBase_Binding61_Parameter0_Coercing_CallbackHandle = 0;

                    _this._MessagePopupCloseButton_Click.RemoveChanging(_this, _ModelBase_Binding61_Parameter0_Changing, ModelBase_Binding61_Parameter0_Changing_CallbackHandle, this, false);
                    ModelBase_Binding61_Parameter0_Changing_CallbackHandle = 0;

                    _this._MessagePopupCloseButton_Click.RemoveChanged(_this, _ModelBase_Binding61_Parameter0_Changed, ModelBase_Binding61_Parameter0_Changed_CallbackHandle, this, false);
                    ModelBase_Binding61_Parameter0_Changed_CallbackHandle = 0;

                    // Only reference-type targets are reset to their default on detach, which
                    // drops the reference copied from the source. Value-type targets keep the last
                    // value the binding gave them.
                    if (_this._DeleteProfileNo_Click.IsReferenceType)
                    {
                        _this._DeleteProfileNo_Click.SetValue(_this, _this._DeleteProfileNo_Click.DefaultValue);
                    }

                }
            }
        }

        /// <summary>
        /// Activates binding 61 when the dependency count reaches 2. From then on
        /// _DeleteProfileNo_Click follows _MessagePopupCloseButton_Click.
        /// </summary>
        private void ModelBase_Binding61_IncrementDependencyCounter()
        {
            // Pre-increment compares the new value, so setup runs only on the step from 1 to 2.
            // Going from 2 to 3 leaves the existing registration alone, so the callbacks are never
            // added twice.
            if (++ModelBase_Binding61_DependencyCounter == 2)
            {
                {
                    ModelBase _this = this;
                    // CallbackAddPosition.Last places these callbacks after any already registered
                    // on the source, so the target is updated after the source's earlier handlers
                    // have run.
                    ModelBase_Binding61_Parameter0_Coercing_CallbackHandle = _this._MessagePopupCloseButton_Click.AddCoercing(_this, _ModelBase_Binding61_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding61_Parameter0_Changing_CallbackHandle = _this._MessagePopupCloseButton_Click.AddChanging(_this, _ModelBase_Binding61_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding61_Parameter0_Changed_CallbackHandle = _this._MessagePopupCloseButton_Click.AddChanged(_this, _ModelBase_Binding61_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    // Registering the callbacks alone only reacts to later changes, so the current
                    // source value is copied into the target straight away.
                    ModelBase_Binding61_Calculate();

                    // BeforeApplyNewValue then ApplyNewValue commits the value that Calculate
                    // staged with SetNewValue. This is the same two-step order the changing and
                    // changed callbacks use.
                    _this._DeleteProfileNo_Click.BeforeApplyNewValue(_this);
                    _this._DeleteProfileNo_Click.ApplyNewValue(_this);
                }
            }
        }

        /// <summary>
        /// Stages the target's pending value from the source's pending value. Only NewValue is read
        /// and written here; nothing is committed until ApplyNewValue runs.
        /// </summary>
        private void ModelBase_Binding61_Calculate()
        {
            {
                ModelBase _this = this;
                // The source's NewValue is passed through unchanged, so the target stages exactly
                // what the source is about to take.
                _this._DeleteProfileNo_Click.SetNewValue(_this, _MessagePopupCloseButton_Click.NewValue);
            }
        }

        /// <summary>
        /// Runs while the source is being coerced and recomputes the target's pending value. Owner,
        /// Property and CallReason are ignored; Parameter is the ModelBase passed as the state
        /// argument at registration.
        /// </summary>
        private static void ModelBase_Binding61_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding61_Calculate();
        }

        /// <summary>
        /// Runs when the source is about to change and prepares the target for the matching commit,
        /// before the source's Changed stage fires.
        /// </summary>
        private static void ModelBase_Binding61_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._DeleteProfileNo_Click.BeforeApplyNewValue(_this);
        }

        /// <summary>
        /// Runs after the source has changed and commits the target's staged value, so the target
        /// changes right after the source.
        /// </summary>
        private static void ModelBase_Binding61_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._DeleteProfileNo_Click.ApplyNewValue(_this);
        }
        
        /// <summary>
        /// Detaches binding 62, the reverse direction of binding 61. Here _DeleteProfileNo_Click is
        /// the source and _MessagePopupCloseButton_Click the target. The same 2-to-1 threshold
        /// applies, and unlike 61 this binding leaves its target's value untouched on detach.
        /// </summary>
        private void ModelBase_Binding62_DecrementDependencyCounter()
        {
            // Teardown runs only when the old count is exactly 2.
            if (ModelBase_Binding62_DependencyCounter-- == 2)
            {
                {
                    ModelBase _this = this;
                    // Uses the handles saved when binding 62 was activated. The removal calls are
                    // on _DeleteProfileNo_Click, not on _MessagePopupCloseButton_Click.
                    _this._DeleteProfileNo_Click.RemoveCoercing(_this, _ModelBase_Binding62_Parameter0_Coercing, ModelBase_Binding62_Parameter0_Coercing_CallbackHandle, this, false);
                    ModelBase_Binding62_Parameter0_Coercing_CallbackHandle = 0;

                    _this._DeleteProfileNo_Click.RemoveChanging(_this, _ModelBase_Binding62_Parameter0_Changing, ModelBase_Binding62_Parameter0_Changing_CallbackHandle, this, false);
                    ModelBase_Binding62_Parameter0_Changing_CallbackHandle = 0;

                    _this._DeleteProfileNo_Click.RemoveChanged(_this, _ModelBase_Binding62_Parameter0_Changed, ModelBase_Binding62_Parameter0_Changed_CallbackHandle, this, false);
                    ModelBase_Binding62_Parameter0_Changed_CallbackHandle = 0;
                }
            }
        }

        /// <summary>
        /// Activates binding 62 on the step from 1 to 2. Together with binding 61, a value set on
        /// either _MessagePopupCloseButton_Click or _DeleteProfileNo_Click is carried to the other
        /// while both bindings are active.
        /// </summary>
        private void ModelBase_Binding62_IncrementDependencyCounter()
        {
            if (++ModelBase_Binding62_DependencyCounter == 2)
            {
                {
                    ModelBase _this = this;
                    // The callbacks go on _DeleteProfileNo_Click, with CallbackAddPosition.Last as
                    // in the other bindings.
                    ModelBase_Binding62_Parameter0_Coercing_CallbackHandle = _this._DeleteProfileNo_Click.AddCoercing(_this, _ModelBase_Binding62_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding62_Parameter0_Changing_CallbackHandle = _this._DeleteProfileNo_Click.AddChanging(_this, _ModelBase_Binding62_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding62_Parameter0_Changed_CallbackHandle = _this._DeleteProfileNo_Click.AddChanged(_this, _ModelBase_Binding62_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    // Performs the initial copy from _DeleteProfileNo_Click into
                    // _MessagePopupCloseButton_Click, then commits it on the next two lines.
                    ModelBase_Binding62_Calculate();

                    _this._MessagePopupCloseButton_Click.BeforeApplyNewValue(_this);
                    _this._MessagePopupCloseButton_Click.ApplyNewValue(_this);
                }
            }
        }

        /// <summary>
        /// Stages _MessagePopupCloseButton_Click's pending value from _DeleteProfileNo_Click's
        /// pending value.
        /// </summary>
        private void ModelBase_Binding62_Calculate()
        {
            {
                ModelBase _this = this;
                _this._MessagePopupCloseButton_Click.SetNewValue(_this, _DeleteProfileNo_Click.NewValue);
            }
        }

        /// <summary>
        /// Coercing callback for binding 62: recalculates the target from the ModelBase passed as
        /// Parameter.
        /// </summary>
        private static void ModelBase_Binding62_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding62_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 62: prepares _MessagePopupCloseButton_Click for its
        /// commit.
        /// </summary>
        private static void ModelBase_Binding62_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._MessagePopupCloseButton_Click.BeforeApplyNewValue(_this);
        }

        /// <summary>
        /// Changed callback for binding 62: commits _MessagePopupCloseButton_Click's staged value.
        /// </summary>
        private static void ModelBase_Binding62_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._MessagePopupCloseButton_Click.ApplyNewValue(_this);
        }
        
        /// <summary>
        /// Detaches binding 63, which copies _MessagePopupCloseButton_Click into
        /// _ResetProfileNo_Click. It follows the same pattern as binding 61.
        /// </summary>
        private void ModelBase_Binding63_DecrementDependencyCounter()
        {
            // The old count must be exactly 2; other values only lower the counter.
            if (ModelBase_Binding63_DependencyCounter-- == 2)
            {
                {
                    ModelBase _this = this;
                    _this._MessagePopupCloseButton_Click.RemoveCoercing(_this, _ModelBase_Binding63_Parameter0_Coercing, ModelBase_Binding63_Parameter0_Coercing_CallbackHandle, this, false);
                    ModelBase_Binding63_Parameter0_Coercing_CallbackHandle = 0;

                    _this._MessagePopupCloseButton_Click.RemoveChanging(_this, _ModelBase_Binding63_Parameter0_Changing, ModelBase_Binding63_Parameter0_Changing_CallbackHandle, this, false);
                    ModelBase_Binding63_Parameter0_Changing_CallbackHandle = 0;

                    _this._MessagePopupCloseButton_Click.RemoveChanged(_this, _ModelBase_Binding63_Parameter0_Changed, ModelBase_Binding63_Parameter0_Changed_CallbackHandle, this, false);
                    ModelBase_Binding63_Parameter0_Changed_CallbackHandle = 0;

                    // If _ResetProfileNo_Click holds a reference type, it is reset to its
                    // DefaultValue once the binding stops feeding it.
                    if (_this._ResetProfileNo_Click.IsReferenceType)
                    {
                        _this._ResetProfileNo_Click.SetValue(_this, _this._ResetProfileNo_Click.DefaultValue);
                    }

                }
            }
        }

        /// <summary>
        /// Activates binding 63 when the count first reaches 2.
        /// </summary>
        private void ModelBase_Binding63_IncrementDependencyCounter()
        {
            if (++ModelBase_Binding63_DependencyCounter == 2)
            {
                {
                    ModelBase _this = this;
                    // The three registrations go on _MessagePopupCloseButton_Click, and their
                    // handles are kept for removal in
                    // ModelBase_Binding63_DecrementDependencyCounter.
                    ModelBase_Binding63_Parameter0_Coercing_CallbackHandle = _this._MessagePopupCloseButton_Click.AddCoercing(_this, _ModelBase_Binding63_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding63_Parameter0_Changing_CallbackHandle = _this._MessagePopupCloseButton_Click.AddChanging(_this, _ModelBase_Binding63_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding63_Parameter0_Changed_CallbackHandle = _this._MessagePopupCloseButton_Click.AddChanged(_this, _ModelBase_Binding63_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    // Initial sync: stages _ResetProfileNo_Click from the source, then commits it
                    // on the next two lines.
                    ModelBase_Binding63_Calculate();

                    _this._ResetProfileNo_Click.BeforeApplyNewValue(_this);
                    _this._ResetProfileNo_Click.ApplyNewValue(_this);
                }
            }
        }

        /// <summary>
        /// Stages _ResetProfileNo_Click's pending value from _MessagePopupCloseButton_Click's
        /// pending value.
        /// </summary>
        private void ModelBase_Binding63_Calculate()
        {
            {
                ModelBase _this = this;
                _this._ResetProfileNo_Click.SetNewValue(_this, _MessagePopupCloseButton_Click.NewValue);
            }
        }

        /// <summary>
        /// Coercing callback for binding 63: keeps _ResetProfileNo_Click's pending value equal to
        /// the source's.
        /// </summary>
        private static void ModelBase_Binding63_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding63_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 63: prepares _ResetProfileNo_Click for its commit.
        /// </summary>
        private static void ModelBase_Binding63_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._ResetProfileNo_Click.BeforeApplyNewValue(_this);
        }

        /// <summary>
        /// Changed callback for binding 63: commits _ResetProfileNo_Click's staged value.
        /// </summary>
        private static void ModelBase_Binding63_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._ResetProfileNo_Click.ApplyNewValue(_this);
        }
        
        /// <summary>
        /// Detaches binding 64, the reverse of binding 63, with _ResetProfileNo_Click as the
        /// source. No default reset is applied to _MessagePopupCloseButton_Click here.
        /// </summary>
        private void ModelBase_Binding64_DecrementDependencyCounter()
        {
            // Teardown happens only on the step from 2 to 1.
            if (ModelBase_Binding64_DependencyCounter-- == 2)
            {
                {
                    ModelBase _this = this;
                    _this._ResetProfileNo_Click.RemoveCoercing(_this, _ModelBase_Binding64_Parameter0_Coercing, ModelBase_Binding64_Parameter0_Coercing_CallbackHandle, this, false);
                    ModelBase_Binding64_Parameter0_Coercing_CallbackHandle = 0;

                    _this._ResetProfileNo_Click.RemoveChanging(_this, _ModelBase_Binding64_Parameter0_Changing, ModelBase_Binding64_Parameter0_Changing_CallbackHandle, this, false);
                    ModelBase_Binding64_Parameter0_Changing_CallbackHandle = 0;

                    _this._ResetProfileNo_Click.RemoveChanged(_this, _ModelBase_Binding64_Parameter0_Changed, ModelBase_Binding64_Parameter0_Changed_CallbackHandle, this, false);
                    ModelBase_Binding64_Parameter0_Changed_CallbackHandle = 0;
                }
            }
        }

        /// <summary>
        /// Activates binding 64, so a value set on _ResetProfileNo_Click also reaches
        /// _MessagePopupCloseButton_Click.
        /// </summary>
        private void ModelBase_Binding64_IncrementDependencyCounter()
        {
            // Setup happens only on the step from 1 to 2.
            if (++ModelBase_Binding64_DependencyCounter == 2)
            {
                {
                    ModelBase _this = this;
                    // The callbacks go on _ResetProfileNo_Click, the source of this binding.
                    ModelBase_Binding64_Parameter0_Coercing_CallbackHandle = _this._ResetProfileNo_Click.AddCoercing(_this, _ModelBase_Binding64_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding64_Parameter0_Changing_CallbackHandle = _this._ResetProfileNo_Click.AddChanging(_this, _ModelBase_Binding64_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding64_Parameter0_Changed_CallbackHandle = _this._ResetProfileNo_Click.AddChanged(_this, _ModelBase_Binding64_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    // Initial sync from _ResetProfileNo_Click into _MessagePopupCloseButton_Click,
                    // committed on the next two lines.
                    ModelBase_Binding64_Calculate();

                    _this._MessagePopupCloseButton_Click.BeforeApplyNewValue(_this);
                    _this._MessagePopupCloseButton_Click.ApplyNewValue(_this);
                }
            }
        }

        /// <summary>
        /// Stages _MessagePopupCloseButton_Click's pending value from _ResetProfileNo_Click's
        /// pending value.
        /// </summary>
        private void ModelBase_Binding64_Calculate()
        {
            {
                ModelBase _this = this;
                _this._MessagePopupCloseButton_Click.SetNewValue(_this, _ResetProfileNo_Click.NewValue);
            }
        }

        /// <summary>
        /// Coercing callback for binding 64: recalculates the target from the ModelBase passed as
        /// Parameter.
        /// </summary>
        private static void ModelBase_Binding64_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding64_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 64: prepares _MessagePopupCloseButton_Click for its
        /// commit.
        /// </summary>
        private static void ModelBase_Binding64_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._MessagePopupCloseButton_Click.BeforeApplyNewValue(_this);
        }

        /// <summary>
        /// Changed callback for binding 64: commits _MessagePopupCloseButton_Click's staged value.
        /// </summary>
        private static void ModelBase_Binding64_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._MessagePopupCloseButton_Click.ApplyNewValue(_this);
        }
        
        /// <summary>
        /// Detaches binding 65, which copies _MessagePopupCloseButton_Click into _ResetAllNo_Click.
        /// </summary>
        private void ModelBase_Binding65_DecrementDependencyCounter()
        {
            // Teardown runs only when the old count is exactly 2.
            if (ModelBase_Binding65_DependencyCounter-- == 2)
            {
                {
                    ModelBase _this = this;
                    _this._MessagePopupCloseButton_Click.RemoveCoercing(_this, _ModelBase_Binding65_Parameter0_Coercing, ModelBase_Binding65_Parameter0_Coercing_CallbackHandle, this, false);
                    ModelBase_Binding65_Parameter0_Coercing_CallbackHandle = 0;

                    _this._MessagePopupCloseButton_Click.RemoveChanging(_this, _ModelBase_Binding65_Parameter0_Changing, ModelBase_Binding65_Parameter0_Changing_CallbackHandle, this, false);
                    ModelBase_Binding65_Parameter0_Changing_CallbackHandle = 0;

                    _this._MessagePopupCloseButton_Click.RemoveChanged(_this, _ModelBase_Binding65_Parameter0_Changed, ModelBase_Binding65_Parameter0_Changed_CallbackHandle, this, false);
                    ModelBase_Binding65_Parameter0_Changed_CallbackHandle = 0;

                    // A reference-type _ResetAllNo_Click is set back to its DefaultValue after its
                    // callbacks are removed; a value-type one keeps its last value.
                    if (_this._ResetAllNo_Click.IsReferenceType)
                    {
                        _this._ResetAllNo_Click.SetValue(_this, _this._ResetAllNo_Click.DefaultValue);
                    }

                }
            }
        }

        /// <summary>
        /// Activates binding 65 when the count first reaches 2.
        /// </summary>
        private void ModelBase_Binding65_IncrementDependencyCounter()
        {
            // Setup runs only on the step from 1 to 2.
            if (++ModelBase_Binding65_DependencyCounter == 2)
            {
                {
                    ModelBase _this = this;
                    // Registers on _MessagePopupCloseButton_Click, which is also the source of
                    // bindings 61 and 63. With Last, binding 65's callbacks follow any of theirs
                    // that are already registered.
                    ModelBase_Binding65_Parameter0_Coercing_CallbackHandle = _this._MessagePopupCloseButton_Click.AddCoercing(_this, _ModelBase_Binding65_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding65_Parameter0_Changing_CallbackHandle = _this._MessagePopupCloseButton_Click.AddChanging(_this, _ModelBase_Binding65_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding65_Parameter0_Changed_CallbackHandle = _this._MessagePopupCloseButton_Click.AddChanged(_this, _ModelBase_Binding65_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    // Initial sync into _ResetAllNo_Click, committed on the next two lines.
                    ModelBase_Binding65_Calculate();

                    _this._ResetAllNo_Click.BeforeApplyNewValue(_this);
                    _this._ResetAllNo_Click.ApplyNewValue(_this);
                }
            }
        }

        /// <summary>
        /// Stages _ResetAllNo_Click's pending value from _MessagePopupCloseButton_Click's pending
        /// value.
        /// </summary>
        private void ModelBase_Binding65_Calculate()
        {
            {
                ModelBase _this = this;
                _this._ResetAllNo_Click.SetNewValue(_this, _MessagePopupCloseButton_Click.NewValue);
            }
        }

        /// <summary>
        /// Coercing callback for binding 65: recalculates _ResetAllNo_Click from the ModelBase
        /// passed as Parameter.
        /// </summary>
        private static void ModelBase_Binding65_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding65_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 65: prepares _ResetAllNo_Click for its commit.
        /// </summary>
        private static void ModelBase_Binding65_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._ResetAllNo_Click.BeforeApplyNewValue(_this);
        }

        /// <summary>
        /// Changed callback for binding 65: commits _ResetAllNo_Click's staged value.
        /// </summary>
        private static void ModelBase_Binding65_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._ResetAllNo_Click.ApplyNewValue(_this);
        }
        
        /// <summary>
        /// Detaches binding 66, the reverse of binding 65, with _ResetAllNo_Click as the source.
        /// The target is not reset on detach.
        /// </summary>
        private void ModelBase_Binding66_DecrementDependencyCounter()
        {
            // Teardown runs only when the old count is exactly 2.
            if (ModelBase_Binding66_DependencyCounter-- == 2)
            {
                {
                    ModelBase _this = this;
                    _this._ResetAllNo_Click.RemoveCoercing(_this, _ModelBase_Binding66_Parameter0_Coercing, ModelBase_Binding66_Parameter0_Coercing_CallbackHandle, this, false);
                    ModelBase_Binding66_Parameter0_Coercing_CallbackHandle = 0;

                    _this._ResetAllNo_Click.RemoveChanging(_this, _ModelBase_Binding66_Parameter0_Changing, ModelBase_Binding66_Parameter0_Changing_CallbackHandle, this, false);
                    ModelBase_Binding66_Parameter0_Changing_CallbackHandle = 0;

                    _this._ResetAllNo_Click.RemoveChanged(_this, _ModelBase_Binding66_Parameter0_Changed, ModelBase_Binding66_Parameter0_Changed_CallbackHandle, this, false);
                    ModelBase_Binding66_Parameter0_Changed_CallbackHandle = 0;
                }
            }
        }

        /// <summary>
        /// Activates binding 66, so a value set on _ResetAllNo_Click also reaches
        /// _MessagePopupCloseButton_Click.
        /// </summary>
        private void ModelBase_Binding66_IncrementDependencyCounter()
        {
            // Setup runs only on the step from 1 to 2.
            if (++ModelBase_Binding66_DependencyCounter == 2)
            {
                {
                    ModelBase _this = this;
                    // The callbacks go on _ResetAllNo_Click.
                    ModelBase_Binding66_Parameter0_Coercing_CallbackHandle = _this._ResetAllNo_Click.AddCoercing(_this, _ModelBase_Binding66_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding66_Parameter0_Changing_CallbackHandle = _this._ResetAllNo_Click.AddChanging(_this, _ModelBase_Binding66_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding66_Parameter0_Changed_CallbackHandle = _this._ResetAllNo_Click.AddChanged(_this, _ModelBase_Binding66_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    // Initial sync from _ResetAllNo_Click into _MessagePopupCloseButton_Click,
                    // committed on the next two lines.
                    ModelBase_Binding66_Calculate();

                    _this._MessagePopupCloseButton_Click.BeforeApplyNewValue(_this);
                    _this._MessagePopupCloseButton_Click.ApplyNewValue(_this);
                }
            }
        }

        /// <summary>
        /// Stages _MessagePopupCloseButton_Click's pending value from _ResetAllNo_Click's pending
        /// value.
        /// </summary>
        private void ModelBase_Binding66_Calculate()
        {
            {
                ModelBase _this = this;
                _this._MessagePopupCloseButton_Click.SetNewValue(_this, _ResetAllNo_Click.NewValue);
            }
        }

        /// <summary>
        /// Coercing callback for binding 66: recalculates the target from the ModelBase passed as
        /// Parameter.
        /// </summary>
        private static void ModelBase_Binding66_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding66_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 66: prepares _MessagePopupCloseButton_Click for its
        /// commit.
        /// </summary>
        private static void ModelBase_Binding66_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._MessagePopupCloseButton_Click.BeforeApplyNewValue(_this);
        }

        /// <summary>
        /// Changed callback for binding 66: commits _MessagePopupCloseButton_Click's staged value.
        /// </summary>
        private static void ModelBase_Binding66_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._MessagePopupCloseButton_Click.ApplyNewValue(_this);
        }
        
        /// <summary>
        /// Detaches binding 67, which derives _IsRightToLeftLanguage from _IsLeftToRightLanguage.
        /// Its callbacks and handles use the Parameter1 names, but the mechanics match the other
        /// bindings.
        /// </summary>
        private void ModelBase_Binding67_DecrementDependencyCounter()
        {
            // Teardown runs only when the old count is exactly 2.
            if (ModelBase_Binding67_DependencyCounter-- == 2)
            {
                {
                    ModelBase _this = this;
                    // Removes the callbacks from _IsLeftToRightLanguage, the source of this
                    // binding, using the handles saved on activation.
                    _this._IsLeftToRightLanguage.RemoveCoercing(_this, _ModelBase_Binding67_Parameter1_Coercing, ModelBase_Binding67_Parameter1_Coercing_CallbackHandle, this, false);
                    ModelBase_Binding67_Parameter1_Coercing_CallbackHandle = 0;

                    _this._IsLeftToRightLanguage.RemoveChanging(_this, _ModelBase_Binding67_Parameter1_Changing, ModelBase_Binding67_Parameter1_Changing_CallbackHandle, this, false);
                    ModelBase_Binding67_Parameter1_Changing_CallbackHandle = 0;

                    _this._IsLeftToRightLanguage.RemoveChanged(_this, _ModelBase_Binding67_Parameter1_Changed, ModelBase_Binding67_Parameter1_Changed_CallbackHandle, this, false);
                    ModelBase_Binding67_Parameter1_Changed_CallbackHandle = 0;

                    // If _IsRightToLeftLanguage holds a reference type, it is reset to its
                    // DefaultValue once it stops being derived.
                    if (_this._IsRightToLeftLanguage.IsReferenceType)
                    {
                        _this._IsRightToLeftLanguage.SetValue(_this, _this._IsRightToLeftLanguage.DefaultValue);
                    }

                }
            }
        }

        /// <summary>
        /// Activates binding 67 when the count first reaches 2. The initial sync then makes
        /// _IsRightToLeftLanguage the opposite of the current _IsLeftToRightLanguage.
        /// </summary>
        private void ModelBase_Binding67_IncrementDependencyCounter()
        {
            // Setup runs only on the step from 1 to 2.
            if (++ModelBase_Binding67_DependencyCounter == 2)
            {

                {
                    ModelBase _this = this;
                    // The callbacks go on _IsLeftToRightLanguage, with CallbackAddPosition.Last as
                    // in the other bindings.
                    ModelBase_Binding67_Parameter1_Coercing_CallbackHandle = _this._IsLeftToRightLanguage.AddCoercing(_this, _ModelBase_Binding67_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding67_Parameter1_Changing_CallbackHandle = _this._IsLeftToRightLanguage.AddChanging(_this, _ModelBase_Binding67_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding67_Parameter1_Changed_CallbackHandle = _this._IsLeftToRightLanguage.AddChanged(_this, _ModelBase_Binding67_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                    ModelBase_Binding67_Calculate();

                    _this._IsRightToLeftLanguage.BeforeApplyNewValue(_this);
                    _this._IsRightToLeftLanguage.ApplyNewValue(_this);
                }
            }
        }

        /// <summary>
        /// Stages _IsRightToLeftLanguage's pending value as the negation of
        /// _IsLeftToRightLanguage's pending value.
        /// </summary>
        private void ModelBase_Binding67_Calculate()
        {
            {
                ModelBase _this = this;
                // Example: if _IsLeftToRightLanguage is about to become true,
                // _IsRightToLeftLanguage stages false, and the other way round. The two therefore
                // never agree once the value is committed.
                _this._IsRightToLeftLanguage.SetNewValue(_this, !_IsLeftToRightLanguage.NewValue);
            }
        }

        /// <summary>
        /// Coercing callback for binding 67: recomputes the negated value whenever
        /// _IsLeftToRightLanguage is coerced.
        /// </summary>
        private static void ModelBase_Binding67_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding67_Calculate();
        }

        /// <summary>
        /// Changing callback for binding 67: prepares _IsRightToLeftLanguage for its commit.
        /// </summary>
        private static void ModelBase_Binding67_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._IsRightToLeftLanguage.BeforeApplyNewValue(_this);
        }

        /// <summary>
        /// Changed callback for binding 67: commits _IsRightToLeftLanguage's staged value right
        /// after the source changes.
        /// </summary>
        private static void ModelBase_Binding67_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, System.Object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ModelBase _this = (ModelBase)Parameter;

            _this._IsRightToLeftLanguage.ApplyNewValue(_this);
        }
        
        /// <summary>
        /// Detaches binding 68, whose source is _EndpointDoesntHaveEarCal and whose target is
        /// _EndpointHasEarCal. It follows the same 2-to-1 teardown as the bindings above.
        /// </summary>
        private void ModelBase_Binding68_DecrementDependencyCounter()
        {
            // Post-decrement: teardown runs only when the count was 2 before this call.
            if (ModelBase_Binding68_DependencyCounter-- == 2)
            {
                {
                    ModelBase _this = this;
                    // Each removal uses the handle stored when binding 68's callbacks were added,
                    // and the handle field is cleared right after.
                    _this._EndpointDoesntHaveEarCal.RemoveCoercing(_this, _ModelBase_Binding68_Parameter1_Coercing, ModelBase_Binding68_Parameter1_Coercing_CallbackHandle, this, false);
                    ModelBase_Binding68_Parameter1_Coercing_CallbackHandle = 0;

                    _this._EndpointDoesntHaveEarCal.RemoveChanging(_this, _ModelBase_Binding68_Parameter1_Changing, ModelBase_Binding68_Parameter1_Changing_CallbackHandle, this, false);
                    ModelBase_Binding68_Parameter1_Changing_CallbackHandle = 0;

                    _this._EndpointDoesntHaveEarCal.RemoveChanged(_this, _ModelBase_Binding68_Parameter1_Changed, ModelBase_Binding68_Parameter1_Changed_CallbackHandle, this, false);
                    ModelBase_Binding68_Parameter1_Changed_CallbackHandle = 0;

                    // A reference-type _EndpointHasEarCal is reset to its DefaultValue after
                    // detaching; a value-type one keeps its last value.
                    if (_this._EndpointHasEarCal.IsReferenceType)
                    {
                        _this._EndpointHasEarCal.SetValue(_this, _this._EndpointHasEarCal.DefaultValue);
                    }

                }
            }
        }
    }

    #endregion
}
