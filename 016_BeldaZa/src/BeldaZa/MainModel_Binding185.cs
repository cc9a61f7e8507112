/*
 * Works as the reverse of Binding184: TabButtonEQ_IsChecked is staged as the negation of
 * TabButtonInput_IsChecked, so with both bindings active each tab flag is the other's inverse. Its
 * counter attaches Input's coercing, changing and changed callbacks at 2 and detaches them when it
 * drops from 2. EQ is applied once right after attaching.
 */
using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
	internal sealed partial class MainModel
	{
		/// <summary>
		/// This counter is separate from Binding184's, so each direction is turned on and off on
		/// its own.
		/// </summary>
		private int MainModel_Binding185_DependencyCounter = 0;
	
		private void MainModel_Binding185_DecrementDependencyCounter()
		{
			// Unlike the string bindings, detaching here only removes callbacks and zeroes
			// handles; EQ keeps whatever value it last had.
			if(MainModel_Binding185_DependencyCounter-- == 2)
			{
				_TabButtonInput_IsChecked.RemoveCoercing(this, _MainModel_Binding185_Parameter0_Coercing, MainModel_Binding185_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding185_Parameter0_Coercing_CallbackHandle = 0;
				_TabButtonInput_IsChecked.RemoveChanging(this, _MainModel_Binding185_Parameter0_Changing, MainModel_Binding185_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding185_Parameter0_Changing_CallbackHandle = 0;
				_TabButtonInput_IsChecked.RemoveChanged(this, _MainModel_Binding185_Parameter0_Changed, MainModel_Binding185_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding185_Parameter0_Changed_CallbackHandle = 0;
			}
		}
		
		private void MainModel_Binding185_IncrementDependencyCounter()
		{
			int NewCounter_ = ++MainModel_Binding185_DependencyCounter;
			
			if(NewCounter_ == 2)
			{
				MainModel_Binding185_Parameter0_Coercing_CallbackHandle = _TabButtonInput_IsChecked.AddCoercing(this, _MainModel_Binding185_Parameter0_Coercing, this, false);
				MainModel_Binding185_Parameter0_Changing_CallbackHandle = _TabButtonInput_IsChecked.AddChanging(this, _MainModel_Binding185_Parameter0_Changing, this, false);
				MainModel_Binding185_Parameter0_Changed_CallbackHandle = _TabButtonInput_IsChecked.AddChanged(this, _MainModel_Binding185_Parameter0_Changed, this, false);
				// Example: if Input's NewValue is false at attach time, Calculate stages true for
				// EQ, which the two apply calls then commit.
				MainModel_Binding185_Calculate();
				_TabButtonEQ_IsChecked.BeforeApplyNewValue(this);
				_TabButtonEQ_IsChecked.ApplyNewValue(this);
			}
		}
		
		private void MainModel_Binding185_Calculate()
		{
			_TabButtonEQ_IsChecked.SetNewValue(this, !_TabButtonInput_IsChecked.NewValue);
		}
		
		private static void MainModel_Binding185_Parameter0_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding185_Calculate();
		}
		
		/// <summary>
		/// Changing and Changed run EQ's before-apply and apply steps whenever Input runs its own.
		/// </summary>
		private static void MainModel_Binding185_Parameter0_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._TabButtonEQ_IsChecked.BeforeApplyNewValue(d);
		}
		
		private static void MainModel_Binding185_Parameter0_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._TabButtonEQ_IsChecked.ApplyNewValue(d);
		}
	}
}
