/*
 * Keeps a set of MainModel string properties in step with the text source held in _StringProvider.
 * Each binding reads one fixed key through _StringProvider.NewValue?.GetString and stores the
 * result as that property's pending value. A per-binding dependency counter decides when a binding
 * is live. When the counter climbs to 2, the binding hooks coercing, changing and changed
 * callbacks on _StringProvider and pushes a fresh value; when it falls back from 2, it unhooks
 * them and may reset the property. While hooked, the provider's coercing step recomputes the
 * string, its changing step calls BeforeApplyNewValue and its changed step calls ApplyNewValue, so
 * each property moves in lockstep with the provider.
 */
using Brinenia.Framework;
using System;

namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel
    {
        #region Bindings
        
        #region For StringProvider Changed Binding
        /// <summary>
        /// Runs while the provider is about to change and opens the two-step update of
        /// _str_main_output. Parameter carries the owning model, because a static handler has no
        /// this. Unlike the bindings below, this pair calculates nothing itself; it only forwards
        /// the provider's changing and changed phases to the property.
        /// </summary>
        private static void MainModel_Binding165_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            // The cast assumes the handler was registered with a MainModel as its parameter; any
            // other object would throw InvalidCastException here.
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_output.BeforeApplyNewValue(ThisObj);
        }
        
        /// <summary>
        /// Closes the update opened by the Changing handler above, so BeforeApplyNewValue and
        /// ApplyNewValue always arrive as a pair in that order.
        /// </summary>
        private static void MainModel_Binding165_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_output.ApplyNewValue(ThisObj);
        }
        #endregion
        

        #region For StringProvider (StringProvider.GetString)
        
        #region For _str_main_output_add_new_profile
        
        /// <summary>
        /// Releases one dependent of _str_main_output_add_new_profile. The test reads the counter
        /// before the decrement, so the unhook runs only on the step from 2 to 1. Example: dropping
        /// from 3 to 2 does nothing, dropping from 2 to 1 unhooks, and dropping from 1 to 0 does
        /// nothing again.
        /// </summary>
        private void MainModel_Binding166_DecrementDependencyCounter()
        {
            // The post-decrement compares the old value, so this matches exactly the reverse of
            // the pre-increment test in MainModel_Binding166_IncrementDependencyCounter.
            if (MainModel_Binding166_DependencyCounter-- == 2)
            {
                // Each Remove call passes the same handler and owner used at registration plus the
                // handle returned by the matching Add call; that handle is how the provider finds
                // the entry to remove.
                this._StringProvider.RemoveCoercing(this, 
                    _MainModel_Binding166_Parameter0_Coercing, 
                    MainModel_Binding166_Parameter0_Coercing_CallbackHandle, this);
                
                // A zero handle marks the callback as not registered, ready for the next time the
                // counter reaches 2.
                MainModel_Binding166_Parameter0_Coercing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanging(this, 
                    _MainModel_Binding166_Parameter0_Changing, 
                    MainModel_Binding166_Parameter0_Changing_CallbackHandle, this);
                
                MainModel_Binding166_Parameter0_Changing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanged(this, 
                    _MainModel_Binding166_Parameter0_Changed, 
                    MainModel_Binding166_Parameter0_Changed_CallbackHandle, this);
                
                MainModel_Binding166_Parameter0_Changed_CallbackHandle = 0;
                
                // Once unhooked, a reference-type property is set back to its DefaultValue so it
                // no longer holds the last string read from the provider; a value-type property
                // keeps its last value.
                if (this._str_main_output_add_new_profile.IsReferenceType)
                {
                    _str_main_output_add_new_profile.SetValue(this, _str_main_output_add_new_profile.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Adds one dependent of _str_main_output_add_new_profile. Only the step from 1 to 2 hooks
        /// the provider, so the three callbacks are registered once however high the counter goes.
        /// Example: 0 to 1 hooks nothing, 1 to 2 hooks and refreshes, 2 to 3 changes only the
        /// count.
        /// </summary>
        private void MainModel_Binding166_IncrementDependencyCounter()
        {
            // Pre-increment, so the comparison sees the new count; together with the decrement's
            // old-count test, hooks and unhooks stay balanced.
            if (++MainModel_Binding166_DependencyCounter == 2)
            {
                // The returned handles are kept in fields because each one is needed later to
                // remove exactly this registration.
                MainModel_Binding166_Parameter0_Coercing_CallbackHandle =
                    this._StringProvider.AddCoercing(this, 
            _MainModel_Binding166_Parameter0_Coercing, this);
                
                MainModel_Binding166_Parameter0_Changing_CallbackHandle =
                    this._StringProvider.AddChanging(this, 
            _MainModel_Binding166_Parameter0_Changing, this);
                
                MainModel_Binding166_Parameter0_Changed_CallbackHandle =
                    this._StringProvider.AddChanged(this, 
            _MainModel_Binding166_Parameter0_Changed, this);
                
                // Hooks are added before the first calculation, so a provider change that follows
                // is caught; the calculation then reads the provider's current NewValue.
                this.MainModel_Binding166_Calculate();
                // BeforeApplyNewValue followed by ApplyNewValue publishes the freshly calculated
                // value at once, the same pair the changing and changed handlers use on later
                // provider changes.
                this._str_main_output_add_new_profile.BeforeApplyNewValue(this);
                this._str_main_output_add_new_profile.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Computes the pending value only; nothing is published until ApplyNewValue runs, either
        /// from the increment path or from the Changed handler.
        /// </summary>
        private void MainModel_Binding166_Calculate()
        {
            // When _StringProvider.NewValue is null, the null-conditional call yields null and the
            // property's pending value becomes null instead of throwing.
            this._str_main_output_add_new_profile.SetNewValue(this, 
                _StringProvider.NewValue?.GetString("str_main_output_add_new_profile"));
        }
        
        /// <summary>
        /// Called while the provider settles its new value, so the string is looked up from
        /// NewValue before the changed phase publishes it.
        /// </summary>
        private static void MainModel_Binding166_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding166_Calculate();
        }
        
        /// <summary>
        /// Starts the property's update when the provider starts changing; Parameter is the model
        /// passed as the last Add argument.
        /// </summary>
        private static void MainModel_Binding166_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_output_add_new_profile.BeforeApplyNewValue(ThisObj);
        }
        
        /// <summary>
        /// Finishes the property's update after the provider has changed, publishing the value set
        /// by the coercing step.
        /// </summary>
        private static void MainModel_Binding166_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_output_add_new_profile.ApplyNewValue(ThisObj);
        }
        #endregion
        
        #region For _str_main_output_delete_profile
        
        /// <summary>
        /// Same release rule as binding 166, for _str_main_output_delete_profile: only the drop
        /// from 2 to 1 removes the three provider callbacks.
        /// </summary>
        private void MainModel_Binding167_DecrementDependencyCounter()
        {
            // Old value compared; a counter already at 1 or 0 falls through untouched.
            if (MainModel_Binding167_DependencyCounter-- == 2)
            {
                // The handle passed here must be the one stored by the increment path; after
                // removal it is cleared to zero below.
                this._StringProvider.RemoveCoercing(this, 
                    _MainModel_Binding167_Parameter0_Coercing, 
                    MainModel_Binding167_Parameter0_Coercing_CallbackHandle, this);
                
                MainModel_Binding167_Parameter0_Coercing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanging(this, 
                    _MainModel_Binding167_Parameter0_Changing, 
                    MainModel_Binding167_Parameter0_Changing_CallbackHandle, this);
                
                MainModel_Binding167_Parameter0_Changing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanged(this, 
                    _MainModel_Binding167_Parameter0_Changed, 
                    MainModel_Binding167_Parameter0_Changed_CallbackHandle, this);
                
                MainModel_Binding167_Parameter0_Changed_CallbackHandle = 0;
                
                // Reference-type values return to DefaultValue once the provider no longer feeds
                // this property.
                if (this._str_main_output_delete_profile.IsReferenceType)
                {
                    _str_main_output_delete_profile.SetValue(this, _str_main_output_delete_profile.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Hooks the provider for _str_main_output_delete_profile on the step from 1 to 2 and
        /// publishes the current string straight away.
        /// </summary>
        private void MainModel_Binding167_IncrementDependencyCounter()
        {
            // A second call that takes the counter to 3 skips this block, so callbacks are never
            // registered twice.
            if (++MainModel_Binding167_DependencyCounter == 2)
            {
                MainModel_Binding167_Parameter0_Coercing_CallbackHandle =
                    this._StringProvider.AddCoercing(this, 
            _MainModel_Binding167_Parameter0_Coercing, this);
                
                MainModel_Binding167_Parameter0_Changing_CallbackHandle =
                    this._StringProvider.AddChanging(this, 
            _MainModel_Binding167_Parameter0_Changing, this);
                
                MainModel_Binding167_Parameter0_Changed_CallbackHandle =
                    this._StringProvider.AddChanged(this, 
            _MainModel_Binding167_Parameter0_Changed, this);
                
                // Calculation comes after registration and before the Before/Apply pair, which
                // would otherwise publish a stale pending value.
                this.MainModel_Binding167_Calculate();
                this._str_main_output_delete_profile.BeforeApplyNewValue(this);
                this._str_main_output_delete_profile.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Reads key "str_main_output_delete_profile"; a null provider value gives a null string.
        /// </summary>
        private void MainModel_Binding167_Calculate()
        {
            this._str_main_output_delete_profile.SetNewValue(this, 
                _StringProvider.NewValue?.GetString("str_main_output_delete_profile"));
        }
        
        /// <summary>
        /// Recomputes the pending string during the provider's coercing phase.
        /// </summary>
        private static void MainModel_Binding167_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding167_Calculate();
        }
        
        /// <summary>
        /// Begins the property update while the provider is changing.
        /// </summary>
        private static void MainModel_Binding167_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_output_delete_profile.BeforeApplyNewValue(ThisObj);
        }
        
        /// <summary>
        /// Completes the property update once the provider has changed.
        /// </summary>
        private static void MainModel_Binding167_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_output_delete_profile.ApplyNewValue(ThisObj);
        }
        #endregion
        
        #region For _str_main_output_edit_profile
        
        /// <summary>
        /// Release path for _str_main_output_edit_profile, following the same 2-to-1 rule as the
        /// bindings above.
        /// </summary>
        private void MainModel_Binding168_DecrementDependencyCounter()
        {
            // Matches only when the counter was 2 before this call.
            if (MainModel_Binding168_DependencyCounter-- == 2)
            {
                // Each removal uses the handler, owner and stored handle from the matching Add
                // call.
                this._StringProvider.RemoveCoercing(this, 
                    _MainModel_Binding168_Parameter0_Coercing, 
                    MainModel_Binding168_Parameter0_Coercing_CallbackHandle, this);
                
                MainModel_Binding168_Parameter0_Coercing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanging(this, 
                    _MainModel_Binding168_Parameter0_Changing, 
                    MainModel_Binding168_Parameter0_Changing_CallbackHandle, this);
                
                MainModel_Binding168_Parameter0_Changing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanged(this, 
                    _MainModel_Binding168_Parameter0_Changed, 
                    MainModel_Binding168_Parameter0_Changed_CallbackHandle, this);
                
                MainModel_Binding168_Parameter0_Changed_CallbackHandle = 0;
                
                // Only reference-type properties are reset to DefaultValue after unhooking.
                if (this._str_main_output_edit_profile.IsReferenceType)
                {
                    _str_main_output_edit_profile.SetValue(this, _str_main_output_edit_profile.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Registration path for _str_main_output_edit_profile; active only when the counter first
        /// reaches 2.
        /// </summary>
        private void MainModel_Binding168_IncrementDependencyCounter()
        {
            // Example: with the counter at 1, this call makes it 2 and hooks; with it at 2, the
            // call makes it 3 and does nothing else.
            if (++MainModel_Binding168_DependencyCounter == 2)
            {
                MainModel_Binding168_Parameter0_Coercing_CallbackHandle =
                    this._StringProvider.AddCoercing(this, 
            _MainModel_Binding168_Parameter0_Coercing, this);
                
                MainModel_Binding168_Parameter0_Changing_CallbackHandle =
                    this._StringProvider.AddChanging(this, 
            _MainModel_Binding168_Parameter0_Changing, this);
                
                MainModel_Binding168_Parameter0_Changed_CallbackHandle =
                    this._StringProvider.AddChanged(this, 
            _MainModel_Binding168_Parameter0_Changed, this);
                
                // Pulls the current string, then publishes it with the two calls that follow, in
                // that order.
                this.MainModel_Binding168_Calculate();
                this._str_main_output_edit_profile.BeforeApplyNewValue(this);
                this._str_main_output_edit_profile.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Looks up "str_main_output_edit_profile" from the provider's NewValue, giving null when
        /// there is none.
        /// </summary>
        private void MainModel_Binding168_Calculate()
        {
            this._str_main_output_edit_profile.SetNewValue(this, 
                _StringProvider.NewValue?.GetString("str_main_output_edit_profile"));
        }
        
        /// <summary>
        /// Keeps the pending string current when the provider coerces its value.
        /// </summary>
        private static void MainModel_Binding168_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding168_Calculate();
        }
        
        /// <summary>
        /// Changing phase: BeforeApplyNewValue on the edit-profile property.
        /// </summary>
        private static void MainModel_Binding168_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_output_edit_profile.BeforeApplyNewValue(ThisObj);
        }
        
        /// <summary>
        /// Changed phase: ApplyNewValue on the edit-profile property.
        /// </summary>
        private static void MainModel_Binding168_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_output_edit_profile.ApplyNewValue(ThisObj);
        }
        #endregion
        
        #region For _str_main_output_reset
        
        /// <summary>
        /// Release path for _str_main_output_reset; unhooks on the 2-to-1 step only.
        /// </summary>
        private void MainModel_Binding169_DecrementDependencyCounter()
        {
            // The post-decrement means a call from 2 leaves the counter at 1 and runs the block.
            if (MainModel_Binding169_DependencyCounter-- == 2)
            {
                // Coercing, changing and changed callbacks are removed in the order they were
                // added.
                this._StringProvider.RemoveCoercing(this, 
                    _MainModel_Binding169_Parameter0_Coercing, 
                    MainModel_Binding169_Parameter0_Coercing_CallbackHandle, this);
                
                MainModel_Binding169_Parameter0_Coercing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanging(this, 
                    _MainModel_Binding169_Parameter0_Changing, 
                    MainModel_Binding169_Parameter0_Changing_CallbackHandle, this);
                
                MainModel_Binding169_Parameter0_Changing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanged(this, 
                    _MainModel_Binding169_Parameter0_Changed, 
                    MainModel_Binding169_Parameter0_Changed_CallbackHandle, this);
                
                MainModel_Binding169_Parameter0_Changed_CallbackHandle = 0;
                
                // Resets reference-type values to DefaultValue so nothing stale stays after
                // unhooking.
                if (this._str_main_output_reset.IsReferenceType)
                {
                    _str_main_output_reset.SetValue(this, _str_main_output_reset.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Registration path for _str_main_output_reset, hooking the three callbacks once at count
        /// 2.
        /// </summary>
        private void MainModel_Binding169_IncrementDependencyCounter()
        {
            // The pre-increment test fires on the transition to 2 only.
            if (++MainModel_Binding169_DependencyCounter == 2)
            {
                MainModel_Binding169_Parameter0_Coercing_CallbackHandle =
                    this._StringProvider.AddCoercing(this, 
            _MainModel_Binding169_Parameter0_Coercing, this);
                
                MainModel_Binding169_Parameter0_Changing_CallbackHandle =
                    this._StringProvider.AddChanging(this, 
            _MainModel_Binding169_Parameter0_Changing, this);
                
                MainModel_Binding169_Parameter0_Changed_CallbackHandle =
                    this._StringProvider.AddChanged(this, 
            _MainModel_Binding169_Parameter0_Changed, this);
                
                // First value is computed and published immediately, without waiting for a
                // provider change.
                this.MainModel_Binding169_Calculate();
                this._str_main_output_reset.BeforeApplyNewValue(this);
                this._str_main_output_reset.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Key "str_main_output_reset"; a null provider value produces null.
        /// </summary>
        private void MainModel_Binding169_Calculate()
        {
            this._str_main_output_reset.SetNewValue(this, 
                _StringProvider.NewValue?.GetString("str_main_output_reset"));
        }
        
        /// <summary>
        /// Coercing handler: refreshes the pending reset string.
        /// </summary>
        private static void MainModel_Binding169_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding169_Calculate();
        }
        
        /// <summary>
        /// Changing handler: prepares the reset property for its new value.
        /// </summary>
        private static void MainModel_Binding169_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_output_reset.BeforeApplyNewValue(ThisObj);
        }
        
        /// <summary>
        /// Changed handler: publishes the reset property's new value.
        /// </summary>
        private static void MainModel_Binding169_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_output_reset.ApplyNewValue(ThisObj);
        }
        #endregion
        
        #region For _str_main_preset
        
        /// <summary>
        /// Release path for _str_main_preset under the same 2-to-1 rule.
        /// </summary>
        private void MainModel_Binding170_DecrementDependencyCounter()
        {
            // Old count compared, so the unhook mirrors the increment's hook exactly.
            if (MainModel_Binding170_DependencyCounter-- == 2)
            {
                // Stored handles identify the registrations to drop.
                this._StringProvider.RemoveCoercing(this, 
                    _MainModel_Binding170_Parameter0_Coercing, 
                    MainModel_Binding170_Parameter0_Coercing_CallbackHandle, this);
                
                MainModel_Binding170_Parameter0_Coercing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanging(this, 
                    _MainModel_Binding170_Parameter0_Changing, 
                    MainModel_Binding170_Parameter0_Changing_CallbackHandle, this);
                
                MainModel_Binding170_Parameter0_Changing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanged(this, 
                    _MainModel_Binding170_Parameter0_Changed, 
                    MainModel_Binding170_Parameter0_Changed_CallbackHandle, this);
                
                MainModel_Binding170_Parameter0_Changed_CallbackHandle = 0;
                
                // Reference-type preset text is cleared back to DefaultValue.
                if (this._str_main_preset.IsReferenceType)
                {
                    _str_main_preset.SetValue(this, _str_main_preset.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Registration path for _str_main_preset.
        /// </summary>
        private void MainModel_Binding170_IncrementDependencyCounter()
        {
            // Hooks once when the counter becomes 2; higher counts only count.
            if (++MainModel_Binding170_DependencyCounter == 2)
            {
                MainModel_Binding170_Parameter0_Coercing_CallbackHandle =
                    this._StringProvider.AddCoercing(this, 
            _MainModel_Binding170_Parameter0_Coercing, this);
                
                MainModel_Binding170_Parameter0_Changing_CallbackHandle =
                    this._StringProvider.AddChanging(this, 
            _MainModel_Binding170_Parameter0_Changing, this);
                
                MainModel_Binding170_Parameter0_Changed_CallbackHandle =
                    this._StringProvider.AddChanged(this, 
            _MainModel_Binding170_Parameter0_Changed, this);
                
                // Compute first, then BeforeApplyNewValue and ApplyNewValue publish it.
                this.MainModel_Binding170_Calculate();
                this._str_main_preset.BeforeApplyNewValue(this);
                this._str_main_preset.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Key "str_main_preset" read through the null-conditional call.
        /// </summary>
        private void MainModel_Binding170_Calculate()
        {
            this._str_main_preset.SetNewValue(this, 
                _StringProvider.NewValue?.GetString("str_main_preset"));
        }
        
        /// <summary>
        /// Coercing handler recalculates the preset string from the provider.
        /// </summary>
        private static void MainModel_Binding170_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding170_Calculate();
        }
        
        /// <summary>
        /// Opens the preset property's update in the provider's changing phase.
        /// </summary>
        private static void MainModel_Binding170_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_preset.BeforeApplyNewValue(ThisObj);
        }
        
        /// <summary>
        /// Closes the preset property's update in the provider's changed phase.
        /// </summary>
        private static void MainModel_Binding170_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_preset.ApplyNewValue(ThisObj);
        }
        #endregion
        
        #region For _str_main_profile
        
        /// <summary>
        /// Release path for _str_main_profile; unhooks only when the count drops from 2.
        /// </summary>
        private void MainModel_Binding171_DecrementDependencyCounter()
        {
            // A counter above 2 before the call leaves the callbacks in place.
            if (MainModel_Binding171_DependencyCounter-- == 2)
            {
                // Removal order follows the registration order: coercing, changing, changed.
                this._StringProvider.RemoveCoercing(this, 
                    _MainModel_Binding171_Parameter0_Coercing, 
                    MainModel_Binding171_Parameter0_Coercing_CallbackHandle, this);
                
                MainModel_Binding171_Parameter0_Coercing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanging(this, 
                    _MainModel_Binding171_Parameter0_Changing, 
                    MainModel_Binding171_Parameter0_Changing_CallbackHandle, this);
                
                MainModel_Binding171_Parameter0_Changing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanged(this, 
                    _MainModel_Binding171_Parameter0_Changed, 
                    MainModel_Binding171_Parameter0_Changed_CallbackHandle, this);
                
                MainModel_Binding171_Parameter0_Changed_CallbackHandle = 0;
                
                // Reference-type profile text falls back to DefaultValue after unhooking.
                if (this._str_main_profile.IsReferenceType)
                {
                    _str_main_profile.SetValue(this, _str_main_profile.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Registration path for _str_main_profile, live from a count of 2.
        /// </summary>
        private void MainModel_Binding171_IncrementDependencyCounter()
        {
            // Example: two increments from 0 reach 2 and hook once.
            if (++MainModel_Binding171_DependencyCounter == 2)
            {
                MainModel_Binding171_Parameter0_Coercing_CallbackHandle =
                    this._StringProvider.AddCoercing(this, 
            _MainModel_Binding171_Parameter0_Coercing, this);
                
                MainModel_Binding171_Parameter0_Changing_CallbackHandle =
                    this._StringProvider.AddChanging(this, 
            _MainModel_Binding171_Parameter0_Changing, this);
                
                MainModel_Binding171_Parameter0_Changed_CallbackHandle =
                    this._StringProvider.AddChanged(this, 
            _MainModel_Binding171_Parameter0_Changed, this);
                
                // Immediate calculation and publish so the property holds the current string as
                // soon as it is live.
                this.MainModel_Binding171_Calculate();
                this._str_main_profile.BeforeApplyNewValue(this);
                this._str_main_profile.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Key "str_main_profile"; null when the provider has no NewValue.
        /// </summary>
        private void MainModel_Binding171_Calculate()
        {
            this._str_main_profile.SetNewValue(this, 
                _StringProvider.NewValue?.GetString("str_main_profile"));
        }
        
        /// <summary>
        /// Coercing handler keeps the profile string current.
        /// </summary>
        private static void MainModel_Binding171_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding171_Calculate();
        }
        
        /// <summary>
        /// Changing handler starts the profile property's update.
        /// </summary>
        private static void MainModel_Binding171_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_profile.BeforeApplyNewValue(ThisObj);
        }
        
        /// <summary>
        /// Changed handler finishes the profile property's update.
        /// </summary>
        private static void MainModel_Binding171_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_profile.ApplyNewValue(ThisObj);
        }
        #endregion
        
        #region For _str_main_profile_lower_case
        
        /// <summary>
        /// Release path for _str_main_profile_lower_case, same 2-to-1 rule.
        /// </summary>
        private void MainModel_Binding172_DecrementDependencyCounter()
        {
            // Compares the count from before the decrement.
            if (MainModel_Binding172_DependencyCounter-- == 2)
            {
                // Uses the handle saved at registration.
                this._StringProvider.RemoveCoercing(this, 
                    _MainModel_Binding172_Parameter0_Coercing, 
                    MainModel_Binding172_Parameter0_Coercing_CallbackHandle, this);
                
                MainModel_Binding172_Parameter0_Coercing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanging(this, 
                    _MainModel_Binding172_Parameter0_Changing, 
                    MainModel_Binding172_Parameter0_Changing_CallbackHandle, this);
                
                MainModel_Binding172_Parameter0_Changing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanged(this, 
                    _MainModel_Binding172_Parameter0_Changed, 
                    MainModel_Binding172_Parameter0_Changed_CallbackHandle, this);
                
                MainModel_Binding172_Parameter0_Changed_CallbackHandle = 0;
                
                // Only reference-type values go back to DefaultValue.
                if (this._str_main_profile_lower_case.IsReferenceType)
                {
                    _str_main_profile_lower_case.SetValue(this, _str_main_profile_lower_case.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Registration path for _str_main_profile_lower_case.
        /// </summary>
        private void MainModel_Binding172_IncrementDependencyCounter()
        {
            // Hooks on the 1-to-2 step only.
            if (++MainModel_Binding172_DependencyCounter == 2)
            {
                MainModel_Binding172_Parameter0_Coercing_CallbackHandle =
                    this._StringProvider.AddCoercing(this, 
            _MainModel_Binding172_Parameter0_Coercing, this);
                
                MainModel_Binding172_Parameter0_Changing_CallbackHandle =
                    this._StringProvider.AddChanging(this, 
            _MainModel_Binding172_Parameter0_Changing, this);
                
                MainModel_Binding172_Parameter0_Changed_CallbackHandle =
                    this._StringProvider.AddChanged(this, 
            _MainModel_Binding172_Parameter0_Changed, this);
                
                // Compute, then publish with the Before/Apply pair.
                this.MainModel_Binding172_Calculate();
                this._str_main_profile_lower_case.BeforeApplyNewValue(this);
                this._str_main_profile_lower_case.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Key "str_main_profile_lower_case" through the null-conditional lookup.
        /// </summary>
        private void MainModel_Binding172_Calculate()
        {
            this._str_main_profile_lower_case.SetNewValue(this, 
                _StringProvider.NewValue?.GetString("str_main_profile_lower_case"));
        }
        
        /// <summary>
        /// Coercing handler recalculates the lower-case profile string.
        /// </summary>
        private static void MainModel_Binding172_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel) Parameter).MainModel_Binding172_Calculate();
        }
        
        /// <summary>
        /// Changing handler prepares the lower-case profile property.
        /// </summary>
        private static void MainModel_Binding172_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_profile_lower_case.BeforeApplyNewValue(ThisObj);
        }
        
        /// <summary>
        /// Changed handler publishes the lower-case profile property.
        /// </summary>
        private static void MainModel_Binding172_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, System.Object Parameter, PropertyHandlerCallReason CallReason)
        {
            var ThisObj = (MainModel) Parameter;
            ThisObj._str_main_profile_lower_case.ApplyNewValue(ThisObj);
        }
        #endregion
        
        #region For _str_main_reset
        
        /// <summary>
        /// Release path for _str_main_reset; like the others, it unhooks only when the count drops
        /// from 2 to 1.
        /// </summary>
        private void MainModel_Binding173_DecrementDependencyCounter()
        {
            // The old value is tested, so counts of 3 or more before the call leave every callback
            // registered.
            if (MainModel_Binding173_DependencyCounter-- == 2)
            {
                // Removes the coercing callback by its stored handle, then clears that handle,
                // before doing the same for changing and changed.
                this._StringProvider.RemoveCoercing(this, 
                    _MainModel_Binding173_Parameter0_Coercing, 
                    MainModel_Binding173_Parameter0_Coercing_CallbackHandle, this);
                
                MainModel_Binding173_Parameter0_Coercing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanging(this, 
                    _MainModel_Binding173_Parameter0_Changing, 
                    MainModel_Binding173_Parameter0_Changing_CallbackHandle, this);
                
                MainModel_Binding173_Parameter0_Changing_CallbackHandle = 0;
                
                this._StringProvider.RemoveChanged(this, 
                    _MainModel_Binding173_Parameter0_Changed, 
                    MainModel_Binding173_Parameter0_Changed_CallbackHandle, this);
                
                MainModel_Binding173_Parameter0_Changed_CallbackHandle = 0;
                
                // After the provider is unhooked, a reference-type _str_main_reset is reset to its
                // DefaultValue.
                if (this._str_main_reset.IsReferenceType)
                {
                    _str_main_reset.SetValue(this, _str_main_reset.DefaultValue);
                }
            }
        }
        #endregion
        #endregion
        
        #endregion
    }
}
