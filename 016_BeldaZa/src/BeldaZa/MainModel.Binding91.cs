/*
 * Pushes the slider's value back into SURROUNDModel's value, the opposite direction to Binding90.
 * While the dependency count stands at 2 or more, coercing, changing and changed handlers sit on
 * the slider property. Each time, they restage the model's value, announce it and commit it. The
 * target model is looked up through SURROUNDModel on every use rather than being stored.
 */
namespace BeldaZa
{
    internal sealed partial class MainModel
    {
        /// <summary>
        /// The postfix decrement compares the old count, so removal happens only when the count
        /// falls from 2 to 1. For example, going from 3 to 2 leaves the handlers attached. Each
        /// handle is set to 0 right after its removal, so no stale handle stays stored.
        /// </summary>
        private void MainModel_Binding91_DecrementDependencyCounter()
        {
            if (MainModel_Binding91_DependencyCounter-- == 2)
            {
                _SURROUNDSlider_Value.RemoveCoercing(this, _MainModel_Binding91_Parameter0_Coercing, MainModel_Binding91_Parameter0_Coercing_CallbackHandle, this);
                MainModel_Binding91_Parameter0_Coercing_CallbackHandle = 0;
                _SURROUNDSlider_Value.RemoveChanging(this, _MainModel_Binding91_Parameter0_Changing, MainModel_Binding91_Parameter0_Changing_CallbackHandle, this);
                MainModel_Binding91_Parameter0_Changing_CallbackHandle = 0;
                _SURROUNDSlider_Value.RemoveChanged(this, _MainModel_Binding91_Parameter0_Changed, MainModel_Binding91_Parameter0_Changed_CallbackHandle, this);
                MainModel_Binding91_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Handlers are added only on the step from 1 to 2. The model's value is then computed and
        /// committed at once, so it matches the slider without waiting for the slider to change.
        /// </summary>
        private void MainModel_Binding91_IncrementDependencyCounter()
        {
            if (++MainModel_Binding91_DependencyCounter == 2)
            {
                MainModel_Binding91_Parameter0_Coercing_CallbackHandle = _SURROUNDSlider_Value.AddCoercing(this, _MainModel_Binding91_Parameter0_Coercing, this);
                MainModel_Binding91_Parameter0_Changing_CallbackHandle = _SURROUNDSlider_Value.AddChanging(this, _MainModel_Binding91_Parameter0_Changing, this);
                MainModel_Binding91_Parameter0_Changed_CallbackHandle = _SURROUNDSlider_Value.AddChanged(this, _MainModel_Binding91_Parameter0_Changed, this);
                var target = SURROUNDModel;
                MainModel_Binding91_Calculate();
                target._Value.BeforeApplyNewValue(target);
                target._Value.ApplyNewValue(target);
            }
        }

        private void MainModel_Binding91_Calculate()
        {
            var target = SURROUNDModel;
            // Reads the slider's NewValue, the value the coercing handler sees while a slider
            // change is in progress.
            target._Value.SetNewValue(target, _SURROUNDSlider_Value.NewValue);
        }

        private static void MainModel_Binding91_Parameter0_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = (MainModel)Parameter;
            owner.MainModel_Binding91_Calculate();
        }

        private static void MainModel_Binding91_Parameter0_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            // The changing and changed handlers resolve SURROUNDModel at call time and pass that
            // model as the owner, because the property being committed belongs to the model, not
            // to MainModel.
            var owner = ((MainModel)Parameter).SURROUNDModel;
            owner._Value.BeforeApplyNewValue(owner);
        }

        private static void MainModel_Binding91_Parameter0_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var owner = ((MainModel)Parameter).SURROUNDModel;
            owner._Value.ApplyNewValue(owner);
        }
    }
}
