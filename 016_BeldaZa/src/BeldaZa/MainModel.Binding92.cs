/*
 * Builds the slider's percentage text from three slider properties: its value, its minimum and its
 * maximum. Once the dependency count reaches 4, handlers are attached to all three properties. Any
 * change in one of them reruns the same calculation and commits the text through
 * BeforeApplyNewValue and ApplyNewValue. When the count drops back, all nine subscriptions are
 * removed, and a reference-typed text property is reset to its default.
 */
namespace BeldaZa
{
    internal sealed partial class MainModel
    {
        /// <summary>
        /// Detaching runs only when the count drops from 4 to 3, because the postfix decrement
        /// tests the old value. For example, going from 5 to 4 keeps everything attached. Each
        /// handle is zeroed immediately after the matching Remove call.
        /// </summary>
        private void MainModel_Binding92_DecrementDependencyCounter()
        {
            if (MainModel_Binding92_DependencyCounter-- == 4)
            {
                _SURROUNDSlider_Value.RemoveCoercing(this, _MainModel_Binding92_Parameter1_Coercing, MainModel_Binding92_Parameter1_Coercing_CallbackHandle, this);
                MainModel_Binding92_Parameter1_Coercing_CallbackHandle = 0;
                _SURROUNDSlider_Value.RemoveChanging(this, _MainModel_Binding92_Parameter1_Changing, MainModel_Binding92_Parameter1_Changing_CallbackHandle, this);
                MainModel_Binding92_Parameter1_Changing_CallbackHandle = 0;
                _SURROUNDSlider_Value.RemoveChanged(this, _MainModel_Binding92_Parameter1_Changed, MainModel_Binding92_Parameter1_Changed_CallbackHandle, this);
                MainModel_Binding92_Parameter1_Changed_CallbackHandle = 0;
                _SURROUNDSlider_Minimum.RemoveCoercing(this, _MainModel_Binding92_Parameter2_Coercing, MainModel_Binding92_Parameter2_Coercing_CallbackHandle, this);
                MainModel_Binding92_Parameter2_Coercing_CallbackHandle = 0;
                _SURROUNDSlider_Minimum.RemoveChanging(this, _MainModel_Binding92_Parameter2_Changing, MainModel_Binding92_Parameter2_Changing_CallbackHandle, this);
                MainModel_Binding92_Parameter2_Changing_CallbackHandle = 0;
                _SURROUNDSlider_Minimum.RemoveChanged(this, _MainModel_Binding92_Parameter2_Changed, MainModel_Binding92_Parameter2_Changed_CallbackHandle, this);
                MainModel_Binding92_Parameter2_Changed_CallbackHandle = 0;
                _SURROUNDSlider_Maximum.RemoveCoercing(this, _MainModel_Binding92_Parameter3_Coercing, MainModel_Binding92_Parameter3_Coercing_CallbackHandle, this);
                MainModel_Binding92_Parameter3_Coercing_CallbackHandle = 0;
                _SURROUNDSlider_Maximum.RemoveChanging(this, _MainModel_Binding92_Parameter3_Changing, MainModel_Binding92_Parameter3_Changing_CallbackHandle, this);
                MainModel_Binding92_Parameter3_Changing_CallbackHandle = 0;
                _SURROUNDSlider_Maximum.RemoveChanged(this, _MainModel_Binding92_Parameter3_Changed, MainModel_Binding92_Parameter3_Changed_CallbackHandle, this);
                MainModel_Binding92_Parameter3_Changed_CallbackHandle = 0;
                // Only a reference-typed target is reset to DefaultValue, so it does not keep the
                // last computed string once the binding is inactive. A value-typed target keeps
                // its last value.
                if (_SURROUNDSlider_ValuePercentageText.IsReferenceType)
                    _SURROUNDSlider_ValuePercentageText.SetValue(this, _SURROUNDSlider_ValuePercentageText.DefaultValue);
            }
        }

