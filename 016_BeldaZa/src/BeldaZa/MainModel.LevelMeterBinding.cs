/*
 * Keeps four computed level-meter outputs in step with the model properties they are derived from.
 * Each output has a dependency counter: the increment method, on reaching its threshold,
 * subscribes coercing, changing and changed callbacks on every input, then computes the output and
 * applies it; the decrement method, on leaving the threshold, unsubscribes them and zeroes the
 * stored handles. While subscribed, an input's coercing callback recomputes the output's pending
 * value, its changing callback calls BeforeApplyNewValue on the output and its changed callback
 * calls ApplyNewValue, so the output moves through the same phases as the input. The static
 * callbacks get the model back from the Parameter argument, which the Add calls set to this.
 */
using Brinenia.Framework;
using System;
using System.Runtime.CompilerServices;

namespace BeldaZa
{
	/// <summary>
	/// Logical representation of HMI entries plus non HMI data of all model parts merged.
	/// </summary>
	internal sealed partial class MainModel
	{
		#region IBindable Properties.

        #region OwnerBindingOutput 'LevelMeter_Minimum'.
  
        /// <summary>
        /// Count of dependencies for arguments of the calculation method used in property LevelMeter_Minimum.
        /// </summary>
        private int MainModel_Binding106_DependencyCounter;

