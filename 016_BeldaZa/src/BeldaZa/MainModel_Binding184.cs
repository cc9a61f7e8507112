/*
 * Makes TabButtonInput_IsChecked the negation of TabButtonEQ_IsChecked: EQ true stages Input
 * false, and EQ false stages Input true. EQ is the watched source. When the counter reaches 2,
 * EQ's coercing, changing and changed callbacks are added and the value is applied once; when the
 * count drops from 2, they are removed.
 */
using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
	internal sealed partial class MainModel
	{
		private int MainModel_Binding184_DependencyCounter = 0;
	
		private void MainModel_Binding184_DecrementDependencyCounter()
		{
			// Only an old count of 2 triggers removal, because the post-decrement compares before
			// subtracting.
			if(MainModel_Binding184_DependencyCounter-- == 2)
			{
				_TabButtonEQ_IsChecked.RemoveCoercing(this, _MainModel_Binding184_Parameter0_Coercing, MainModel_Binding184_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding184_Parameter0_Coercing_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveChanging(this, _MainModel_Binding184_Parameter0_Changing, MainModel_Binding184_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding184_Parameter0_Changing_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveChanged(this, _MainModel_Binding184_Parameter0_Changed, MainModel_Binding184_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding184_Parameter0_Changed_CallbackHandle = 0;
				// After removal, Input is reset to its DefaultValue only if the property reports
				// IsReferenceType.
				if(_TabButtonInput_IsChecked.IsReferenceType)
				{
					_TabButtonInput_IsChecked.SetValue(this, _TabButtonInput_IsChecked.DefaultValue);
				}
			}
		}
		
		private void MainModel_Binding184_IncrementDependencyCounter()
		{
			int NewCounter_ = ++MainModel_Binding184_DependencyCounter;
			
			if(NewCounter_ == 2)
			{
				MainModel_Binding184_Parameter0_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing(this, _MainModel_Binding184_Parameter0_Coercing, this, false);
				MainModel_Binding184_Parameter0_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging(this, _MainModel_Binding184_Parameter0_Changing, this, false);
				MainModel_Binding184_Parameter0_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged(this, _MainModel_Binding184_Parameter0_Changed, this, false);
				// Applying right after attaching means Input reflects EQ even if EQ never changes
				// afterwards.
				MainModel_Binding184_Calculate();
				_TabButtonInput_IsChecked.BeforeApplyNewValue(this);
				_TabButtonInput_IsChecked.ApplyNewValue(this);
			}
		}
		
		private void MainModel_Binding184_Calculate()
		{
			// Called both on attach and from the coercing handler, so every EQ coercion restages
			// Input.
			_TabButtonInput_IsChecked.SetNewValue(this, !_TabButtonEQ_IsChecked.NewValue);
		}
		
		private static void MainModel_Binding184_Parameter0_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding184_Calculate();
		}
		
		private static void MainModel_Binding184_Parameter0_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._TabButtonInput_IsChecked.BeforeApplyNewValue(d);
		}
		
		/// <summary>
		/// Changed finishes the Input update that Changing started with BeforeApplyNewValue.
		/// </summary>
		private static void MainModel_Binding184_Parameter0_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._TabButtonInput_IsChecked.ApplyNewValue(d);
		}
	}
}