        /// <summary>
        /// Nine handlers are attached, three for each source property, and only on the step from 3
        /// to 4. The text is then computed and committed right away, so it is correct before any
        /// source property changes.
        /// </summary>
        private void MainModel_Binding92_IncrementDependencyCounter()
        {
            if (++MainModel_Binding92_DependencyCounter == 4)
            {
                MainModel_Binding92_Parameter1_Coercing_CallbackHandle = _SURROUNDSlider_Value.AddCoercing(this, _MainModel_Binding92_Parameter1_Coercing, this);
                MainModel_Binding92_Parameter1_Changing_CallbackHandle = _SURROUNDSlider_Value.AddChanging(this, _MainModel_Binding92_Parameter1_Changing, this);
                MainModel_Binding92_Parameter1_Changed_CallbackHandle = _SURROUNDSlider_Value.AddChanged(this, _MainModel_Binding92_Parameter1_Changed, this);
                MainModel_Binding92_Parameter2_Coercing_CallbackHandle = _SURROUNDSlider_Minimum.AddCoercing(this, _MainModel_Binding92_Parameter2_Coercing, this);
                MainModel_Binding92_Parameter2_Changing_CallbackHandle = _SURROUNDSlider_Minimum.AddChanging(this, _MainModel_Binding92_Parameter2_Changing, this);
                MainModel_Binding92_Parameter2_Changed_CallbackHandle = _SURROUNDSlider_Minimum.AddChanged(this, _MainModel_Binding92_Parameter2_Changed, this);
                MainModel_Binding92_Parameter3_Coercing_CallbackHandle = _SURROUNDSlider_Maximum.AddCoercing(this, _MainModel_Binding92_Parameter3_Coercing, this);
                MainModel_Binding92_Parameter3_Changing_CallbackHandle = _SURROUNDSlider_Maximum.AddChanging(this, _MainModel_Binding92_Parameter3_Changing, this);
                MainModel_Binding92_Parameter3_Changed_CallbackHandle = _SURROUNDSlider_Maximum.AddChanged(this, _MainModel_Binding92_Parameter3_Changed, this);
                MainModel_Binding92_Calculate();
                _SURROUNDSlider_ValuePercentageText.BeforeApplyNewValue(this);
                _SURROUNDSlider_ValuePercentageText.ApplyNewValue(this);
            }
        }

        private void MainModel_Binding92_Calculate()
        {
            // MapValue is given the range 0 to 100, and its result is rounded, clamped to 0..100
            // and suffixed with "%". For example, 37.6 gives "38%", 104.2 gives "100%" and -3
            // gives "0%". Math.Round rounds halves to even by default, so 42.5 gives "42%". All
            // three inputs are read through NewValue, so a value staged during a change is already
            // included.
            _SURROUNDSlider_ValuePercentageText.SetNewValue(this, System.Math.Max(0, System.Math.Min(100, (System.Math.Round(MapValue(_SURROUNDSlider_Value.NewValue, _SURROUNDSlider_Minimum.NewValue, _SURROUNDSlider_Maximum.NewValue, 0, 100))))) + "%");
        }

        /// <summary>
        /// Every coercing handler recomputes the whole text, because the percentage depends on
        /// value, minimum and maximum together.
        /// </summary>
        private static void MainModel_Binding92_Parameter1_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner.MainModel_Binding92_Calculate();
        }

        /// <summary>
        /// The changing and changed handlers forward to the text property. A change to any input
        /// therefore also runs the text's own before and apply steps, in the same order.
        /// </summary>
        private static void MainModel_Binding92_Parameter1_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._SURROUNDSlider_ValuePercentageText.BeforeApplyNewValue(owner);
        }

        private static void MainModel_Binding92_Parameter1_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._SURROUNDSlider_ValuePercentageText.ApplyNewValue(owner);
        }

        /// <summary>
        /// A new minimum moves the mapped position even when the value stays the same, so the text
        /// is recomputed here as well.
        /// </summary>
        private static void MainModel_Binding92_Parameter2_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner.MainModel_Binding92_Calculate();
        }

        private static void MainModel_Binding92_Parameter2_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._SURROUNDSlider_ValuePercentageText.BeforeApplyNewValue(owner);
        }

        private static void MainModel_Binding92_Parameter2_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._SURROUNDSlider_ValuePercentageText.ApplyNewValue(owner);
        }

        /// <summary>
        /// A new maximum rescales the mapping just as the minimum does, so the same full
        /// calculation runs.
        /// </summary>
        private static void MainModel_Binding92_Parameter3_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner.MainModel_Binding92_Calculate();
        }

        private static void MainModel_Binding92_Parameter3_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._SURROUNDSlider_ValuePercentageText.BeforeApplyNewValue(owner);
        }

        /// <summary>
        /// This handler ends the maximum's chain. It commits the text that coercion staged and that
        /// the changing handler already announced through BeforeApplyNewValue.
        /// </summary>
        private static void MainModel_Binding92_Parameter3_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._SURROUNDSlider_ValuePercentageText.ApplyNewValue(owner);
        }
    }
}