        /// <summary>
        /// Decrements the dependency counter.
        /// If the counter drops from four to three, the callbacks of all dependencies will be removed.
        /// </summary>
        private void MainModel_Binding106_DecrementDependencyCounter()
        {
            // The post-decrement compares the value before subtraction, so only the step from 4 to
            // 3 tears anything down; going from 5 to 4 or from 3 to 2 only changes the count.
            // Because the increment method subscribes only on 3 to 4, the callbacks stay
            // registered exactly while the counter is at least 4, as long as the counter changes
            // only through these two methods.
            if(MainModel_Binding106_DependencyCounter-- == 4)
            {
                // Each removal passes the handle saved when the callback was added, so the handle
                // fields must still hold the values returned by AddCoercing, AddChanging and
                // AddChanged when this runs.
                _TabButtonEQ_IsChecked.RemoveCoercing(this, _MainModel_Binding106_Parameter1_Coercing, MainModel_Binding106_Parameter1_Coercing_CallbackHandle, this, false);
                // Zeroing each handle after its removal leaves no stale handle behind; fresh
                // handles are stored the next time the counter reaches 4.
                MainModel_Binding106_Parameter1_Coercing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanging(this, _MainModel_Binding106_Parameter1_Changing, MainModel_Binding106_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding106_Parameter1_Changing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanged(this, _MainModel_Binding106_Parameter1_Changed, MainModel_Binding106_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding106_Parameter1_Changed_CallbackHandle = 0;
                // Same removal for the second input, the output-side minimum that Calculate reads
                // while the EQ tab flag is true.
                _OutputMasterLevelMeterMin.RemoveCoercing(this, _MainModel_Binding106_Parameter2_Coercing, MainModel_Binding106_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding106_Parameter2_Coercing_CallbackHandle = 0;
                _OutputMasterLevelMeterMin.RemoveChanging(this, _MainModel_Binding106_Parameter2_Changing, MainModel_Binding106_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding106_Parameter2_Changing_CallbackHandle = 0;
                _OutputMasterLevelMeterMin.RemoveChanged(this, _MainModel_Binding106_Parameter2_Changed, MainModel_Binding106_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding106_Parameter2_Changed_CallbackHandle = 0;
                // Same removal for the third input, the input-side minimum that Calculate reads
                // while the EQ tab flag is false.
                _InputMasterLevelMeterMin.RemoveCoercing(this, _MainModel_Binding106_Parameter3_Coercing, MainModel_Binding106_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding106_Parameter3_Coercing_CallbackHandle = 0;
                _InputMasterLevelMeterMin.RemoveChanging(this, _MainModel_Binding106_Parameter3_Changing, MainModel_Binding106_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding106_Parameter3_Changing_CallbackHandle = 0;
                _InputMasterLevelMeterMin.RemoveChanged(this, _MainModel_Binding106_Parameter3_Changed, MainModel_Binding106_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding106_Parameter3_Changed_CallbackHandle = 0;
                // Once detached, only a reference-typed output is reset to its default, so it no
                // longer holds the last computed object; a value-typed output keeps its last
                // number.
                if(_LevelMeter_Minimum.IsReferenceType)
                {
                    _LevelMeter_Minimum.SetValue (this, _LevelMeter_Minimum.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Increments the dependency counter.
        /// If the counter reaches four, 
        /// the callbacks of all dependencies will be added.
        /// </summary>
        private void MainModel_Binding106_IncrementDependencyCounter()
        {
            // Unlike the decrement, this compares the value after adding one, so only the step
            // from 3 to 4 subscribes. A later step from 4 to 5 leaves the existing registrations
            // alone rather than adding duplicates.
            MainModel_Binding106_DependencyCounter = MainModel_Binding106_DependencyCounter + 1;
            if(MainModel_Binding106_DependencyCounter == 4)
            {
                // Callbacks are appended with CallbackAddPosition.Last and with this as the
                // parameter, which the static handlers cast back to MainModel. Each returned
                // handle is kept for the matching Remove call in the decrement method.
                MainModel_Binding106_Parameter1_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing(this, _MainModel_Binding106_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding106_Parameter1_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging(this, _MainModel_Binding106_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding106_Parameter1_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged(this, _MainModel_Binding106_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding106_Parameter2_Coercing_CallbackHandle = _OutputMasterLevelMeterMin.AddCoercing(this, _MainModel_Binding106_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding106_Parameter2_Changing_CallbackHandle = _OutputMasterLevelMeterMin.AddChanging(this, _MainModel_Binding106_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding106_Parameter2_Changed_CallbackHandle = _OutputMasterLevelMeterMin.AddChanged(this, _MainModel_Binding106_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding106_Parameter3_Coercing_CallbackHandle = _InputMasterLevelMeterMin.AddCoercing(this, _MainModel_Binding106_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding106_Parameter3_Changing_CallbackHandle = _InputMasterLevelMeterMin.AddChanging(this, _MainModel_Binding106_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding106_Parameter3_Changed_CallbackHandle = _InputMasterLevelMeterMin.AddChanged(this, _MainModel_Binding106_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                // Subscribing alone would leave the output stale until an input next changes. So
                // the value is computed from the inputs' current NewValue and pushed through
                // BeforeApplyNewValue and then ApplyNewValue, the same two-step order the changing
                // and changed callbacks use.
                MainModel_Binding106_Calculate();
                _LevelMeter_Minimum.BeforeApplyNewValue(this);
                _LevelMeter_Minimum.ApplyNewValue (this);
            }
        }

        /// <summary>
        /// Calculates the value of of the output.
        /// </summary>
        private void MainModel_Binding106_Calculate()
        {
            // The EQ tab flag picks which minimum feeds the meter, and the result is floored at
            // -130.0. For example, a checked tab with an output minimum of -150.0 gives -130.0,
            // while an unchecked tab with an input minimum of -90.0 gives -90.0. Only the pending
            // value is set here; applying it is left to the callers.
            _LevelMeter_Minimum.SetNewValue(this, System.Math.Max(-130.0, _TabButtonEQ_IsChecked.NewValue ? _OutputMasterLevelMeterMin.NewValue : _InputMasterLevelMeterMin.NewValue));
        }

        /// <summary>
        /// Runs while the EQ tab flag is being coerced and recomputes the pending minimum, so
        /// switching tabs also switches the meter's source. Owner, Property and CallReason are
        /// ignored; only Parameter is used.
        /// </summary>
        private static void MainModel_Binding106_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding106_Calculate();
        }

        /// <summary>
        /// Starts the output's change as the input's change begins, pairing with the ApplyNewValue
        /// call in the matching changed handler.
        /// </summary>
        private static void MainModel_Binding106_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Minimum.BeforeApplyNewValue((MainModel) Parameter);
        }

        /// <summary>
        /// Commits the pending value that the coercing handler computed for the output.
        /// </summary>
        private static void MainModel_Binding106_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Minimum.ApplyNewValue((MainModel) Parameter);
        }

        /// <summary>
        /// Recomputes on any coercion of the output-side minimum. While the EQ tab flag is false
        /// the result does not depend on this input, because Calculate then reads the input-side
        /// minimum.
        /// </summary>
        private static void MainModel_Binding106_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding106_Calculate();
        }

        private static void MainModel_Binding106_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Minimum.BeforeApplyNewValue((MainModel) Parameter);
        }

        private static void MainModel_Binding106_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Minimum.ApplyNewValue((MainModel) Parameter);
        }

        /// <summary>
        /// Recomputes on coercion of the input-side minimum, which only affects the result while
        /// the EQ tab flag is false.
        /// </summary>
        private static void MainModel_Binding106_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding106_Calculate();
        }

        private static void MainModel_Binding106_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Minimum.BeforeApplyNewValue((MainModel) Parameter);
        }

        private static void MainModel_Binding106_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Minimum.ApplyNewValue((MainModel) Parameter);
        }

        #endregion 'LevelMeter_Minimum'.
        #region OwnerBindingOutput 'LevelMeter_Value'.
  
        /// <summary>
        /// Count of dependencies for arguments of the calculation method used in property LevelMeter_Value.
        /// </summary>
        private int MainModel_Binding105_DependencyCounter;

        /// <summary>
        /// Decrements the dependency counter.
        /// If the counter drops from four to three, the callbacks of all dependencies will be removed.
        /// </summary>
        private void MainModel_Binding105_DecrementDependencyCounter()
        {
            // Same post-decrement rule as the minimum binding: teardown happens only on the step
            // from 4 to 3.
            if(MainModel_Binding105_DependencyCounter-- == 4)
            {
                _TabButtonEQ_IsChecked.RemoveCoercing(this, _MainModel_Binding105_Parameter1_Coercing, MainModel_Binding105_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding105_Parameter1_Coercing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanging(this, _MainModel_Binding105_Parameter1_Changing, MainModel_Binding105_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding105_Parameter1_Changing_CallbackHandle = 0;
                _TabButtonEQ_IsChecked.RemoveChanged(this, _MainModel_Binding105_Parameter1_Changed, MainModel_Binding105_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding105_Parameter1_Changed_CallbackHandle = 0;
                // The second and third inputs here are the level readings themselves, not the
                // minimum values used by the LevelMeter_Minimum binding. The tab flag is shared,
                // so it can carry callbacks from both bindings at once, each tracked by its own
                // handles.
                _OutputMasterLevelMeter.RemoveCoercing(this, _MainModel_Binding105_Parameter2_Coercing, MainModel_Binding105_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding105_Parameter2_Coercing_CallbackHandle = 0;
                _OutputMasterLevelMeter.RemoveChanging(this, _MainModel_Binding105_Parameter2_Changing, MainModel_Binding105_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding105_Parameter2_Changing_CallbackHandle = 0;
                _OutputMasterLevelMeter.RemoveChanged(this, _MainModel_Binding105_Parameter2_Changed, MainModel_Binding105_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding105_Parameter2_Changed_CallbackHandle = 0;
                _InputMasterLevelMeter.RemoveCoercing(this, _MainModel_Binding105_Parameter3_Coercing, MainModel_Binding105_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding105_Parameter3_Coercing_CallbackHandle = 0;
                _InputMasterLevelMeter.RemoveChanging(this, _MainModel_Binding105_Parameter3_Changing, MainModel_Binding105_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding105_Parameter3_Changing_CallbackHandle = 0;
                _InputMasterLevelMeter.RemoveChanged(this, _MainModel_Binding105_Parameter3_Changed, MainModel_Binding105_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding105_Parameter3_Changed_CallbackHandle = 0;
                // Same reset rule: only a reference-typed output is returned to its default after
                // its callbacks are removed.
                if(_LevelMeter_Value.IsReferenceType)
                {
                    _LevelMeter_Value.SetValue (this, _LevelMeter_Value.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Increments the dependency counter.
        /// If the counter reaches four, 
        /// the callbacks of all dependencies will be added.
        /// </summary>
        private void MainModel_Binding105_IncrementDependencyCounter()
        {
            // Subscribes only on the step from 3 to 4; higher counts leave the registrations
            // unchanged.
            MainModel_Binding105_DependencyCounter = MainModel_Binding105_DependencyCounter + 1;
            if(MainModel_Binding105_DependencyCounter == 4)
            {
                MainModel_Binding105_Parameter1_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing(this, _MainModel_Binding105_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding105_Parameter1_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging(this, _MainModel_Binding105_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding105_Parameter1_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged(this, _MainModel_Binding105_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding105_Parameter2_Coercing_CallbackHandle = _OutputMasterLevelMeter.AddCoercing(this, _MainModel_Binding105_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding105_Parameter2_Changing_CallbackHandle = _OutputMasterLevelMeter.AddChanging(this, _MainModel_Binding105_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding105_Parameter2_Changed_CallbackHandle = _OutputMasterLevelMeter.AddChanged(this, _MainModel_Binding105_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding105_Parameter3_Coercing_CallbackHandle = _InputMasterLevelMeter.AddCoercing(this, _MainModel_Binding105_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding105_Parameter3_Changing_CallbackHandle = _InputMasterLevelMeter.AddChanging(this, _MainModel_Binding105_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding105_Parameter3_Changed_CallbackHandle = _InputMasterLevelMeter.AddChanged(this, _MainModel_Binding105_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                // Brings the meter up to date as soon as it is attached, in the same calculate,
                // before-apply, apply order the callbacks follow.
                MainModel_Binding105_Calculate();
                _LevelMeter_Value.BeforeApplyNewValue(this);
                _LevelMeter_Value.ApplyNewValue (this);
            }
        }

        /// <summary>
        /// Calculates the value of of the output.
        /// </summary>
        private void MainModel_Binding105_Calculate()
        {
            // Same source selection as the minimum binding but with no floor, so a checked tab
            // with an output level of -150.0 gives -150.0, not -130.0.
            _LevelMeter_Value.SetNewValue(this, _TabButtonEQ_IsChecked.NewValue ? _OutputMasterLevelMeter.NewValue : _InputMasterLevelMeter.NewValue);
        }

        /// <summary>
        /// Recomputes during coercion of the EQ tab flag, so the displayed level follows the tab
        /// switch.
        /// </summary>
        private static void MainModel_Binding105_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding105_Calculate();
        }

        private static void MainModel_Binding105_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Value.BeforeApplyNewValue((MainModel) Parameter);
        }

        private static void MainModel_Binding105_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Value.ApplyNewValue((MainModel) Parameter);
        }

        /// <summary>
        /// Recomputes on coercion of the output-side level, which only affects the result while the
        /// EQ tab flag is true.
        /// </summary>
        private static void MainModel_Binding105_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding105_Calculate();
        }

        private static void MainModel_Binding105_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Value.BeforeApplyNewValue((MainModel) Parameter);
        }

        private static void MainModel_Binding105_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Value.ApplyNewValue((MainModel) Parameter);
        }

        /// <summary>
        /// Recomputes on coercion of the input-side level, which only affects the result while the
        /// EQ tab flag is false.
        /// </summary>
        private static void MainModel_Binding105_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding105_Calculate();
        }

        private static void MainModel_Binding105_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Value.BeforeApplyNewValue((MainModel) Parameter);
        }

        private static void MainModel_Binding105_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._LevelMeter_Value.ApplyNewValue((MainModel) Parameter);
        }

        #endregion 'LevelMeter_Value'.
        #region OwnerBindingOutput 'InputLevelMeter_Maximum'.
  
        /// <summary>
        /// Count of dependencies for arguments of the calculation method used in property InputLevelMeter_Maximum.
        /// </summary>
        private int MainModel_Binding104_DependencyCounter;

        /// <summary>
        /// Decrements the dependency counter.
        /// If the counter drops from two to one, the callbacks of all dependencies will be removed.
        /// </summary>
        private void MainModel_Binding104_DecrementDependencyCounter()
        {
            // The threshold here is 2 for a single input, so teardown happens on the step from 2
            // to 1. The threshold is one above the number of inputs, just as it is 4 for the
            // three-input bindings.
            if(MainModel_Binding104_DependencyCounter-- == 2)
            {
                _InputMasterLevelMeterMax.RemoveCoercing(this, _MainModel_Binding104_Parameter0_Coercing, MainModel_Binding104_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding104_Parameter0_Coercing_CallbackHandle = 0;
                _InputMasterLevelMeterMax.RemoveChanging(this, _MainModel_Binding104_Parameter0_Changing, MainModel_Binding104_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding104_Parameter0_Changing_CallbackHandle = 0;
                _InputMasterLevelMeterMax.RemoveChanged(this, _MainModel_Binding104_Parameter0_Changed, MainModel_Binding104_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding104_Parameter0_Changed_CallbackHandle = 0;
                // Same reset rule: a reference-typed output is returned to its default once it is
                // detached.
                if(_InputLevelMeter_Maximum.IsReferenceType)
                {
                    _InputLevelMeter_Maximum.SetValue (this, _InputLevelMeter_Maximum.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Increments the dependency counter.
        /// If the counter reaches two, 
        /// the callbacks of all dependencies will be added.
        /// </summary>
        private void MainModel_Binding104_IncrementDependencyCounter()
        {
            // Subscribes only on the step from 1 to 2, so a single registration is kept however
            // high the counter goes.
            MainModel_Binding104_DependencyCounter = MainModel_Binding104_DependencyCounter + 1;
            if(MainModel_Binding104_DependencyCounter == 2)
            {
                MainModel_Binding104_Parameter0_Coercing_CallbackHandle = _InputMasterLevelMeterMax.AddCoercing(this, _MainModel_Binding104_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding104_Parameter0_Changing_CallbackHandle = _InputMasterLevelMeterMax.AddChanging(this, _MainModel_Binding104_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding104_Parameter0_Changed_CallbackHandle = _InputMasterLevelMeterMax.AddChanged(this, _MainModel_Binding104_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Computes and applies immediately, so the output reflects the current input-side
                // maximum as soon as it is attached.
                MainModel_Binding104_Calculate();
                _InputLevelMeter_Maximum.BeforeApplyNewValue(this);
                _InputLevelMeter_Maximum.ApplyNewValue (this);
            }
        }

        /// <summary>
        /// Calculates the value of of the output.
        /// </summary>
        private void MainModel_Binding104_Calculate()
        {
            // Plain pass-through with no clamping: the output's pending value is the input-side
            // maximum's pending value.
            _InputLevelMeter_Maximum.SetNewValue(this, _InputMasterLevelMeterMax.NewValue);
        }

        /// <summary>
        /// Keeps the pass-through current while the input-side maximum is being coerced.
        /// </summary>
        private static void MainModel_Binding104_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding104_Calculate();
        }

        /// <summary>
        /// Begins the output's change when the input-side maximum starts changing.
        /// </summary>
        private static void MainModel_Binding104_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._InputLevelMeter_Maximum.BeforeApplyNewValue((MainModel) Parameter);
        }

        /// <summary>
        /// Commits the copied maximum when the input's change is applied.
        /// </summary>
        private static void MainModel_Binding104_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._InputLevelMeter_Maximum.ApplyNewValue((MainModel) Parameter);
        }

        #endregion 'InputLevelMeter_Maximum'.
        #region OwnerBindingOutput 'InputLevelMeter_Minimum'.
  
        /// <summary>
        /// Count of dependencies for arguments of the calculation method used in property InputLevelMeter_Minimum.
        /// </summary>
        private int MainModel_Binding103_DependencyCounter;

        /// <summary>
        /// Increments the dependency counter.
        /// If the counter reaches two, 
        /// the callbacks of all dependencies will be added.
        /// </summary>
        private void MainModel_Binding103_IncrementDependencyCounter()
        {
            // Same rule as the maximum binding: the one input's callbacks are added only when the
            // counter goes from 1 to 2.
            MainModel_Binding103_DependencyCounter = MainModel_Binding103_DependencyCounter + 1;
            if(MainModel_Binding103_DependencyCounter == 2)
            {
                MainModel_Binding103_Parameter0_Coercing_CallbackHandle = _InputMasterLevelMeterMin.AddCoercing(this, _MainModel_Binding103_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding103_Parameter0_Changing_CallbackHandle = _InputMasterLevelMeterMin.AddChanging(this, _MainModel_Binding103_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding103_Parameter0_Changed_CallbackHandle = _InputMasterLevelMeterMin.AddChanged(this, _MainModel_Binding103_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Calculates and applies right away, so the output is current without waiting for
                // the next input change.
                MainModel_Binding103_Calculate();
                _InputLevelMeter_Minimum.BeforeApplyNewValue(this);
                _InputLevelMeter_Minimum.ApplyNewValue (this);
            }
        }

        /// <summary>
        /// Calculates the value of of the output.
        /// </summary>
        private void MainModel_Binding103_Calculate()
        {
            // Unlike LevelMeter_Minimum there is no -130.0 floor, so an input-side minimum of
            // -150.0 arrives here unchanged.
            _InputLevelMeter_Minimum.SetNewValue(this, _InputMasterLevelMeterMin.NewValue);
        }

        /// <summary>
        /// Keeps the pass-through current while the input-side minimum is being coerced.
        /// </summary>
        private static void MainModel_Binding103_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding103_Calculate();
        }

        /// <summary>
        /// Begins the output's change when the input-side minimum starts changing.
        /// </summary>
        private static void MainModel_Binding103_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._InputLevelMeter_Minimum.BeforeApplyNewValue((MainModel) Parameter);
        }

        /// <summary>
        /// Commits the copied minimum when the input's change is applied.
        /// </summary>
        private static void MainModel_Binding103_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter)._InputLevelMeter_Minimum.ApplyNewValue((MainModel) Parameter);
        }

        #endregion 'InputLevelMeter_Minimum'.
		#endregion IBindable Properties.
	}
}
