/*
 * Keeps derived properties of the main model in step with the properties they are computed from,
 * by hooking each source property's three change phases. For every binding, a Coercing handler
 * recomputes the target's pending value from the sources' NewValue, a Changing handler calls
 * BeforeApplyNewValue on the target, and a Changed handler calls ApplyNewValue, so the target
 * moves through the same phases as the source that changed. Bindings 18 to 21 attach these
 * handlers only while their dependency counter is at or above a threshold (2 for one source, 4 for
 * three), keeping callback handles so the same registrations can be removed later. On attaching,
 * each of them computes and applies its target once, so the target starts from the current source
 * values. PowerButton1_IsChecked and PowerButton1_IsUnchecked are bound as negations of each
 * other, and EQSlider_IsEnabled and TabButtonEQ_IsVisible both take the AND of
 * PowerButton1_IsChecked, EnableEQ and HasOutputDeviceInfo.
 */
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;

namespace BeldaZa
{
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        #region Binding 17 (IsPowerOn):

        /// <summary>
        /// Runs while the parameter-2 source of binding 17 is being coerced and recomputes
        /// IsPowerOn's pending value through MainModel_Binding17_Calculate. Parameter carries the
        /// model instance passed when the callback is registered, which is how a static handler
        /// reaches instance state; Owner, Property and CallReason are not used.
        /// </summary>
        private static void MainModel_Binding17_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding17_Calculate();
        }

        /// <summary>
        /// Second phase for the same source: while the source is in its Changing phase, _IsPowerOn
        /// runs its own BeforeApplyNewValue step, so the target's before-apply call is paired with
        /// the source's.
        /// </summary>
        private static void MainModel_Binding17_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._IsPowerOn.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Last phase: once the source has changed, ApplyNewValue commits the _IsPowerOn value that
        /// was computed during coercion.
        /// </summary>
        private static void MainModel_Binding17_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._IsPowerOn.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Parameter 3 has handlers with the same bodies as parameter 2, so whichever of the two
        /// sources changes, IsPowerOn is recomputed and applied the same way.
        /// </summary>
        private static void MainModel_Binding17_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding17_Calculate();
        }

        /// <summary>
        /// Before-apply step for IsPowerOn, driven by the parameter-3 source's Changing phase.
        /// </summary>
        private static void MainModel_Binding17_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._IsPowerOn.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits the recomputed IsPowerOn after a parameter-3 change.
        /// </summary>
        private static void MainModel_Binding17_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._IsPowerOn.ApplyNewValue<MainModel>(model);
        }

        #endregion

        #region Binding 18 (PowerButton1_IsUnchecked = !PowerButton1_IsChecked):

        /// <summary>
        /// Detaches binding 18 from PowerButton1_IsChecked. The check uses post-decrement and so
        /// compares the old count: a step from 2 to 1 matches and detaches, while a step from 3 to
        /// 2 or from 1 to 0 only changes the count.
        /// </summary>
        private void MainModel_Binding18_DecrementDependencyCounter()
        {
            if (MainModel_Binding18_DependencyCounter-- == 2)
            {
                // Each removal passes the handle saved when the callback was added, so that exact
                // registration is removed. The handle is then set to 0 to show the callback is no
                // longer attached.
                _PowerButton1_IsChecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding18_Parameter0_Coercing, MainModel_Binding18_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding18_Parameter0_Coercing_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding18_Parameter0_Changing, MainModel_Binding18_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding18_Parameter0_Changing_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding18_Parameter0_Changed, MainModel_Binding18_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding18_Parameter0_Changed_CallbackHandle = 0;

                // After detaching, a reference-type target is reset to its DefaultValue instead of
                // keeping the last computed result. A value-type target keeps whatever it last
                // held.
                if (_PowerButton1_IsUnchecked.IsReferenceType)
                {
                    _PowerButton1_IsUnchecked.SetValue<MainModel>(this, _PowerButton1_IsUnchecked.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches binding 18 when the count reaches 2. With pre-increment, a step from 1 to 2
        /// matches, while steps from 0 to 1 or from 2 to 3 only count, so the handlers are added
        /// once per crossing of the threshold.
        /// </summary>
        private void MainModel_Binding18_IncrementDependencyCounter()
        {
            if (++MainModel_Binding18_DependencyCounter == 2)
            {
                // Handlers are appended with CallbackAddPosition.Last, so they run after callbacks
                // already registered on PowerButton1_IsChecked. The returned handles are kept for
                // the matching Remove calls in the decrement method.
                MainModel_Binding18_Parameter0_Coercing_CallbackHandle = _PowerButton1_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding18_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding18_Parameter0_Changing_CallbackHandle = _PowerButton1_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding18_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding18_Parameter0_Changed_CallbackHandle = _PowerButton1_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding18_Parameter0_Changed, this, false, CallbackAddPosition.Last);

                // Subscribing only catches later changes, so the target is computed and pushed
                // through both apply steps once here to match the current source value. Without
                // this, IsUnchecked would keep its old value until IsChecked next changed.
                MainModel_Binding18_Calculate();
                _PowerButton1_IsUnchecked.BeforeApplyNewValue<MainModel>(this);
                _PowerButton1_IsUnchecked.ApplyNewValue<MainModel>(this);
            }
        }

        /// <summary>
        /// Sets only the pending value through SetNewValue. The result takes effect when
        /// ApplyNewValue runs, either at attach time or from the Changed handler.
        /// </summary>
        private void MainModel_Binding18_Calculate()
        {
            // Reads NewValue rather than the committed value, so during coercion it sees the value
            // IsChecked is about to take. For example, while IsChecked is moving to true,
            // IsUnchecked's pending value becomes false.
            _PowerButton1_IsUnchecked.SetNewValue<MainModel>(this, !_PowerButton1_IsChecked.NewValue);
        }

        /// <summary>
        /// Coercion of PowerButton1_IsChecked recomputes IsUnchecked's pending value at the same
        /// time.
        /// </summary>
        private static void MainModel_Binding18_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding18_Calculate();
        }

        /// <summary>
        /// Mirrors the source's Changing phase on IsUnchecked.
        /// </summary>
        private static void MainModel_Binding18_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._PowerButton1_IsUnchecked.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Mirrors the source's Changed phase, committing IsUnchecked's new value.
        /// </summary>
        private static void MainModel_Binding18_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._PowerButton1_IsUnchecked.ApplyNewValue<MainModel>(model);
        }

        #endregion

        #region Binding 19 (PowerButton1_IsChecked = !PowerButton1_IsUnchecked):

        /// <summary>
        /// Reverse of binding 18: detaches the callbacks on PowerButton1_IsUnchecked when the count
        /// steps from 2 to 1. Unlike binding 18, no reset follows the removal, so
        /// PowerButton1_IsChecked keeps its last value whatever its type.
        /// </summary>
        private void MainModel_Binding19_DecrementDependencyCounter()
        {
            if (MainModel_Binding19_DependencyCounter-- == 2)
            {
                // The three removals use the handles stored by
                // MainModel_Binding19_IncrementDependencyCounter, and each handle field is set to
                // 0 right after its removal.
                _PowerButton1_IsUnchecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding19_Parameter0_Coercing, MainModel_Binding19_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding19_Parameter0_Coercing_CallbackHandle = 0;
                _PowerButton1_IsUnchecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding19_Parameter0_Changing, MainModel_Binding19_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding19_Parameter0_Changing_CallbackHandle = 0;
                _PowerButton1_IsUnchecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding19_Parameter0_Changed, MainModel_Binding19_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding19_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Attaches to PowerButton1_IsUnchecked when the count steps from 1 to 2. When bindings 18
        /// and 19 are both attached, each of the two properties has handlers that recompute the
        /// other.
        /// </summary>
        private void MainModel_Binding19_IncrementDependencyCounter()
        {
            if (++MainModel_Binding19_DependencyCounter == 2)
            {
                MainModel_Binding19_Parameter0_Coercing_CallbackHandle = _PowerButton1_IsUnchecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding19_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding19_Parameter0_Changing_CallbackHandle = _PowerButton1_IsUnchecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding19_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding19_Parameter0_Changed_CallbackHandle = _PowerButton1_IsUnchecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding19_Parameter0_Changed, this, false, CallbackAddPosition.Last);

                // Initial sync: IsChecked is set to the negation of IsUnchecked's current NewValue
                // and applied, so the pair agrees from the moment of attaching.
                MainModel_Binding19_Calculate();
                _PowerButton1_IsChecked.BeforeApplyNewValue<MainModel>(this);
                _PowerButton1_IsChecked.ApplyNewValue<MainModel>(this);
            }
        }

        private void MainModel_Binding19_Calculate()
        {
            // Example: with IsUnchecked pending true, IsChecked becomes pending false. The value
            // takes effect on the next ApplyNewValue.
            _PowerButton1_IsChecked.SetNewValue<MainModel>(this, !_PowerButton1_IsUnchecked.NewValue);
        }

        /// <summary>
        /// Coercion of PowerButton1_IsUnchecked recomputes IsChecked's pending value.
        /// </summary>
        private static void MainModel_Binding19_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding19_Calculate();
        }

        /// <summary>
        /// Before-apply step on IsChecked, paired with IsUnchecked's Changing phase.
        /// </summary>
        private static void MainModel_Binding19_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._PowerButton1_IsChecked.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits IsChecked once IsUnchecked has changed.
        /// </summary>
        private static void MainModel_Binding19_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._PowerButton1_IsChecked.ApplyNewValue<MainModel>(model);
        }

        #endregion

        #region Binding 20 (EQSlider_IsEnabled):

        /// <summary>
        /// Binding 20 has three sources, named parameters 1 to 3, and a threshold of 4. Its
        /// callbacks are removed only on the step from 4 to 3, and a count of 3 or less leaves them
        /// detached.
        /// </summary>
        private void MainModel_Binding20_DecrementDependencyCounter()
        {
            if (MainModel_Binding20_DependencyCounter-- == 4)
            {
                // Removal covers PowerButton1_IsChecked, then EnableEQ, then HasOutputDeviceInfo,
                // each with its own three saved handles, in the same order the increment method
                // adds them.
                _PowerButton1_IsChecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding20_Parameter1_Coercing, MainModel_Binding20_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding20_Parameter1_Coercing_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding20_Parameter1_Changing, MainModel_Binding20_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding20_Parameter1_Changing_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding20_Parameter1_Changed, MainModel_Binding20_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding20_Parameter1_Changed_CallbackHandle = 0;

                _EnableEQ.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding20_Parameter2_Coercing, MainModel_Binding20_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding20_Parameter2_Coercing_CallbackHandle = 0;
                _EnableEQ.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding20_Parameter2_Changing, MainModel_Binding20_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding20_Parameter2_Changing_CallbackHandle = 0;
                _EnableEQ.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding20_Parameter2_Changed, MainModel_Binding20_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding20_Parameter2_Changed_CallbackHandle = 0;

                _HasOutputDeviceInfo.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding20_Parameter3_Coercing, MainModel_Binding20_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding20_Parameter3_Coercing_CallbackHandle = 0;
                _HasOutputDeviceInfo.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding20_Parameter3_Changing, MainModel_Binding20_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding20_Parameter3_Changing_CallbackHandle = 0;
                _HasOutputDeviceInfo.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding20_Parameter3_Changed, MainModel_Binding20_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding20_Parameter3_Changed_CallbackHandle = 0;

                // Same reset rule as binding 18: only a reference-type EQSlider_IsEnabled goes
                // back to its DefaultValue.
                if (_EQSlider_IsEnabled.IsReferenceType)
                {
                    _EQSlider_IsEnabled.SetValue<MainModel>(this, _EQSlider_IsEnabled.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches binding 20 when the count steps from 3 to 4. It subscribes to all three
        /// sources, so a change in any one of them recomputes the slider state.
        /// </summary>
        private void MainModel_Binding20_IncrementDependencyCounter()
        {
            if (++MainModel_Binding20_DependencyCounter == 4)
            {
                // Each source gets Coercing, Changing and Changed handlers. Without the Coercing
                // handler a change to that source would not recompute the target, and without the
                // Changed handler the recomputed value would not be applied.
                MainModel_Binding20_Parameter1_Coercing_CallbackHandle = _PowerButton1_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding20_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding20_Parameter1_Changing_CallbackHandle = _PowerButton1_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding20_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding20_Parameter1_Changed_CallbackHandle = _PowerButton1_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding20_Parameter1_Changed, this, false, CallbackAddPosition.Last);

                MainModel_Binding20_Parameter2_Coercing_CallbackHandle = _EnableEQ.AddCoercing<IPropertyOwner>(this, _MainModel_Binding20_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding20_Parameter2_Changing_CallbackHandle = _EnableEQ.AddChanging<IPropertyOwner>(this, _MainModel_Binding20_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding20_Parameter2_Changed_CallbackHandle = _EnableEQ.AddChanged<IPropertyOwner>(this, _MainModel_Binding20_Parameter2_Changed, this, false, CallbackAddPosition.Last);

                MainModel_Binding20_Parameter3_Coercing_CallbackHandle = _HasOutputDeviceInfo.AddCoercing<IPropertyOwner>(this, _MainModel_Binding20_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding20_Parameter3_Changing_CallbackHandle = _HasOutputDeviceInfo.AddChanging<IPropertyOwner>(this, _MainModel_Binding20_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding20_Parameter3_Changed_CallbackHandle = _HasOutputDeviceInfo.AddChanged<IPropertyOwner>(this, _MainModel_Binding20_Parameter3_Changed, this, false, CallbackAddPosition.Last);

                // Computed and applied once, after all nine handlers are in place, so the slider
                // reflects the current sources without waiting for one of them to change.
                MainModel_Binding20_Calculate();
                _EQSlider_IsEnabled.BeforeApplyNewValue<MainModel>(this);
                _EQSlider_IsEnabled.ApplyNewValue<MainModel>(this);
            }
        }

        private void MainModel_Binding20_Calculate()
        {
            // All three must be true: PowerButton1_IsChecked, EnableEQ and HasOutputDeviceInfo.
            // For example, true, true and false give false. Because && stops at the first false,
            // later NewValue reads are skipped in that case.
            _EQSlider_IsEnabled.SetNewValue<MainModel>(this, _PowerButton1_IsChecked.NewValue && _EnableEQ.NewValue && _HasOutputDeviceInfo.NewValue);
        }

        /// <summary>
        /// Coercing PowerButton1_IsChecked recomputes the slider from the pending values of all
        /// three sources, not only the one being coerced.
        /// </summary>
        private static void MainModel_Binding20_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding20_Calculate();
        }

        /// <summary>
        /// Before-apply step on EQSlider_IsEnabled, paired with PowerButton1_IsChecked's Changing
        /// phase.
        /// </summary>
        private static void MainModel_Binding20_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQSlider_IsEnabled.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits EQSlider_IsEnabled after PowerButton1_IsChecked has changed.
        /// </summary>
        private static void MainModel_Binding20_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQSlider_IsEnabled.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// EnableEQ's handlers have the same bodies as parameter 1's. They are separate members so
        /// each source has its own registration and handle.
        /// </summary>
        private static void MainModel_Binding20_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding20_Calculate();
        }

        /// <summary>
        /// Before-apply step on the slider when EnableEQ is changing.
        /// </summary>
        private static void MainModel_Binding20_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQSlider_IsEnabled.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits the slider state after EnableEQ has changed.
        /// </summary>
        private static void MainModel_Binding20_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQSlider_IsEnabled.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// HasOutputDeviceInfo's coercion recomputes the slider in the same way as the other two
        /// sources.
        /// </summary>
        private static void MainModel_Binding20_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding20_Calculate();
        }

        /// <summary>
        /// Before-apply step on the slider when HasOutputDeviceInfo is changing.
        /// </summary>
        private static void MainModel_Binding20_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQSlider_IsEnabled.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits the slider state after HasOutputDeviceInfo has changed.
        /// </summary>
        private static void MainModel_Binding20_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._EQSlider_IsEnabled.ApplyNewValue<MainModel>(model);
        }

        #endregion

        #region Binding 21 (TabButtonEQ_IsVisible):

        /// <summary>
        /// Binding 21 repeats binding 20's structure for TabButtonEQ_IsVisible, with its own
        /// counter, handles and handlers, so the tab button and the slider are attached and
        /// detached independently. Removal happens on the step from 4 to 3.
        /// </summary>
        private void MainModel_Binding21_DecrementDependencyCounter()
        {
            if (MainModel_Binding21_DependencyCounter-- == 4)
            {
                // These removals target only binding 21's registrations, through its own handles,
                // so binding 20's handlers on the same sources stay in place.
                _PowerButton1_IsChecked.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding21_Parameter1_Coercing, MainModel_Binding21_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding21_Parameter1_Coercing_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding21_Parameter1_Changing, MainModel_Binding21_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding21_Parameter1_Changing_CallbackHandle = 0;
                _PowerButton1_IsChecked.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding21_Parameter1_Changed, MainModel_Binding21_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding21_Parameter1_Changed_CallbackHandle = 0;

                _EnableEQ.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding21_Parameter2_Coercing, MainModel_Binding21_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding21_Parameter2_Coercing_CallbackHandle = 0;
                _EnableEQ.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding21_Parameter2_Changing, MainModel_Binding21_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding21_Parameter2_Changing_CallbackHandle = 0;
                _EnableEQ.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding21_Parameter2_Changed, MainModel_Binding21_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding21_Parameter2_Changed_CallbackHandle = 0;

                _HasOutputDeviceInfo.RemoveCoercing<IPropertyOwner>(this, _MainModel_Binding21_Parameter3_Coercing, MainModel_Binding21_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding21_Parameter3_Coercing_CallbackHandle = 0;
                _HasOutputDeviceInfo.RemoveChanging<IPropertyOwner>(this, _MainModel_Binding21_Parameter3_Changing, MainModel_Binding21_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding21_Parameter3_Changing_CallbackHandle = 0;
                _HasOutputDeviceInfo.RemoveChanged<IPropertyOwner>(this, _MainModel_Binding21_Parameter3_Changed, MainModel_Binding21_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding21_Parameter3_Changed_CallbackHandle = 0;

                // Only a reference-type TabButtonEQ_IsVisible is reset to its DefaultValue after
                // detaching.
                if (_TabButtonEQ_IsVisible.IsReferenceType)
                {
                    _TabButtonEQ_IsVisible.SetValue<MainModel>(this, _TabButtonEQ_IsVisible.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches on the step from 3 to 4 and registers separate handlers on the same three
        /// sources that binding 20 uses. Because they are added with Last, they run after handlers
        /// added earlier, such as binding 20's if that binding attached first.
        /// </summary>
        private void MainModel_Binding21_IncrementDependencyCounter()
        {
            if (++MainModel_Binding21_DependencyCounter == 4)
            {
                MainModel_Binding21_Parameter1_Coercing_CallbackHandle = _PowerButton1_IsChecked.AddCoercing<IPropertyOwner>(this, _MainModel_Binding21_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding21_Parameter1_Changing_CallbackHandle = _PowerButton1_IsChecked.AddChanging<IPropertyOwner>(this, _MainModel_Binding21_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding21_Parameter1_Changed_CallbackHandle = _PowerButton1_IsChecked.AddChanged<IPropertyOwner>(this, _MainModel_Binding21_Parameter1_Changed, this, false, CallbackAddPosition.Last);

                MainModel_Binding21_Parameter2_Coercing_CallbackHandle = _EnableEQ.AddCoercing<IPropertyOwner>(this, _MainModel_Binding21_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding21_Parameter2_Changing_CallbackHandle = _EnableEQ.AddChanging<IPropertyOwner>(this, _MainModel_Binding21_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding21_Parameter2_Changed_CallbackHandle = _EnableEQ.AddChanged<IPropertyOwner>(this, _MainModel_Binding21_Parameter2_Changed, this, false, CallbackAddPosition.Last);

                MainModel_Binding21_Parameter3_Coercing_CallbackHandle = _HasOutputDeviceInfo.AddCoercing<IPropertyOwner>(this, _MainModel_Binding21_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding21_Parameter3_Changing_CallbackHandle = _HasOutputDeviceInfo.AddChanging<IPropertyOwner>(this, _MainModel_Binding21_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding21_Parameter3_Changed_CallbackHandle = _HasOutputDeviceInfo.AddChanged<IPropertyOwner>(this, _MainModel_Binding21_Parameter3_Changed, this, false, CallbackAddPosition.Last);

                // Initial compute and apply, so visibility starts from the current source values.
                MainModel_Binding21_Calculate();
                _TabButtonEQ_IsVisible.BeforeApplyNewValue<MainModel>(this);
                _TabButtonEQ_IsVisible.ApplyNewValue<MainModel>(this);
            }
        }

        private void MainModel_Binding21_Calculate()
        {
            // Same condition as the slider: visible only when PowerButton1_IsChecked, EnableEQ and
            // HasOutputDeviceInfo are all pending true. Any single false, for example EnableEQ
            // false, hides it.
            _TabButtonEQ_IsVisible.SetNewValue<MainModel>(this, _PowerButton1_IsChecked.NewValue && _EnableEQ.NewValue && _HasOutputDeviceInfo.NewValue);
        }

        /// <summary>
        /// Coercing PowerButton1_IsChecked recomputes the tab button's pending visibility.
        /// </summary>
        private static void MainModel_Binding21_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding21_Calculate();
        }

        /// <summary>
        /// Before-apply step on TabButtonEQ_IsVisible, paired with PowerButton1_IsChecked's
        /// Changing phase.
        /// </summary>
        private static void MainModel_Binding21_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._TabButtonEQ_IsVisible.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits the visibility after PowerButton1_IsChecked has changed.
        /// </summary>
        private static void MainModel_Binding21_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._TabButtonEQ_IsVisible.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// EnableEQ's coercion recomputes visibility from all three pending values.
        /// </summary>
        private static void MainModel_Binding21_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding21_Calculate();
        }

        /// <summary>
        /// Before-apply step on the tab button when EnableEQ is changing.
        /// </summary>
        private static void MainModel_Binding21_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._TabButtonEQ_IsVisible.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits the visibility after EnableEQ has changed.
        /// </summary>
        private static void MainModel_Binding21_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._TabButtonEQ_IsVisible.ApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// HasOutputDeviceInfo's coercion recomputes visibility in the same way.
        /// </summary>
        private static void MainModel_Binding21_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding21_Calculate();
        }

        /// <summary>
        /// Before-apply step on the tab button when HasOutputDeviceInfo is changing.
        /// </summary>
        private static void MainModel_Binding21_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._TabButtonEQ_IsVisible.BeforeApplyNewValue<MainModel>(model);
        }

        /// <summary>
        /// Commits the visibility after HasOutputDeviceInfo has changed.
        /// </summary>
        private static void MainModel_Binding21_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel model = (MainModel)Parameter;
            model._TabButtonEQ_IsVisible.ApplyNewValue<MainModel>(model);
        }

        #endregion
    }

}
