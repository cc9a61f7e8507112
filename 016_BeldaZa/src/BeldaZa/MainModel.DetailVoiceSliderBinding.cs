/*
 * Keeps several displayed slider values in step with other values of the same model, and with the
 * VOICE and SURROUND models. Each numbered binding has an increment/decrement pair driven by its
 * own dependency counter. When the counter reaches its threshold, the increment subscribes
 * coercing, changing and changed callbacks on every source property, computes the target once and
 * applies it. The matching decrement removes those callbacks when the counter falls back below the
 * threshold. While subscribed, each source change phase is mirrored onto the target: coercing
 * recomputes it, changing calls BeforeApplyNewValue and changed calls ApplyNewValue.
 */
using BeldaZa;
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;

namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel, GALTAVIA.IModelBase, TALLALIO.IViewModel, TALLALIO.IIdleProvider, TALLALIO.IKeyInputProvider
    {
        /// <summary>
        /// Tears down the DETAIL percentage-text binding, whose sources are _DETAILSlider_Value,
        /// _DETAILSlider_Minimum and _DETAILSlider_Maximum. It undoes exactly what
        /// MainModel_Binding86_IncrementDependencyCounter installed, so the two calls must stay
        /// balanced.
        /// </summary>
        void MainModel_Binding86_DecrementDependencyCounter()
        {
            // Post-decrement compares the value before the decrement, so teardown runs only on the
            // step from 4 to 3. With the increment's check on the step from 3 to 4, callbacks stay
            // installed exactly while the counter is at least 4; going 4→5→4 neither subscribes
            // twice nor unsubscribes.
            if (MainModel_Binding86_DependencyCounter-- == 4)
            {
                MainModel _Calc_Local1 = this;
                // Removal passes the owner, delegate and handle that the increment stored, so the
                // same registration is found and removed. The handle is then reset to default so a
                // stale handle is not reused.
                _DETAILSlider_Value.RemoveCoercing((IPropertyOwner)_Calc_Local1, _MainModel_Binding86_Parameter1_Coercing, MainModel_Binding86_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding86_Parameter1_Coercing_CallbackHandle = default;
                _DETAILSlider_Value.RemoveChanging((IPropertyOwner)_Calc_Local1, _MainModel_Binding86_Parameter1_Changing, MainModel_Binding86_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding86_Parameter1_Changing_CallbackHandle = default;
                _DETAILSlider_Value.RemoveChanged((IPropertyOwner)_Calc_Local1, _MainModel_Binding86_Parameter1_Changed, MainModel_Binding86_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding86_Parameter1_Changed_CallbackHandle = default;
                // The same remove-and-clear sequence is repeated for the Minimum source, using the
                // Parameter2 handles.
                MainModel _Calc_Local4 = this;
                _DETAILSlider_Minimum.RemoveCoercing((IPropertyOwner)_Calc_Local4, _MainModel_Binding86_Parameter2_Coercing, MainModel_Binding86_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding86_Parameter2_Coercing_CallbackHandle = default;
                _DETAILSlider_Minimum.RemoveChanging((IPropertyOwner)_Calc_Local4, _MainModel_Binding86_Parameter2_Changing, MainModel_Binding86_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding86_Parameter2_Changing_CallbackHandle = default;
                _DETAILSlider_Minimum.RemoveChanged((IPropertyOwner)_Calc_Local4, _MainModel_Binding86_Parameter2_Changed, MainModel_Binding86_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding86_Parameter2_Changed_CallbackHandle = default;
                // And again for the Maximum source, using the Parameter3 handles.
                MainModel _Calc_Local7 = this;
                _DETAILSlider_Maximum.RemoveCoercing((IPropertyOwner)_Calc_Local7, _MainModel_Binding86_Parameter3_Coercing, MainModel_Binding86_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding86_Parameter3_Coercing_CallbackHandle = default;
                _DETAILSlider_Maximum.RemoveChanging((IPropertyOwner)_Calc_Local7, _MainModel_Binding86_Parameter3_Changing, MainModel_Binding86_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding86_Parameter3_Changing_CallbackHandle = default;
                _DETAILSlider_Maximum.RemoveChanged((IPropertyOwner)_Calc_Local7, _MainModel_Binding86_Parameter3_Changed, MainModel_Binding86_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding86_Parameter3_Changed_CallbackHandle = default;
                MainModel _Calc_Local10 = this;
                // After unsubscribing, the target is put back to its DefaultValue only when it
                // reports IsReferenceType. A value-type target keeps the last value it computed.
                if (_Calc_Local10._DETAILSlider_ValuePercentageText.IsReferenceType)
                {
                    _Calc_Local10._DETAILSlider_ValuePercentageText.SetValue(_Calc_Local10, _Calc_Local10._DETAILSlider_ValuePercentageText.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Sets up the DETAIL percentage-text binding when this model's dependency count reaches 4.
        /// Below that count nothing is subscribed, and the text is not recomputed from the slider.
        /// </summary>
        void MainModel_Binding86_IncrementDependencyCounter()
        {
            MainModel _Calc_Local11 = this;
            // The stored counter is incremented first and the new value is tested, so a count
            // going from 3 to 4 triggers setup. Going from 4 to 5 does not repeat the
            // subscriptions.
            var _Calc_Local12 = (_Calc_Local11.MainModel_Binding86_DependencyCounter = MainModel_Binding86_DependencyCounter + 1);
            if (_Calc_Local12 == 4)
            {
                MainModel _Calc_Local13 = this;
                // Each registration passes this model both as the owner and as the Parameter,
                // which the static handlers cast back to MainModel. The returned handles are kept
                // for the matching Remove calls. CallbackAddPosition.Last places these callbacks
                // after any already registered on the property.
                MainModel_Binding86_Parameter1_Coercing_CallbackHandle = _DETAILSlider_Value.AddCoercing<IPropertyOwner>(_Calc_Local13, _MainModel_Binding86_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding86_Parameter1_Changing_CallbackHandle = _DETAILSlider_Value.AddChanging<IPropertyOwner>(_Calc_Local13, _MainModel_Binding86_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding86_Parameter1_Changed_CallbackHandle = _DETAILSlider_Value.AddChanged<IPropertyOwner>(_Calc_Local13, _MainModel_Binding86_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                MainModel _Calc_Local14 = this;
                MainModel_Binding86_Parameter2_Coercing_CallbackHandle = _DETAILSlider_Minimum.AddCoercing<IPropertyOwner>(_Calc_Local14, _MainModel_Binding86_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding86_Parameter2_Changing_CallbackHandle = _DETAILSlider_Minimum.AddChanging<IPropertyOwner>(_Calc_Local14, _MainModel_Binding86_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding86_Parameter2_Changed_CallbackHandle = _DETAILSlider_Minimum.AddChanged<IPropertyOwner>(_Calc_Local14, _MainModel_Binding86_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                MainModel _Calc_Local15 = this;
                MainModel_Binding86_Parameter3_Coercing_CallbackHandle = _DETAILSlider_Maximum.AddCoercing<IPropertyOwner>(_Calc_Local15, _MainModel_Binding86_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding86_Parameter3_Changing_CallbackHandle = _DETAILSlider_Maximum.AddChanging<IPropertyOwner>(_Calc_Local15, _MainModel_Binding86_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding86_Parameter3_Changed_CallbackHandle = _DETAILSlider_Maximum.AddChanged<IPropertyOwner>(_Calc_Local15, _MainModel_Binding86_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                MainModel _Calc_Local16 = this;
                // Subscribing alone does not give the target a value, so the text is computed and
                // run through BeforeApplyNewValue and ApplyNewValue once here. That gives the same
                // sequence a later source change would cause through the handlers.
                _Calc_Local16.MainModel_Binding86_Calculate();
                _Calc_Local16._DETAILSlider_ValuePercentageText.BeforeApplyNewValue(_Calc_Local16);
                _Calc_Local16._DETAILSlider_ValuePercentageText.ApplyNewValue(_Calc_Local16);
            }
        }
        /// <summary>
        /// Reads the pending NewValue of all three sources, so it works both during a source's
        /// coercing phase and during this initial setup. It maps the value through MapValue onto
        /// 0..100, rounds, clamps and formats.
        /// </summary>
        void MainModel_Binding86_Calculate()
        {
            MainModel _Calc_Local17 = this;
            // Math.Round with no mode rounds midpoints to even: 42.5 becomes 42 and 43.5 becomes
            // 44. The clamp catches results outside the range: 104.2 → 104 → "100%", and -3.7 → -4
            // → "0%". If MapValue yields NaN, Math.Min and Math.Max both return NaN, so the text
            // becomes "NaN%".
            _Calc_Local17._DETAILSlider_ValuePercentageText.SetNewValue(_Calc_Local17, System.Math.Max(0d, System.Math.Min(100d, System.Math.Round(MapValue(_DETAILSlider_Value.NewValue, _DETAILSlider_Minimum.NewValue, _DETAILSlider_Maximum.NewValue, 0d, 100d)))).ToString() + "%");
        }
        /// <summary>
        /// Runs while _DETAILSlider_Value is being coerced, so the percentage text's new value is
        /// staged before the slider value commits.
        /// </summary>
        static void MainModel_Binding86_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding86_Calculate();
        }
        /// <summary>
        /// Relays the Value property's changing phase to the text target, so both properties move
        /// through the same phases together.
        /// </summary>
        static void MainModel_Binding86_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local25 = (MainModel)Parameter;
            _Calc_Local25._DETAILSlider_ValuePercentageText.BeforeApplyNewValue(_Calc_Local25);
        }
        /// <summary>
        /// Commits the staged text once the Value property has changed.
        /// </summary>
        static void MainModel_Binding86_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local29 = (MainModel)Parameter;
            _Calc_Local29._DETAILSlider_ValuePercentageText.ApplyNewValue(_Calc_Local29);
        }
        /// <summary>
        /// The Minimum handlers below do the same work as the Value handlers, because changing the
        /// range alone changes the mapped percentage.
        /// </summary>
        static void MainModel_Binding86_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding86_Calculate();
        }
        static void MainModel_Binding86_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local33 = (MainModel)Parameter;
            _Calc_Local33._DETAILSlider_ValuePercentageText.BeforeApplyNewValue(_Calc_Local33);
        }
        static void MainModel_Binding86_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local37 = (MainModel)Parameter;
            _Calc_Local37._DETAILSlider_ValuePercentageText.ApplyNewValue(_Calc_Local37);
        }
        /// <summary>
        /// The Maximum handlers likewise recompute, prepare and commit the same text target.
        /// </summary>
        static void MainModel_Binding86_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding86_Calculate();
        }
        static void MainModel_Binding86_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local41 = (MainModel)Parameter;
            _Calc_Local41._DETAILSlider_ValuePercentageText.BeforeApplyNewValue(_Calc_Local41);
        }
        static void MainModel_Binding86_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local45 = (MainModel)Parameter;
            _Calc_Local45._DETAILSlider_ValuePercentageText.ApplyNewValue(_Calc_Local45);
        }
        /// <summary>
        /// Tears down the one-way copy from VOICEModel._Value into _VOICESlider_Value; this
        /// binding's threshold is 2, not 4. Teardown runs only on the step from 2 to 1.
        /// </summary>
        void MainModel_Binding87_DecrementDependencyCounter()
        {
            if (MainModel_Binding87_DependencyCounter-- == 2)
            {
                // The source belongs to VOICEModel, so VOICEModel is passed as the owner. This
                // model is still passed as the Parameter, matching the increment's registration.
                VOICEModel._Value.RemoveCoercing((IPropertyOwner)VOICEModel, _MainModel_Binding87_Parameter0_Coercing, MainModel_Binding87_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding87_Parameter0_Coercing_CallbackHandle = default;
                VOICEModel._Value.RemoveChanging((IPropertyOwner)VOICEModel, _MainModel_Binding87_Parameter0_Changing, MainModel_Binding87_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding87_Parameter0_Changing_CallbackHandle = default;
                VOICEModel._Value.RemoveChanged((IPropertyOwner)VOICEModel, _MainModel_Binding87_Parameter0_Changed, MainModel_Binding87_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding87_Parameter0_Changed_CallbackHandle = default;
                MainModel _Calc_Local49 = this;
                // As with the DETAIL text, the slider value is reset to its default only when the
                // property reports IsReferenceType.
                if (_Calc_Local49._VOICESlider_Value.IsReferenceType)
                {
                    _Calc_Local49._VOICESlider_Value.SetValue(_Calc_Local49, _Calc_Local49._VOICESlider_Value.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Subscribes to VOICEModel._Value when this binding's counter reaches 2, then copies the
        /// current value into the slider once.
        /// </summary>
        void MainModel_Binding87_IncrementDependencyCounter()
        {
            MainModel _Calc_Local50 = this;
            var _Calc_Local51 = (_Calc_Local50.MainModel_Binding87_DependencyCounter = MainModel_Binding87_DependencyCounter + 1);
            if (_Calc_Local51 == 2)
            {
                MainModel_Binding87_Parameter0_Coercing_CallbackHandle = VOICEModel._Value.AddCoercing<IPropertyOwner>(VOICEModel, _MainModel_Binding87_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding87_Parameter0_Changing_CallbackHandle = VOICEModel._Value.AddChanging<IPropertyOwner>(VOICEModel, _MainModel_Binding87_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding87_Parameter0_Changed_CallbackHandle = VOICEModel._Value.AddChanged<IPropertyOwner>(VOICEModel, _MainModel_Binding87_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                MainModel _Calc_Local52 = this;
                // Pushes VOICEModel's current NewValue into _VOICESlider_Value and applies it, so
                // the slider is correct before any further source change.
                _Calc_Local52.MainModel_Binding87_Calculate();
                _Calc_Local52._VOICESlider_Value.BeforeApplyNewValue(_Calc_Local52);
                _Calc_Local52._VOICESlider_Value.ApplyNewValue(_Calc_Local52);
            }
        }
        /// <summary>
        /// A straight copy of the pending value with no conversion, so both properties must hold
        /// compatible types.
        /// </summary>
        void MainModel_Binding87_Calculate()
        {
            MainModel _Calc_Local53 = this;
            _Calc_Local53._VOICESlider_Value.SetNewValue(_Calc_Local53, VOICEModel._Value.NewValue);
        }
        /// <summary>
        /// Fires during VOICEModel._Value coercion and stages the same value on the slider.
        /// </summary>
        static void MainModel_Binding87_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding87_Calculate();
        }
        /// <summary>
        /// Mirrors the source's changing phase onto _VOICESlider_Value.
        /// </summary>
        static void MainModel_Binding87_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local61 = (MainModel)Parameter;
            _Calc_Local61._VOICESlider_Value.BeforeApplyNewValue(_Calc_Local61);
        }
        /// <summary>
        /// Mirrors the source's changed phase onto _VOICESlider_Value.
        /// </summary>
        static void MainModel_Binding87_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local65 = (MainModel)Parameter;
            _Calc_Local65._VOICESlider_Value.ApplyNewValue(_Calc_Local65);
        }
        /// <summary>
        /// Tears down the reverse direction of Binding87, which copies from _VOICESlider_Value into
        /// VOICEModel._Value. Unlike the others shown, it removes callbacks only and leaves
        /// VOICEModel's value as it is.
        /// </summary>
        void MainModel_Binding88_DecrementDependencyCounter()
        {
            if (MainModel_Binding88_DependencyCounter-- == 2)
            {
                MainModel _Calc_Local69 = this;
                _Calc_Local69._VOICESlider_Value.RemoveCoercing((IPropertyOwner)_Calc_Local69, _MainModel_Binding88_Parameter0_Coercing, MainModel_Binding88_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding88_Parameter0_Coercing_CallbackHandle = default;
                _Calc_Local69._VOICESlider_Value.RemoveChanging((IPropertyOwner)_Calc_Local69, _MainModel_Binding88_Parameter0_Changing, MainModel_Binding88_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding88_Parameter0_Changing_CallbackHandle = default;
                _Calc_Local69._VOICESlider_Value.RemoveChanged((IPropertyOwner)_Calc_Local69, _MainModel_Binding88_Parameter0_Changed, MainModel_Binding88_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding88_Parameter0_Changed_CallbackHandle = default;
            }
        }
        /// <summary>
        /// Sets up the slider-to-VOICEModel copy when the counter reaches 2; together with
        /// Binding87, this gives the two properties a binding in each direction.
        /// </summary>
        void MainModel_Binding88_IncrementDependencyCounter()
        {
            MainModel _Calc_Local74 = this;
            var _Calc_Local75 = (_Calc_Local74.MainModel_Binding88_DependencyCounter = MainModel_Binding88_DependencyCounter + 1);
            if (_Calc_Local75 == 2)
            {
                MainModel _Calc_Local76 = this;
                MainModel_Binding88_Parameter0_Coercing_CallbackHandle = _Calc_Local76._VOICESlider_Value.AddCoercing<IPropertyOwner>(_Calc_Local76, _MainModel_Binding88_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding88_Parameter0_Changing_CallbackHandle = _Calc_Local76._VOICESlider_Value.AddChanging<IPropertyOwner>(_Calc_Local76, _MainModel_Binding88_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding88_Parameter0_Changed_CallbackHandle = _Calc_Local76._VOICESlider_Value.AddChanged<IPropertyOwner>(_Calc_Local76, _MainModel_Binding88_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // This time the target lives on VOICEModel, so the apply calls go to
                // VOICEModel._Value with VOICEModel as the owner, not to this model.
                var _Calc_Local77 = VOICEModel;
                MainModel_Binding88_Calculate();
                _Calc_Local77._Value.BeforeApplyNewValue(_Calc_Local77);
                _Calc_Local77._Value.ApplyNewValue(_Calc_Local77);
            }
        }
        /// <summary>
        /// Stages _VOICESlider_Value's pending value onto VOICEModel._Value without conversion.
        /// </summary>
        void MainModel_Binding88_Calculate()
        {
            var _Calc_Local78 = VOICEModel;
            _Calc_Local78._Value.SetNewValue(_Calc_Local78, _VOICESlider_Value.NewValue);
        }
        /// <summary>
        /// Runs while the slider value is coerced and pushes the staged value into VOICEModel.
        /// </summary>
        static void MainModel_Binding88_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding88_Calculate();
        }
        /// <summary>
        /// The target's owner is reached through the cast Parameter's VOICEModel, because the
        /// handler is static.
        /// </summary>
        static void MainModel_Binding88_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _Calc_Local84 = ((MainModel)Parameter).VOICEModel;
            _Calc_Local84._Value.BeforeApplyNewValue(_Calc_Local84);
        }
        /// <summary>
        /// Commits VOICEModel._Value after the slider's change completes.
        /// </summary>
        static void MainModel_Binding88_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var _Calc_Local86 = ((MainModel)Parameter).VOICEModel;
            _Calc_Local86._Value.ApplyNewValue(_Calc_Local86);
        }
        /// <summary>
        /// Tears down the VOICE percentage-text binding, which has the same structure as Binding86
        /// but reads the VOICE slider's Value, Minimum and Maximum. Teardown runs on the step from
        /// 4 to 3.
        /// </summary>
        void MainModel_Binding89_DecrementDependencyCounter()
        {
            if (MainModel_Binding89_DependencyCounter-- == 4)
            {
                MainModel _Calc_Local88 = this;
                // _VOICESlider_Value also carries Binding88's callbacks. These removals pass this
                // binding's own delegates and handles, so only Binding89's registrations are
                // named.
                _Calc_Local88._VOICESlider_Value.RemoveCoercing((IPropertyOwner)_Calc_Local88, _MainModel_Binding89_Parameter1_Coercing, MainModel_Binding89_Parameter1_Coercing_CallbackHandle, this, false);
                MainModel_Binding89_Parameter1_Coercing_CallbackHandle = default;
                _Calc_Local88._VOICESlider_Value.RemoveChanging((IPropertyOwner)_Calc_Local88, _MainModel_Binding89_Parameter1_Changing, MainModel_Binding89_Parameter1_Changing_CallbackHandle, this, false);
                MainModel_Binding89_Parameter1_Changing_CallbackHandle = default;
                _Calc_Local88._VOICESlider_Value.RemoveChanged((IPropertyOwner)_Calc_Local88, _MainModel_Binding89_Parameter1_Changed, MainModel_Binding89_Parameter1_Changed_CallbackHandle, this, false);
                MainModel_Binding89_Parameter1_Changed_CallbackHandle = default;
                MainModel _Calc_Local91 = this;
                _Calc_Local91._VOICESlider_Minimum.RemoveCoercing((IPropertyOwner)_Calc_Local91, _MainModel_Binding89_Parameter2_Coercing, MainModel_Binding89_Parameter2_Coercing_CallbackHandle, this, false);
                MainModel_Binding89_Parameter2_Coercing_CallbackHandle = default;
                _Calc_Local91._VOICESlider_Minimum.RemoveChanging((IPropertyOwner)_Calc_Local91, _MainModel_Binding89_Parameter2_Changing, MainModel_Binding89_Parameter2_Changing_CallbackHandle, this, false);
                MainModel_Binding89_Parameter2_Changing_CallbackHandle = default;
                _Calc_Local91._VOICESlider_Minimum.RemoveChanged((IPropertyOwner)_Calc_Local91, _MainModel_Binding89_Parameter2_Changed, MainModel_Binding89_Parameter2_Changed_CallbackHandle, this, false);
                MainModel_Binding89_Parameter2_Changed_CallbackHandle = default;
                MainModel _Calc_Local94 = this;
                _Calc_Local94._VOICESlider_Maximum.RemoveCoercing((IPropertyOwner)_Calc_Local94, _MainModel_Binding89_Parameter3_Coercing, MainModel_Binding89_Parameter3_Coercing_CallbackHandle, this, false);
                MainModel_Binding89_Parameter3_Coercing_CallbackHandle = default;
                _Calc_Local94._VOICESlider_Maximum.RemoveChanging((IPropertyOwner)_Calc_Local94, _MainModel_Binding89_Parameter3_Changing, MainModel_Binding89_Parameter3_Changing_CallbackHandle, this, false);
                MainModel_Binding89_Parameter3_Changing_CallbackHandle = default;
                _Calc_Local94._VOICESlider_Maximum.RemoveChanged((IPropertyOwner)_Calc_Local94, _MainModel_Binding89_Parameter3_Changed, MainModel_Binding89_Parameter3_Changed_CallbackHandle, this, false);
                MainModel_Binding89_Parameter3_Changed_CallbackHandle = default;
                MainModel _Calc_Local97 = this;
                // Resets the VOICE text to its default only when it reports IsReferenceType, as
                // Binding86 does.
                if (_Calc_Local97._VOICESlider_ValuePercentageText.IsReferenceType)
                {
                    _Calc_Local97._VOICESlider_ValuePercentageText.SetValue(_Calc_Local97, _Calc_Local97._VOICESlider_ValuePercentageText.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Subscribes to the three VOICE slider properties when the counter reaches 4, then
        /// computes and applies the text once.
        /// </summary>
        void MainModel_Binding89_IncrementDependencyCounter()
        {
            MainModel _Calc_Local98 = this;
            var _Calc_Local99 = (_Calc_Local98.MainModel_Binding89_DependencyCounter = MainModel_Binding89_DependencyCounter + 1);
            if (_Calc_Local99 == 4)
            {
                MainModel _Calc_Local100 = this;
                MainModel_Binding89_Parameter1_Coercing_CallbackHandle = _Calc_Local100._VOICESlider_Value.AddCoercing<IPropertyOwner>(_Calc_Local100, _MainModel_Binding89_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding89_Parameter1_Changing_CallbackHandle = _Calc_Local100._VOICESlider_Value.AddChanging<IPropertyOwner>(_Calc_Local100, _MainModel_Binding89_Parameter1_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding89_Parameter1_Changed_CallbackHandle = _Calc_Local100._VOICESlider_Value.AddChanged<IPropertyOwner>(_Calc_Local100, _MainModel_Binding89_Parameter1_Changed, this, false, CallbackAddPosition.Last);
                MainModel _Calc_Local101 = this;
                MainModel_Binding89_Parameter2_Coercing_CallbackHandle = _Calc_Local101._VOICESlider_Minimum.AddCoercing<IPropertyOwner>(_Calc_Local101, _MainModel_Binding89_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding89_Parameter2_Changing_CallbackHandle = _Calc_Local101._VOICESlider_Minimum.AddChanging<IPropertyOwner>(_Calc_Local101, _MainModel_Binding89_Parameter2_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding89_Parameter2_Changed_CallbackHandle = _Calc_Local101._VOICESlider_Minimum.AddChanged<IPropertyOwner>(_Calc_Local101, _MainModel_Binding89_Parameter2_Changed, this, false, CallbackAddPosition.Last);
                MainModel _Calc_Local102 = this;
                MainModel_Binding89_Parameter3_Coercing_CallbackHandle = _Calc_Local102._VOICESlider_Maximum.AddCoercing<IPropertyOwner>(_Calc_Local102, _MainModel_Binding89_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
                MainModel_Binding89_Parameter3_Changing_CallbackHandle = _Calc_Local102._VOICESlider_Maximum.AddChanging<IPropertyOwner>(_Calc_Local102, _MainModel_Binding89_Parameter3_Changing, this, false, CallbackAddPosition.Last);
                MainModel_Binding89_Parameter3_Changed_CallbackHandle = _Calc_Local102._VOICESlider_Maximum.AddChanged<IPropertyOwner>(_Calc_Local102, _MainModel_Binding89_Parameter3_Changed, this, false, CallbackAddPosition.Last);
                MainModel _Calc_Local103 = this;
                // The initial compute-and-apply gives the text a value immediately rather than
                // waiting for the first slider change.
                _Calc_Local103.MainModel_Binding89_Calculate();
                _Calc_Local103._VOICESlider_ValuePercentageText.BeforeApplyNewValue(_Calc_Local103);
                _Calc_Local103._VOICESlider_ValuePercentageText.ApplyNewValue(_Calc_Local103);
            }
        }
        /// <summary>
        /// Formats the VOICE slider's position as a whole-number percent. For example, a MapValue
        /// result of 67.4 rounds to 67 and gives "67%".
        /// </summary>
        void MainModel_Binding89_Calculate()
        {
            MainModel _Calc_Local104 = this;
            // The same round-then-clamp order applies as for DETAIL: values mapped past either end
            // become "0%" or "100%", and a NaN from MapValue passes through as "NaN%".
            _Calc_Local104._VOICESlider_ValuePercentageText.SetNewValue(_Calc_Local104, System.Math.Max(0d, System.Math.Min(100d, System.Math.Round(MapValue(_VOICESlider_Value.NewValue, _VOICESlider_Minimum.NewValue, _VOICESlider_Maximum.NewValue, 0d, 100d)))).ToString() + "%");
        }
        /// <summary>
        /// Recomputes the text while the VOICE slider value is being coerced.
        /// </summary>
        static void MainModel_Binding89_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding89_Calculate();
        }
        /// <summary>
        /// Prepares the text target alongside the slider value's changing phase.
        /// </summary>
        static void MainModel_Binding89_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local113 = (MainModel)Parameter;
            _Calc_Local113._VOICESlider_ValuePercentageText.BeforeApplyNewValue(_Calc_Local113);
        }
        /// <summary>
        /// Commits the text once the slider value has changed.
        /// </summary>
        static void MainModel_Binding89_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local117 = (MainModel)Parameter;
            _Calc_Local117._VOICESlider_ValuePercentageText.ApplyNewValue(_Calc_Local117);
        }
        /// <summary>
        /// The Minimum handlers repeat the recompute, prepare and commit steps, because a new lower
        /// bound shifts the percentage.
        /// </summary>
        static void MainModel_Binding89_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding89_Calculate();
        }
        static void MainModel_Binding89_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local121 = (MainModel)Parameter;
            _Calc_Local121._VOICESlider_ValuePercentageText.BeforeApplyNewValue(_Calc_Local121);
        }
        static void MainModel_Binding89_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local125 = (MainModel)Parameter;
            _Calc_Local125._VOICESlider_ValuePercentageText.ApplyNewValue(_Calc_Local125);
        }
        /// <summary>
        /// The Maximum handlers do the same for a new upper bound.
        /// </summary>
        static void MainModel_Binding89_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((MainModel)Parameter).MainModel_Binding89_Calculate();
        }
        static void MainModel_Binding89_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local129 = (MainModel)Parameter;
            _Calc_Local129._VOICESlider_ValuePercentageText.BeforeApplyNewValue(_Calc_Local129);
        }
        static void MainModel_Binding89_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            MainModel _Calc_Local133 = (MainModel)Parameter;
            _Calc_Local133._VOICESlider_ValuePercentageText.ApplyNewValue(_Calc_Local133);
        }
        /// <summary>
        /// Tears down the copy from SURROUNDModel._Value into _SURROUNDSlider_Value, with a
        /// threshold of 2. Teardown runs on the step from 2 to 1.
        /// </summary>
        void MainModel_Binding90_DecrementDependencyCounter()
        {
            if (MainModel_Binding90_DependencyCounter-- == 2)
            {
                // The callbacks are registered on SURROUNDModel's property, so SURROUNDModel is
                // the owner passed to each removal, and each stored handle is cleared afterwards.
                SURROUNDModel._Value.RemoveCoercing((IPropertyOwner)SURROUNDModel, _MainModel_Binding90_Parameter0_Coercing, MainModel_Binding90_Parameter0_Coercing_CallbackHandle, this, false);
                MainModel_Binding90_Parameter0_Coercing_CallbackHandle = default;
                SURROUNDModel._Value.RemoveChanging((IPropertyOwner)SURROUNDModel, _MainModel_Binding90_Parameter0_Changing, MainModel_Binding90_Parameter0_Changing_CallbackHandle, this, false);
                MainModel_Binding90_Parameter0_Changing_CallbackHandle = default;
                SURROUNDModel._Value.RemoveChanged((IPropertyOwner)SURROUNDModel, _MainModel_Binding90_Parameter0_Changed, MainModel_Binding90_Parameter0_Changed_CallbackHandle, this, false);
                MainModel_Binding90_Parameter0_Changed_CallbackHandle = default;
                MainModel _Calc_Local137 = this;
                // The SURROUND slider value returns to its default only when it reports
                // IsReferenceType; otherwise it keeps the last copied value.
                if (_Calc_Local137._SURROUNDSlider_Value.IsReferenceType)
                {
                    _Calc_Local137._SURROUNDSlider_Value.SetValue(_Calc_Local137, _Calc_Local137._SURROUNDSlider_Value.DefaultValue);
                }
            }
        }
    }
}
