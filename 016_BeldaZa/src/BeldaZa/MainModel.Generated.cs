/*
 * Keeps three derived tab-button visibility flags in step with boolean source properties on the
 * same model. Each numbered binding has a dependency counter. When the counter reaches 4, the
 * binding registers coercing, changing and changed callbacks on its three sources, then computes
 * and applies the target once. When the counter falls back from 4, it removes those callbacks
 * using the handles it stored. While attached, a source change runs three phases in order:
 * Calculate sets the target's new value, then BeforeApplyNewValue and ApplyNewValue commit it.
 */
using Brinenia.Framework;
using System;

namespace BeldaZa
{
    internal sealed partial class MainModel
    {
        
        
        /// <summary>
        /// Detaches binding 22. The counter is post-decremented, so the value before the decrement
        /// is compared against 4. Only the step from 4 to 3 detaches: a counter of 5 gives InitVar
        /// 5 and only decrements, while a counter of 4 gives InitVar 4 and removes every callback.
        /// </summary>
        private void MainModel_Binding22_DecrementDependencyCounter()
        {
            System.Int32 MainModel_Binding22_DependencyCounter_InitVar = MainModel_Binding22_DependencyCounter--;
            // This threshold has to match the 4 used by the increment method, otherwise
            // registrations made there would never be removed here.
            int MainModel_Binding22_DependencyCounter_InitVarCounter = 4;
            if (MainModel_Binding22_DependencyCounter_InitVar == MainModel_Binding22_DependencyCounter_InitVarCounter)
            {
                // Each Remove call passes the handle saved when that callback was added, and each
                // handle field is zeroed right afterwards. No handle stays recorded while the
                // binding is detached. Removal runs per source in the same Coercing, Changing,
                // Changed order as the Add calls.
                this._PowerButton1_IsChecked.RemoveCoercing(this, _MainModel_Binding22_Parameter1_Coercing, this.MainModel_Binding22_Parameter1_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding22_Parameter1_Coercing_CallbackHandle = 0;
                this._PowerButton1_IsChecked.RemoveChanging(this, _MainModel_Binding22_Parameter1_Changing, this.MainModel_Binding22_Parameter1_Changing_CallbackHandle, this, false);
                this.MainModel_Binding22_Parameter1_Changing_CallbackHandle = 0;
                this._PowerButton1_IsChecked.RemoveChanged(this, _MainModel_Binding22_Parameter1_Changed, this.MainModel_Binding22_Parameter1_Changed_CallbackHandle, this, false);
                this.MainModel_Binding22_Parameter1_Changed_CallbackHandle = 0;
                this._EnableEQ.RemoveCoercing(this, _MainModel_Binding22_Parameter2_Coercing, this.MainModel_Binding22_Parameter2_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding22_Parameter2_Coercing_CallbackHandle = 0;
                this._EnableEQ.RemoveChanging(this, _MainModel_Binding22_Parameter2_Changing, this.MainModel_Binding22_Parameter2_Changing_CallbackHandle, this, false);
                this.MainModel_Binding22_Parameter2_Changing_CallbackHandle = 0;
                this._EnableEQ.RemoveChanged(this, _MainModel_Binding22_Parameter2_Changed, this.MainModel_Binding22_Parameter2_Changed_CallbackHandle, this, false);
                this.MainModel_Binding22_Parameter2_Changed_CallbackHandle = 0;
                this._HasOutputDeviceInfo.RemoveCoercing(this, _MainModel_Binding22_Parameter3_Coercing, this.MainModel_Binding22_Parameter3_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding22_Parameter3_Coercing_CallbackHandle = 0;
                this._HasOutputDeviceInfo.RemoveChanging(this, _MainModel_Binding22_Parameter3_Changing, this.MainModel_Binding22_Parameter3_Changing_CallbackHandle, this, false);
                this.MainModel_Binding22_Parameter3_Changing_CallbackHandle = 0;
                this._HasOutputDeviceInfo.RemoveChanged(this, _MainModel_Binding22_Parameter3_Changed, this.MainModel_Binding22_Parameter3_Changed_CallbackHandle, this, false);
                this.MainModel_Binding22_Parameter3_Changed_CallbackHandle = 0;
                // On detach, the target is reset to its DefaultValue only when it is a reference
                // type. This method leaves a value-type target holding its last computed value.
                if (this._TabButtonEQ_Disabled_IsVisible.IsReferenceType)
                {
                    this._TabButtonEQ_Disabled_IsVisible.SetValue(this, this._TabButtonEQ_Disabled_IsVisible.DefaultValue);
                }
            }
        }
        
        
        /// <summary>
        /// Attaches binding 22. The counter is pre-incremented, so registration happens only on the
        /// step that makes it exactly 4, for example 3 to 4. Steps to 5 or higher register nothing,
        /// so each activation adds the callbacks once and pairs with the decrement from 4.
        /// </summary>
        private void MainModel_Binding22_IncrementDependencyCounter()
        {
            System.Int32 MainModel_Binding22_DependencyCounter_IncrVar = ++MainModel_Binding22_DependencyCounter;
            if (MainModel_Binding22_DependencyCounter_IncrVar == 4)
            {
                // Each Add returns a handle that is kept in a field so the decrement can remove
                // exactly this registration. The model itself is passed as the callback parameter,
                // which the static handlers cast back to MainModel, and CallbackAddPosition.Last
                // is requested for every callback.
                this.MainModel_Binding22_Parameter1_Coercing_CallbackHandle = this._PowerButton1_IsChecked.AddCoercing(this, _MainModel_Binding22_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding22_Parameter1_Changing_CallbackHandle = this._PowerButton1_IsChecked.AddChanging(this, _MainModel_Binding22_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding22_Parameter1_Changed_CallbackHandle = this._PowerButton1_IsChecked.AddChanged(this, _MainModel_Binding22_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding22_Parameter2_Coercing_CallbackHandle = this._EnableEQ.AddCoercing(this, _MainModel_Binding22_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding22_Parameter2_Changing_CallbackHandle = this._EnableEQ.AddChanging(this, _MainModel_Binding22_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding22_Parameter2_Changed_CallbackHandle = this._EnableEQ.AddChanged(this, _MainModel_Binding22_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding22_Parameter3_Coercing_CallbackHandle = this._HasOutputDeviceInfo.AddCoercing(this, _MainModel_Binding22_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding22_Parameter3_Changing_CallbackHandle = this._HasOutputDeviceInfo.AddChanging(this, _MainModel_Binding22_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding22_Parameter3_Changed_CallbackHandle = this._HasOutputDeviceInfo.AddChanged(this, _MainModel_Binding22_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                // Runs the three phases directly once so the target matches the current sources as
                // soon as the binding attaches, without waiting for a source change. Calculate
                // comes first because it supplies the value that the two later calls commit.
                this.MainModel_Binding22_Calculate();
                this._TabButtonEQ_Disabled_IsVisible.BeforeApplyNewValue(this);
                this._TabButtonEQ_Disabled_IsVisible.ApplyNewValue(this);
            }
        }
        
        
        /// <summary>
        /// Computes the pending value of the EQ-disabled tab flag from each source's NewValue and
        /// stores it with SetNewValue. Nothing is committed here; that is left to the changing and
        /// changed phases.
        /// </summary>
        private void MainModel_Binding22_Calculate()
        {
            // The flag is true whenever any of the three sources is false. It is false only when
            // PowerButton1_IsChecked, EnableEQ and HasOutputDeviceInfo are all true. Example:
            // true, true, false gives !true || (!true || !false) = true.
            this._TabButtonEQ_Disabled_IsVisible.SetNewValue(this, (!(this._PowerButton1_IsChecked.NewValue) || (!(this._EnableEQ.NewValue) || !(this._HasOutputDeviceInfo.NewValue))));
        }

        /// <summary>
        /// Coercing handler for PowerButton1_IsChecked: recomputes the EQ-disabled flag's new
        /// value. The Owner, Property and CallReason arguments are not read.
        /// </summary>
        private static void MainModel_Binding22_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding22_Calculate();
        }
        
        
        /// <summary>
        /// Changing handler for PowerButton1_IsChecked: starts committing the value computed in the
        /// coercing phase by calling BeforeApplyNewValue on the target.
        /// </summary>
        private static void MainModel_Binding22_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonEQ_Disabled_IsVisible.BeforeApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Changed handler for PowerButton1_IsChecked: ends the commit with ApplyNewValue, the last
        /// of the three phases for this source.
        /// </summary>
        private static void MainModel_Binding22_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonEQ_Disabled_IsVisible.ApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Coercing handler for EnableEQ: recalculates binding 22's target from all three sources,
        /// not only from the one that changed.
        /// </summary>
        private static void MainModel_Binding22_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding22_Calculate();
        }
        
        
        /// <summary>
        /// Changing handler for EnableEQ: prepares the EQ-disabled flag for the value set by
        /// Calculate.
        /// </summary>
        private static void MainModel_Binding22_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonEQ_Disabled_IsVisible.BeforeApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Changed handler for EnableEQ: applies the prepared EQ-disabled value to the target.
        /// </summary>
        private static void MainModel_Binding22_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonEQ_Disabled_IsVisible.ApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Coercing handler for HasOutputDeviceInfo: recomputes the same target as the other two
        /// binding 22 sources.
        /// </summary>
        private static void MainModel_Binding22_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding22_Calculate();
        }
        
        
        /// <summary>
        /// Changing handler for HasOutputDeviceInfo: calls BeforeApplyNewValue on the EQ-disabled
        /// flag.
        /// </summary>
        private static void MainModel_Binding22_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonEQ_Disabled_IsVisible.BeforeApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Changed handler for HasOutputDeviceInfo: calls ApplyNewValue on the EQ-disabled flag,
        /// completing this source's three phases.
        /// </summary>
        private static void MainModel_Binding22_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonEQ_Disabled_IsVisible.ApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Detaches binding 23, whose sources are PowerButton1_IsChecked, EnableInput and
        /// HasInputDeviceInfo. As with binding 22, only the decrement from 4 to 3 removes the
        /// callbacks; other decrements only change the counter.
        /// </summary>
        private void MainModel_Binding23_DecrementDependencyCounter()
        {
            System.Int32 MainModel_Binding23_DependencyCounter_InitVar = MainModel_Binding23_DependencyCounter--;
            int MainModel_Binding23_DependencyCounter_InitVarCounter = 4;
            // The comparison uses the value before the decrement, so a counter of 4 detaches here
            // even though the field now holds 3.
            if (MainModel_Binding23_DependencyCounter_InitVar == MainModel_Binding23_DependencyCounter_InitVarCounter)
            {
                this._PowerButton1_IsChecked.RemoveCoercing(this, _MainModel_Binding23_Parameter1_Coercing, this.MainModel_Binding23_Parameter1_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding23_Parameter1_Coercing_CallbackHandle = 0;
                this._PowerButton1_IsChecked.RemoveChanging(this, _MainModel_Binding23_Parameter1_Changing, this.MainModel_Binding23_Parameter1_Changing_CallbackHandle, this, false);
                this.MainModel_Binding23_Parameter1_Changing_CallbackHandle = 0;
                this._PowerButton1_IsChecked.RemoveChanged(this, _MainModel_Binding23_Parameter1_Changed, this.MainModel_Binding23_Parameter1_Changed_CallbackHandle, this, false);
                this.MainModel_Binding23_Parameter1_Changed_CallbackHandle = 0;
                this._EnableInput.RemoveCoercing(this, _MainModel_Binding23_Parameter2_Coercing, this.MainModel_Binding23_Parameter2_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding23_Parameter2_Coercing_CallbackHandle = 0;
                this._EnableInput.RemoveChanging(this, _MainModel_Binding23_Parameter2_Changing, this.MainModel_Binding23_Parameter2_Changing_CallbackHandle, this, false);
                this.MainModel_Binding23_Parameter2_Changing_CallbackHandle = 0;
                this._EnableInput.RemoveChanged(this, _MainModel_Binding23_Parameter2_Changed, this.MainModel_Binding23_Parameter2_Changed_CallbackHandle, this, false);
                this.MainModel_Binding23_Parameter2_Changed_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveCoercing(this, _MainModel_Binding23_Parameter3_Coercing, this.MainModel_Binding23_Parameter3_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding23_Parameter3_Coercing_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveChanging(this, _MainModel_Binding23_Parameter3_Changing, this.MainModel_Binding23_Parameter3_Changing_CallbackHandle, this, false);
                this.MainModel_Binding23_Parameter3_Changing_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveChanged(this, _MainModel_Binding23_Parameter3_Changed, this.MainModel_Binding23_Parameter3_Changed_CallbackHandle, this, false);
                this.MainModel_Binding23_Parameter3_Changed_CallbackHandle = 0;
                // Only a reference-type input tab flag is reset to its DefaultValue; otherwise the
                // last computed value is left in place.
                if (this._TabButtonInput_IsVisible.IsReferenceType)
                {
                    this._TabButtonInput_IsVisible.SetValue(this, this._TabButtonInput_IsVisible.DefaultValue);
                }
            }
        }
        
        
        /// <summary>
        /// Attaches binding 23 when the pre-incremented counter becomes exactly 4. The nine handles
        /// are stored for the matching removal in the decrement method.
        /// </summary>
        private void MainModel_Binding23_IncrementDependencyCounter()
        {
            // A counter that passes 4 on its way to 5 or more does not register again, so
            // callbacks are never added twice for one activation.
            System.Int32 MainModel_Binding23_DependencyCounter_IncrVar = ++MainModel_Binding23_DependencyCounter;
            if (MainModel_Binding23_DependencyCounter_IncrVar == 4)
            {
                this.MainModel_Binding23_Parameter1_Coercing_CallbackHandle = this._PowerButton1_IsChecked.AddCoercing(this, _MainModel_Binding23_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding23_Parameter1_Changing_CallbackHandle = this._PowerButton1_IsChecked.AddChanging(this, _MainModel_Binding23_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding23_Parameter1_Changed_CallbackHandle = this._PowerButton1_IsChecked.AddChanged(this, _MainModel_Binding23_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding23_Parameter2_Coercing_CallbackHandle = this._EnableInput.AddCoercing(this, _MainModel_Binding23_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding23_Parameter2_Changing_CallbackHandle = this._EnableInput.AddChanging(this, _MainModel_Binding23_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding23_Parameter2_Changed_CallbackHandle = this._EnableInput.AddChanged(this, _MainModel_Binding23_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding23_Parameter3_Coercing_CallbackHandle = this._HasInputDeviceInfo.AddCoercing(this, _MainModel_Binding23_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding23_Parameter3_Changing_CallbackHandle = this._HasInputDeviceInfo.AddChanging(this, _MainModel_Binding23_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding23_Parameter3_Changed_CallbackHandle = this._HasInputDeviceInfo.AddChanged(this, _MainModel_Binding23_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                // Brings the input tab flag up to date at attach time, using the same Calculate,
                // BeforeApplyNewValue, ApplyNewValue order that the callbacks follow.
                this.MainModel_Binding23_Calculate();
                this._TabButtonInput_IsVisible.BeforeApplyNewValue(this);
                this._TabButtonInput_IsVisible.ApplyNewValue(this);
            }
        }
        
        
        /// <summary>
        /// Computes the input tab flag's pending value from the NewValue of the input sources.
        /// </summary>
        private void MainModel_Binding23_Calculate()
        {
            // True only when EnableInput and HasInputDeviceInfo are both true. Example: true and
            // false gives false. PowerButton1_IsChecked is not read here, although its registered
            // callbacks still trigger this recalculation.
            this._TabButtonInput_IsVisible.SetNewValue(this, (this._EnableInput.NewValue && this._HasInputDeviceInfo.NewValue));
        }
        
        
        /// <summary>
        /// Coercing handler for PowerButton1_IsChecked in binding 23. Recomputing here yields a
        /// result based only on EnableInput and HasInputDeviceInfo.
        /// </summary>
        private static void MainModel_Binding23_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding23_Calculate();
        }
        
        
        /// <summary>
        /// Changing handler for PowerButton1_IsChecked: calls BeforeApplyNewValue on the input tab
        /// flag.
        /// </summary>
        private static void MainModel_Binding23_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_IsVisible.BeforeApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Changed handler for PowerButton1_IsChecked: commits the input tab flag with
        /// ApplyNewValue.
        /// </summary>
        private static void MainModel_Binding23_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_IsVisible.ApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Coercing handler for EnableInput: recalculates the input tab flag from both input
        /// sources.
        /// </summary>
        private static void MainModel_Binding23_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding23_Calculate();
        }
        
        
        /// <summary>
        /// Changing handler for EnableInput: prepares the input tab flag for its newly calculated
        /// value.
        /// </summary>
        private static void MainModel_Binding23_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_IsVisible.BeforeApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Changed handler for EnableInput: applies the input tab flag's new value.
        /// </summary>
        private static void MainModel_Binding23_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_IsVisible.ApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Coercing handler for HasInputDeviceInfo: recomputes the same target as binding 23's
        /// other sources.
        /// </summary>
        private static void MainModel_Binding23_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding23_Calculate();
        }
        
        
        /// <summary>
        /// Changing handler for HasInputDeviceInfo: begins the commit of the input tab flag.
        /// </summary>
        private static void MainModel_Binding23_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_IsVisible.BeforeApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Changed handler for HasInputDeviceInfo: completes the commit of the input tab flag.
        /// </summary>
        private static void MainModel_Binding23_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_IsVisible.ApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Detaches binding 24, which watches the same three sources as binding 23 but drives the
        /// input-disabled tab flag. Only the decrement from 4 to 3 removes its callbacks.
        /// </summary>
        private void MainModel_Binding24_DecrementDependencyCounter()
        {
            System.Int32 MainModel_Binding24_DependencyCounter_InitVar = MainModel_Binding24_DependencyCounter--;
            int MainModel_Binding24_DependencyCounter_InitVarCounter = 4;
            // Compared against the value before the decrement, matching the exactly-4 test in the
            // increment method.
            if (MainModel_Binding24_DependencyCounter_InitVar == MainModel_Binding24_DependencyCounter_InitVarCounter)
            {
                this._PowerButton1_IsChecked.RemoveCoercing(this, _MainModel_Binding24_Parameter1_Coercing, this.MainModel_Binding24_Parameter1_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding24_Parameter1_Coercing_CallbackHandle = 0;
                this._PowerButton1_IsChecked.RemoveChanging(this, _MainModel_Binding24_Parameter1_Changing, this.MainModel_Binding24_Parameter1_Changing_CallbackHandle, this, false);
                this.MainModel_Binding24_Parameter1_Changing_CallbackHandle = 0;
                this._PowerButton1_IsChecked.RemoveChanged(this, _MainModel_Binding24_Parameter1_Changed, this.MainModel_Binding24_Parameter1_Changed_CallbackHandle, this, false);
                this.MainModel_Binding24_Parameter1_Changed_CallbackHandle = 0;
                this._EnableInput.RemoveCoercing(this, _MainModel_Binding24_Parameter2_Coercing, this.MainModel_Binding24_Parameter2_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding24_Parameter2_Coercing_CallbackHandle = 0;
                this._EnableInput.RemoveChanging(this, _MainModel_Binding24_Parameter2_Changing, this.MainModel_Binding24_Parameter2_Changing_CallbackHandle, this, false);
                this.MainModel_Binding24_Parameter2_Changing_CallbackHandle = 0;
                this._EnableInput.RemoveChanged(this, _MainModel_Binding24_Parameter2_Changed, this.MainModel_Binding24_Parameter2_Changed_CallbackHandle, this, false);
                this.MainModel_Binding24_Parameter2_Changed_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveCoercing(this, _MainModel_Binding24_Parameter3_Coercing, this.MainModel_Binding24_Parameter3_Coercing_CallbackHandle, this, false);
                this.MainModel_Binding24_Parameter3_Coercing_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveChanging(this, _MainModel_Binding24_Parameter3_Changing, this.MainModel_Binding24_Parameter3_Changing_CallbackHandle, this, false);
                this.MainModel_Binding24_Parameter3_Changing_CallbackHandle = 0;
                this._HasInputDeviceInfo.RemoveChanged(this, _MainModel_Binding24_Parameter3_Changed, this.MainModel_Binding24_Parameter3_Changed_CallbackHandle, this, false);
                this.MainModel_Binding24_Parameter3_Changed_CallbackHandle = 0;
                // On detach, only a reference-type input-disabled flag is reset to its
                // DefaultValue.
                if (this._TabButtonInput_Disabled_IsVisible.IsReferenceType)
                {
                    this._TabButtonInput_Disabled_IsVisible.SetValue(this, this._TabButtonInput_Disabled_IsVisible.DefaultValue);
                }
            }
        }
        
        
        /// <summary>
        /// Attaches binding 24 when the pre-incremented counter becomes exactly 4, storing each
        /// returned handle for later removal.
        /// </summary>
        private void MainModel_Binding24_IncrementDependencyCounter()
        {
            System.Int32 MainModel_Binding24_DependencyCounter_IncrVar = ++MainModel_Binding24_DependencyCounter;
            // Only the increment that lands on 4 registers, so repeated increments beyond 4 do not
            // stack callbacks.
            if (MainModel_Binding24_DependencyCounter_IncrVar == 4)
            {
                this.MainModel_Binding24_Parameter1_Coercing_CallbackHandle = this._PowerButton1_IsChecked.AddCoercing(this, _MainModel_Binding24_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding24_Parameter1_Changing_CallbackHandle = this._PowerButton1_IsChecked.AddChanging(this, _MainModel_Binding24_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding24_Parameter1_Changed_CallbackHandle = this._PowerButton1_IsChecked.AddChanged(this, _MainModel_Binding24_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding24_Parameter2_Coercing_CallbackHandle = this._EnableInput.AddCoercing(this, _MainModel_Binding24_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding24_Parameter2_Changing_CallbackHandle = this._EnableInput.AddChanging(this, _MainModel_Binding24_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding24_Parameter2_Changed_CallbackHandle = this._EnableInput.AddChanged(this, _MainModel_Binding24_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding24_Parameter3_Coercing_CallbackHandle = this._HasInputDeviceInfo.AddCoercing(this, _MainModel_Binding24_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding24_Parameter3_Changing_CallbackHandle = this._HasInputDeviceInfo.AddChanging(this, _MainModel_Binding24_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                this.MainModel_Binding24_Parameter3_Changed_CallbackHandle = this._HasInputDeviceInfo.AddChanged(this, _MainModel_Binding24_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                // Sets the input-disabled flag from the current sources right away, then commits
                // it in two steps, before and apply.
                this.MainModel_Binding24_Calculate();
                this._TabButtonInput_Disabled_IsVisible.BeforeApplyNewValue(this);
                this._TabButtonInput_Disabled_IsVisible.ApplyNewValue(this);
            }
        }
        
        
        /// <summary>
        /// Computes the input-disabled tab flag's pending value from the input sources' NewValue.
        /// </summary>
        private void MainModel_Binding24_Calculate()
        {
            // !EnableInput || !HasInputDeviceInfo equals !(EnableInput && HasInputDeviceInfo), the
            // negation of binding 23's result. For the same source values, exactly one of the two
            // input tab flags is true. Example: true and false gives true here and false in
            // binding 23.
            this._TabButtonInput_Disabled_IsVisible.SetNewValue(this, (!(this._EnableInput.NewValue) || !(this._HasInputDeviceInfo.NewValue)));
        }
        
        
        /// <summary>
        /// Coercing handler for PowerButton1_IsChecked in binding 24: recalculates the
        /// input-disabled flag, whose formula does not read this source.
        /// </summary>
        private static void MainModel_Binding24_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding24_Calculate();
        }
        
        
        /// <summary>
        /// Changing handler for PowerButton1_IsChecked: calls BeforeApplyNewValue on the
        /// input-disabled flag.
        /// </summary>
        private static void MainModel_Binding24_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_Disabled_IsVisible.BeforeApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Changed handler for PowerButton1_IsChecked: commits the input-disabled flag with
        /// ApplyNewValue.
        /// </summary>
        private static void MainModel_Binding24_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_Disabled_IsVisible.ApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Coercing handler for EnableInput: recomputes the input-disabled flag from both input
        /// sources.
        /// </summary>
        private static void MainModel_Binding24_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding24_Calculate();
        }
        
        
        /// <summary>
        /// Changing handler for EnableInput: prepares the input-disabled flag for its new value.
        /// </summary>
        private static void MainModel_Binding24_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_Disabled_IsVisible.BeforeApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Changed handler for EnableInput: applies the input-disabled flag's new value.
        /// </summary>
        private static void MainModel_Binding24_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_Disabled_IsVisible.ApplyNewValue(TheParameter);
        }
        
        
        /// <summary>
        /// Coercing handler for HasInputDeviceInfo: recalculates the input-disabled flag.
        /// </summary>
        private static void MainModel_Binding24_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding24_Calculate();
        }
        
        
        /// <summary>
        /// Changing handler for HasInputDeviceInfo: begins committing the input-disabled flag with
        /// BeforeApplyNewValue.
        /// </summary>
        private static void MainModel_Binding24_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel TheParameter = ((MainModel)Parameter);
            TheParameter._TabButtonInput_Disabled_IsVisible.BeforeApplyNewValue(TheParameter);
        }
	}
}
