/*
 * Keeps derived properties of MainModel in step with the properties they come from. The level
 * slider's maximum follows the EQ tab button, which picks between the output and input volume
 * range maxima. Six text properties each follow one key looked up in the string provider. Each
 * binding is switched on by its IncrementDependencyCounter method when its counter reaches a
 * threshold: it subscribes coercing, changing and changed callbacks on every source and pushes a
 * first value through Calculate, BeforeApplyNewValue and ApplyNewValue. After that each source
 * phase drives the same phase on the target, and the text bindings' DecrementDependencyCounter
 * methods remove the callbacks again.
 */
using System;
using Brinenia.Framework;

namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel
    {
        /// <summary>
        /// Counts dependents of the slider-maximum binding and wires the binding up only on the
        /// call that lifts the counter to exactly 4. Any other call just changes the count: going
        /// from 3 to 4 subscribes, and going from 4 to 5 does nothing more.
        /// </summary>
        private void MainModel_Binding128_IncrementDependencyCounter()
        {
            // Prefix increment, so the check sees the new count. The threshold of 4 is one more
            // than the three sources this binding reads, and the single-source text bindings below
            // use 2 the same way.
            if (++MainModel_Binding128_DependencyCounter == 4)
            {
                // Each source gets one callback per phase, added after any callbacks already
                // registered. The returned handles are kept in fields so the same registrations
                // can be named when removed. Passing this as the parameter lets the static
                // handlers reach this model instance.
                MainModel_Binding128_Parameter1_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding128_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding128_Parameter1_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding128_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding128_Parameter1_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding128_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                // Both range maxima are watched whichever one the button currently selects,
                // because the recomputation reads all three sources and makes the selection again
                // on every change.
                MainModel_Binding128_Parameter2_Coercing_CallbackHandle = _OutputVolumeRangeMax.AddCoercing<IPropertyOwner>(this, _MainModel_Binding128_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding128_Parameter2_Changing_CallbackHandle = _OutputVolumeRangeMax.AddChanging<IPropertyOwner>(this, _MainModel_Binding128_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding128_Parameter2_Changed_CallbackHandle = _OutputVolumeRangeMax.AddChanged<IPropertyOwner>(this, _MainModel_Binding128_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                MainModel_Binding128_Parameter3_Coercing_CallbackHandle = _InputVolumeRangeMax.AddCoercing<IPropertyOwner>(this, _MainModel_Binding128_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding128_Parameter3_Changing_CallbackHandle = _InputVolumeRangeMax.AddChanging<IPropertyOwner>(this, _MainModel_Binding128_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding128_Parameter3_Changed_CallbackHandle = _InputVolumeRangeMax.AddChanged<IPropertyOwner>(this, _MainModel_Binding128_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                // The target is brought up to date at once instead of waiting for a source to
                // change. This runs the compute, prepare and apply steps in the same order a
                // source change would, so the slider maximum is valid as soon as the binding is
                // live.
                MainModel_Binding128_Calculate();
                _LevelSlider_Maximum.BeforeApplyNewValue(this);
                _LevelSlider_Maximum.ApplyNewValue(this);            
            }
        }
        
        /// <summary>
        /// Builds the pending slider maximum from the sources' pending NewValue rather than their
        /// committed values, so during a source's coercing phase the result already reflects the
        /// value being set. Example: with the button checked, output max 100 and input max 40 give
        /// 100; unchecking the button gives 40.
        /// </summary>
        private void MainModel_Binding128_Calculate()
        {
            _LevelSlider_Maximum.SetNewValue(this, (_TabButtonEQ_IsChecked.NewValue ? _OutputVolumeRangeMax.NewValue : _InputVolumeRangeMax.NewValue));
        }
        
        /// <summary>
        /// Runs while the EQ button's value is being coerced and recomputes the slider maximum's
        /// pending value from the in-flight button state. Parameter is the model passed at
        /// registration, so the cast back to MainModel always matches.
        /// </summary>
        private static void MainModel_Binding128_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding128_Calculate();
        }
        
        /// <summary>
        /// Changing phase of the button: prepares the slider maximum to take the pending value
        /// computed during coercing, mirroring the source's own pre-apply step.
        /// </summary>
        private static void MainModel_Binding128_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._LevelSlider_Maximum.BeforeApplyNewValue(Model);
        }

        /// <summary>
        /// Changed phase of the button: commits the slider maximum's pending value, so the target
        /// changes only after the source has.
        /// </summary>
        private static void MainModel_Binding128_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._LevelSlider_Maximum.ApplyNewValue(Model);
        }
        
        /// <summary>
        /// Same recomputation, triggered by the output range maximum. The resulting value only
        /// differs while the button is checked; otherwise the input maximum is chosen again.
        /// </summary>
        private static void MainModel_Binding128_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding128_Calculate();
        }
        
        /// <summary>
        /// Prepares the slider maximum when the output range maximum is about to change.
        /// </summary>
        private static void MainModel_Binding128_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._LevelSlider_Maximum.BeforeApplyNewValue(Model);
        }

        /// <summary>
        /// Commits the slider maximum after the output range maximum has changed.
        /// </summary>
        private static void MainModel_Binding128_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._LevelSlider_Maximum.ApplyNewValue(Model);
        }
        
        /// <summary>
        /// Same recomputation, triggered by the input range maximum. The resulting value only
        /// differs while the button is unchecked.
        /// </summary>
        private static void MainModel_Binding128_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding128_Calculate();
        }
        
        /// <summary>
        /// Prepares the slider maximum when the input range maximum is about to change.
        /// </summary>
        private static void MainModel_Binding128_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._LevelSlider_Maximum.BeforeApplyNewValue(Model);
        }

        /// <summary>
        /// Commits the slider maximum after the input range maximum has changed.
        /// </summary>
        private static void MainModel_Binding128_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._LevelSlider_Maximum.ApplyNewValue(Model);
        }
        
        /// <summary>
        /// Counts down dependents of the app-name text binding. It tears the binding down on the
        /// call that takes the counter from 2 to 1, which reverses the step where the increment
        /// method set it up.
        /// </summary>
        private void MainModel_Binding129_DecrementDependencyCounter()
        {
            // Postfix decrement, so the comparison uses the count from before decrementing. A
            // counter of 2 enters the block and leaves 1, while a counter of 3 just becomes 2.
            if (MainModel_Binding129_DependencyCounter-- == 2)
            {
                // Each callback is removed with the same delegate and the handle saved at
                // registration. The handle field is then set to 0 so it no longer refers to the
                // removed registration.
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding129_Parameter0_Coercing, MainModel_Binding129_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding129_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding129_Parameter0_Changing, MainModel_Binding129_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding129_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding129_Parameter0_Changed, MainModel_Binding129_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding129_Parameter0_Changed_CallbackHandle = 0;
                
                // With the source detached, a reference-typed target is reset to its default so it
                // stops holding the last looked-up string. A value-typed target keeps its last
                // value.
                if (_str_main_app_name.IsReferenceType) { _str_main_app_name.SetValue(this, _str_main_app_name.DefaultValue); }
            }
        }
        
        /// <summary>
        /// Switches the app-name binding on when the counter steps from 1 to 2. It subscribes to
        /// the string provider and loads the text right away.
        /// </summary>
        private void MainModel_Binding129_IncrementDependencyCounter()
        {
            // Prefix increment, so the block runs on the 1-to-2 step, matching the 2-to-1 step
            // where the decrement method unsubscribes.
            if (++MainModel_Binding129_DependencyCounter == 2)
            {
                // The callbacks sit on the provider property itself, so a lookup is redone
                // whenever the provider is replaced, not when the strings inside one provider
                // change.
                MainModel_Binding129_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding129_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding129_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding129_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding129_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding129_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Loads the current text and commits it immediately, in the same calculate,
                // before-apply, apply order that a provider change would trigger.
                MainModel_Binding129_Calculate();
                _str_main_app_name.BeforeApplyNewValue(this);
                _str_main_app_name.ApplyNewValue(this);            
            }
        }
        
        /// <summary>
        /// Looks up the app name in the pending provider. If no provider is set, the
        /// null-conditional call yields null and the target's pending value becomes null.
        /// </summary>
        private void MainModel_Binding129_Calculate()
        {
            _str_main_app_name.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_app_name"));
        }
        
        /// <summary>
        /// Coercing phase of the provider: re-reads the app name from the provider that is being
        /// set.
        /// </summary>
        private static void MainModel_Binding129_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding129_Calculate();
        }
        
        /// <summary>
        /// Prepares the app-name text while the provider is changing.
        /// </summary>
        private static void MainModel_Binding129_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_app_name.BeforeApplyNewValue(Model);
        }

        /// <summary>
        /// Commits the app-name text once the provider has changed.
        /// </summary>
        private static void MainModel_Binding129_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_app_name.ApplyNewValue(Model);
        }
        
        /// <summary>
        /// Same teardown as the app-name binding, for the about text. It fires only when the
        /// counter goes from 2 to 1 and leaves all other counts alone.
        /// </summary>
        private void MainModel_Binding130_DecrementDependencyCounter()
        {
            // A counter already at 1 or below skips the block, so the callbacks are removed at
            // most once per time the counter drops past 2.
            if (MainModel_Binding130_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding130_Parameter0_Coercing, MainModel_Binding130_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding130_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding130_Parameter0_Changing, MainModel_Binding130_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding130_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding130_Parameter0_Changed, MainModel_Binding130_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding130_Parameter0_Changed_CallbackHandle = 0;
                
                // Returns a reference-typed about text to its default once nothing feeds it.
                if (_str_main_about.IsReferenceType) { _str_main_about.SetValue(this, _str_main_about.DefaultValue); }
            }
        }
        
        /// <summary>
        /// Sets up the about-text binding on the 1-to-2 step, with the same subscription and
        /// initial push as the app-name binding.
        /// </summary>
        private void MainModel_Binding130_IncrementDependencyCounter()
        {
            if (++MainModel_Binding130_DependencyCounter == 2)
            {
                MainModel_Binding130_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding130_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding130_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding130_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding130_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding130_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Gives the about text a value immediately rather than leaving it unset until the
                // provider next changes.
                MainModel_Binding130_Calculate();
                _str_main_about.BeforeApplyNewValue(this);
                _str_main_about.ApplyNewValue(this);            
            }
        }
        
        /// <summary>
        /// Reads the about text under its key from the pending provider, giving null when there is
        /// no provider.
        /// </summary>
        private void MainModel_Binding130_Calculate()
        {
            _str_main_about.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_about"));
        }
        
        /// <summary>
        /// Recomputes the about text while the provider value is being coerced.
        /// </summary>
        private static void MainModel_Binding130_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding130_Calculate();
        }
        
        /// <summary>
        /// Prepares the about text during the provider's changing phase.
        /// </summary>
        private static void MainModel_Binding130_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_about.BeforeApplyNewValue(Model);
        }

        /// <summary>
        /// Commits the about text during the provider's changed phase.
        /// </summary>
        private static void MainModel_Binding130_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_about.ApplyNewValue(Model);
        }
        
        /// <summary>
        /// Tears down the version-text binding on the 2-to-1 step, clearing each handle after its
        /// callback is removed.
        /// </summary>
        private void MainModel_Binding131_DecrementDependencyCounter()
        {
            if (MainModel_Binding131_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding131_Parameter0_Coercing, MainModel_Binding131_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding131_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding131_Parameter0_Changing, MainModel_Binding131_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding131_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding131_Parameter0_Changed, MainModel_Binding131_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding131_Parameter0_Changed_CallbackHandle = 0;
                
                // Resets a reference-typed version text to its default after unsubscribing.
                if (_str_main_version.IsReferenceType) { _str_main_version.SetValue(this, _str_main_version.DefaultValue); }
            }
        }
        
        /// <summary>
        /// Sets up the version-text binding when the counter reaches 2.
        /// </summary>
        private void MainModel_Binding131_IncrementDependencyCounter()
        {
            if (++MainModel_Binding131_DependencyCounter == 2)
            {
                MainModel_Binding131_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding131_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding131_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding131_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding131_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding131_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Pushes the current version text through all three phases so it is correct from
                // the moment of subscription.
                MainModel_Binding131_Calculate();
                _str_main_version.BeforeApplyNewValue(this);
                _str_main_version.ApplyNewValue(this);            
            }
        }
        
        /// <summary>
        /// Fetches the version text under its key from the pending provider, or null without a
        /// provider.
        /// </summary>
        private void MainModel_Binding131_Calculate()
        {
            _str_main_version.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_version"));
        }
        
        /// <summary>
        /// Keeps the version text's pending value aligned with the provider being coerced.
        /// </summary>
        private static void MainModel_Binding131_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding131_Calculate();
        }
        
        /// <summary>
        /// Prepares the version text as the provider starts changing.
        /// </summary>
        private static void MainModel_Binding131_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_version.BeforeApplyNewValue(Model);
        }

        /// <summary>
        /// Commits the version text after the provider has changed.
        /// </summary>
        private static void MainModel_Binding131_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_version.ApplyNewValue(Model);
        }
        
        /// <summary>
        /// Tears down the support-text binding on the 2-to-1 step, clearing each saved handle.
        /// </summary>
        private void MainModel_Binding132_DecrementDependencyCounter()
        {
            if (MainModel_Binding132_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding132_Parameter0_Coercing, MainModel_Binding132_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding132_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding132_Parameter0_Changing, MainModel_Binding132_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding132_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding132_Parameter0_Changed, MainModel_Binding132_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding132_Parameter0_Changed_CallbackHandle = 0;
                
                // Resets a reference-typed support text to its default after unsubscribing.
                if (_str_main_support_text.IsReferenceType) { _str_main_support_text.SetValue(this, _str_main_support_text.DefaultValue); }
            }
        }
        
        /// <summary>
        /// Sets up the support-text binding when the counter reaches 2.
        /// </summary>
        private void MainModel_Binding132_IncrementDependencyCounter()
        {
            if (++MainModel_Binding132_DependencyCounter == 2)
            {
                MainModel_Binding132_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding132_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding132_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding132_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding132_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding132_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Loads and commits the support text immediately after subscribing.
                MainModel_Binding132_Calculate();
                _str_main_support_text.BeforeApplyNewValue(this);
                _str_main_support_text.ApplyNewValue(this);            
            }
        }
        
        /// <summary>
        /// Fetches the support text under its key from the pending provider, or null without one.
        /// </summary>
        private void MainModel_Binding132_Calculate()
        {
            _str_main_support_text.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_support_text"));
        }
        
        /// <summary>
        /// Recomputes the support text during the provider's coercing phase.
        /// </summary>
        private static void MainModel_Binding132_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding132_Calculate();
        }
        
        /// <summary>
        /// Prepares the support text as the provider starts changing.
        /// </summary>
        private static void MainModel_Binding132_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_support_text.BeforeApplyNewValue(Model);
        }

        /// <summary>
        /// Commits the support text after the provider has changed.
        /// </summary>
        private static void MainModel_Binding132_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_support_text.ApplyNewValue(Model);
        }
        
        /// <summary>
        /// Tears down the bass-label binding on the 2-to-1 step. The three removals use the handles
        /// saved by the matching increment method.
        /// </summary>
        private void MainModel_Binding133_DecrementDependencyCounter()
        {
            if (MainModel_Binding133_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding133_Parameter0_Coercing, MainModel_Binding133_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding133_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding133_Parameter0_Changing, MainModel_Binding133_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding133_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding133_Parameter0_Changed, MainModel_Binding133_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding133_Parameter0_Changed_CallbackHandle = 0;
                
                // Resets a reference-typed bass label to its default after unsubscribing.
                if (_str_main_bass.IsReferenceType) { _str_main_bass.SetValue(this, _str_main_bass.DefaultValue); }
            }
        }
        
        /// <summary>
        /// Sets up the bass-label binding when the counter reaches 2.
        /// </summary>
        private void MainModel_Binding133_IncrementDependencyCounter()
        {
            if (++MainModel_Binding133_DependencyCounter == 2)
            {
                MainModel_Binding133_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding133_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding133_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding133_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding133_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding133_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Loads and commits the bass label immediately after subscribing.
                MainModel_Binding133_Calculate();
                _str_main_bass.BeforeApplyNewValue(this);
                _str_main_bass.ApplyNewValue(this);            
            }
        }
        
        /// <summary>
        /// Fetches the bass label under its key from the pending provider, or null without one.
        /// </summary>
        private void MainModel_Binding133_Calculate()
        {
            _str_main_bass.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_bass"));
        }
        
        /// <summary>
        /// Recomputes the bass label during the provider's coercing phase.
        /// </summary>
        private static void MainModel_Binding133_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding133_Calculate();
        }
        
        /// <summary>
        /// Prepares the bass label as the provider starts changing.
        /// </summary>
        private static void MainModel_Binding133_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_bass.BeforeApplyNewValue(Model);
        }

        /// <summary>
        /// Commits the bass label after the provider has changed.
        /// </summary>
        private static void MainModel_Binding133_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_bass.ApplyNewValue(Model);
        }
        
        /// <summary>
        /// Tears down the cancel-label binding on the 2-to-1 step, like the other text bindings.
        /// </summary>
        private void MainModel_Binding134_DecrementDependencyCounter()
        {
            if (MainModel_Binding134_DependencyCounter-- == 2)
            {
                _StringProvider.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding134_Parameter0_Coercing, MainModel_Binding134_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding134_Parameter0_Coercing_CallbackHandle = 0;
                _StringProvider.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding134_Parameter0_Changing, MainModel_Binding134_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding134_Parameter0_Changing_CallbackHandle = 0;
                _StringProvider.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding134_Parameter0_Changed, MainModel_Binding134_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding134_Parameter0_Changed_CallbackHandle = 0;
                
                // Resets a reference-typed cancel label to its default after unsubscribing.
                if (_str_main_cancel.IsReferenceType) { _str_main_cancel.SetValue(this, _str_main_cancel.DefaultValue); }
            }
        }
        
        /// <summary>
        /// Sets up the cancel-label binding when the counter reaches 2.
        /// </summary>
        private void MainModel_Binding134_IncrementDependencyCounter()
        {
            if (++MainModel_Binding134_DependencyCounter == 2)
            {
                MainModel_Binding134_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing<IPropertyOwner>(this, _MainModel_Binding134_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding134_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging<IPropertyOwner>(this, _MainModel_Binding134_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding134_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged<IPropertyOwner>(this, _MainModel_Binding134_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Loads and commits the cancel label immediately after subscribing.
                MainModel_Binding134_Calculate();
                _str_main_cancel.BeforeApplyNewValue(this);
                _str_main_cancel.ApplyNewValue(this);            
            }
        }
        
        /// <summary>
        /// Fetches the cancel label under its key from the pending provider, or null without one.
        /// </summary>
        private void MainModel_Binding134_Calculate()
        {
            _str_main_cancel.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_cancel"));
        }
        
        /// <summary>
        /// Recomputes the cancel label during the provider's coercing phase.
        /// </summary>
        private static void MainModel_Binding134_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding134_Calculate();
        }
        
        /// <summary>
        /// Prepares the cancel label as the provider starts changing.
        /// </summary>
        private static void MainModel_Binding134_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_cancel.BeforeApplyNewValue(Model);
        }

        /// <summary>
        /// Commits the cancel label after the provider has changed, the last of the three phases
        /// for this binding.
        /// </summary>
        private static void MainModel_Binding134_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel Model = ((MainModel)Parameter);          
            Model._str_main_cancel.ApplyNewValue(Model);
        }
    }
}
