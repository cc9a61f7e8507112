/*
 * Keeps the SURROUNDSlider value in step with SURROUNDModel's value. When enough dependencies are
 * counted, handlers are attached to the model's value property, and the slider value is computed
 * and committed at once. Each static handler gets its MainModel back from the parameter that was
 * passed when it was registered.
 */
namespace BeldaZa
{
    internal sealed partial class MainModel
    {
        /// <summary>
        /// Handlers are attached only on the increment that brings the counter to exactly 2. For
        /// example, going from 1 to 2 attaches them, while going from 2 to 3 does nothing, so they
        /// are never added twice. The returned handles are stored so the handlers can be removed
        /// later.
        /// </summary>
        private void MainModel_Binding90_IncrementDependencyCounter()
        {
            if (++MainModel_Binding90_DependencyCounter == 2)
            {
                var source = SURROUNDModel;
                MainModel_Binding90_Parameter0_Coercing_CallbackHandle = source._Value.AddCoercing(source, _MainModel_Binding90_Parameter0_Coercing, this);
                MainModel_Binding90_Parameter0_Changing_CallbackHandle = source._Value.AddChanging(source, _MainModel_Binding90_Parameter0_Changing, this);
                MainModel_Binding90_Parameter0_Changed_CallbackHandle = source._Value.AddChanged(source, _MainModel_Binding90_Parameter0_Changed, this);
                MainModel_Binding90_Calculate();
                // Calculate only stages the value through SetNewValue. BeforeApplyNewValue and
                // then ApplyNewValue commit it, which is the same order the changing and changed
                // handlers use.
                _SURROUNDSlider_Value.BeforeApplyNewValue(this);
                _SURROUNDSlider_Value.ApplyNewValue(this);
            }
        }

        private void MainModel_Binding90_Calculate()
        {
            _SURROUNDSlider_Value.SetNewValue(this, SURROUNDModel._Value.NewValue);
        }

        private static void MainModel_Binding90_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner.MainModel_Binding90_Calculate();
        }

        private static void MainModel_Binding90_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._SURROUNDSlider_Value.BeforeApplyNewValue(owner);
        }

        private static void MainModel_Binding90_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner._SURROUNDSlider_Value.ApplyNewValue(owner);
        }
    }
}
