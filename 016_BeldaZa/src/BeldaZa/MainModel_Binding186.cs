/*
 * Sets MainDeviceMenu_SelectedItem from three sources: when TabButtonEQ_IsChecked is true it takes
 * MainOutputMenu_SelectedItem, otherwise MainInputMenu_SelectedItem. The shared counter must reach
 * 4 before anything is attached. At that point each source gets coercing, changing and changed
 * callbacks, nine in all, and the target is computed and applied once. Dropping from 4 to 3
 * removes all nine using their stored handles. Every source's handlers do the same work: coercing
 * recomputes the whole selection, and changing and changed forward the target's before-apply and
 * apply steps.
 */
using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
	internal sealed partial class MainModel
	{
		/// <summary>
		/// The threshold here is 4, not 2. Increments from 1 to 3 only count, and only the fourth
		/// one wires the sources.
		/// </summary>
		private int MainModel_Binding186_DependencyCounter = 0;
	
		private void MainModel_Binding186_DecrementDependencyCounter()
		{
			// Because of the post-decrement, cleanup runs only on the drop from 4 to 3; drops from
			// 5 to 4 or from 3 to 2 do nothing except count.
			if(MainModel_Binding186_DependencyCounter-- == 4)
			{
				// Removal walks the sources in the order they were added (EQ flag, output menu,
				// input menu), passing each stored handle and then setting it to 0.
				_TabButtonEQ_IsChecked.RemoveCoercing(this, _MainModel_Binding186_Parameter1_Coercing, MainModel_Binding186_Parameter1_Coercing_CallbackHandle, this, false);
				MainModel_Binding186_Parameter1_Coercing_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveChanging(this, _MainModel_Binding186_Parameter1_Changing, MainModel_Binding186_Parameter1_Changing_CallbackHandle, this, false);
				MainModel_Binding186_Parameter1_Changing_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveChanged(this, _MainModel_Binding186_Parameter1_Changed, MainModel_Binding186_Parameter1_Changed_CallbackHandle, this, false);
				MainModel_Binding186_Parameter1_Changed_CallbackHandle = 0;
				_MainOutputMenu_SelectedItem.RemoveCoercing(this, _MainModel_Binding186_Parameter2_Coercing, MainModel_Binding186_Parameter2_Coercing_CallbackHandle, this, false);
				MainModel_Binding186_Parameter2_Coercing_CallbackHandle = 0;
				_MainOutputMenu_SelectedItem.RemoveChanging(this, _MainModel_Binding186_Parameter2_Changing, MainModel_Binding186_Parameter2_Changing_CallbackHandle, this, false);
				MainModel_Binding186_Parameter2_Changing_CallbackHandle = 0;
				_MainOutputMenu_SelectedItem.RemoveChanged(this, _MainModel_Binding186_Parameter2_Changed, MainModel_Binding186_Parameter2_Changed_CallbackHandle, this, false);
				MainModel_Binding186_Parameter2_Changed_CallbackHandle = 0;
				_MainInputMenu_SelectedItem.RemoveCoercing(this, _MainModel_Binding186_Parameter3_Coercing, MainModel_Binding186_Parameter3_Coercing_CallbackHandle, this, false);
				MainModel_Binding186_Parameter3_Coercing_CallbackHandle = 0;
				_MainInputMenu_SelectedItem.RemoveChanging(this, _MainModel_Binding186_Parameter3_Changing, MainModel_Binding186_Parameter3_Changing_CallbackHandle, this, false);
				MainModel_Binding186_Parameter3_Changing_CallbackHandle = 0;
				_MainInputMenu_SelectedItem.RemoveChanged(this, _MainModel_Binding186_Parameter3_Changed, MainModel_Binding186_Parameter3_Changed_CallbackHandle, this, false);
				MainModel_Binding186_Parameter3_Changed_CallbackHandle = 0;
				// After detaching, the selected item is reset to its DefaultValue only when the
				// property reports IsReferenceType.
				if(_MainDeviceMenu_SelectedItem.IsReferenceType)
				{
					_MainDeviceMenu_SelectedItem.SetValue(this, _MainDeviceMenu_SelectedItem.DefaultValue);
				}
			}
		}
		
		private void MainModel_Binding186_IncrementDependencyCounter()
		{
			int NewCounter_ = ++MainModel_Binding186_DependencyCounter;
			
			if(NewCounter_ == 4)
			{
				// All three sources are wired, not only the branch currently chosen, so flipping
				// EQ or changing the unused menu still triggers a recalculation.
				MainModel_Binding186_Parameter1_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing(this, _MainModel_Binding186_Parameter1_Coercing, this, false);
				MainModel_Binding186_Parameter1_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging(this, _MainModel_Binding186_Parameter1_Changing, this, false);
				MainModel_Binding186_Parameter1_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged(this, _MainModel_Binding186_Parameter1_Changed, this, false);
				MainModel_Binding186_Parameter2_Coercing_CallbackHandle = _MainOutputMenu_SelectedItem.AddCoercing(this, _MainModel_Binding186_Parameter2_Coercing, this, false);
				MainModel_Binding186_Parameter2_Changing_CallbackHandle = _MainOutputMenu_SelectedItem.AddChanging(this, _MainModel_Binding186_Parameter2_Changing, this, false);
				MainModel_Binding186_Parameter2_Changed_CallbackHandle = _MainOutputMenu_SelectedItem.AddChanged(this, _MainModel_Binding186_Parameter2_Changed, this, false);
				MainModel_Binding186_Parameter3_Coercing_CallbackHandle = _MainInputMenu_SelectedItem.AddCoercing(this, _MainModel_Binding186_Parameter3_Coercing, this, false);
				MainModel_Binding186_Parameter3_Changing_CallbackHandle = _MainInputMenu_SelectedItem.AddChanging(this, _MainModel_Binding186_Parameter3_Changing, this, false);
				MainModel_Binding186_Parameter3_Changed_CallbackHandle = _MainInputMenu_SelectedItem.AddChanged(this, _MainModel_Binding186_Parameter3_Changed, this, false);
				// Calculate stages the value before BeforeApplyNewValue and ApplyNewValue commit
				// it, the same order that each source's Changing and Changed handlers repeat
				// later.
				MainModel_Binding186_Calculate();
				_MainDeviceMenu_SelectedItem.BeforeApplyNewValue(this);
				_MainDeviceMenu_SelectedItem.ApplyNewValue(this);
			}
		}
		
		private void MainModel_Binding186_Calculate()
		{
			// Example: with EQ NewValue true, output item A and input item B, A is staged;
			// switching EQ to false restages B through the Parameter1 coercing handler.
			_MainDeviceMenu_SelectedItem.SetNewValue(this, _TabButtonEQ_IsChecked.NewValue ? _MainOutputMenu_SelectedItem.NewValue : _MainInputMenu_SelectedItem.NewValue);
		}
		
		/// <summary>
		/// The Parameter1 handlers serve the EQ flag; each receives this model as Parameter from
		/// its Add call.
		/// </summary>
		private static void MainModel_Binding186_Parameter1_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding186_Calculate();
		}
		
		private static void MainModel_Binding186_Parameter1_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._MainDeviceMenu_SelectedItem.BeforeApplyNewValue(d);
		}
		
		private static void MainModel_Binding186_Parameter1_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._MainDeviceMenu_SelectedItem.ApplyNewValue(d);
		}
		
		/// <summary>
		/// The Parameter2 handlers serve the output menu. A change there is recomputed even while
		/// EQ is false, which leaves the target on the input item.
		/// </summary>
		private static void MainModel_Binding186_Parameter2_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding186_Calculate();
		}
		
		private static void MainModel_Binding186_Parameter2_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._MainDeviceMenu_SelectedItem.BeforeApplyNewValue(d);
		}
		
		private static void MainModel_Binding186_Parameter2_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._MainDeviceMenu_SelectedItem.ApplyNewValue(d);
		}
		
		/// <summary>
		/// The Parameter3 handlers serve the input menu and run the same recompute-and-forward
		/// steps.
		/// </summary>
		private static void MainModel_Binding186_Parameter3_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding186_Calculate();
		}
		
		private static void MainModel_Binding186_Parameter3_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._MainDeviceMenu_SelectedItem.BeforeApplyNewValue(d);
		}
		
		/// <summary>
		/// Changed completes the step opened by Changing, so the target's apply pair stays matched
		/// for whichever source changed.
		/// </summary>
		private static void MainModel_Binding186_Parameter3_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._MainDeviceMenu_SelectedItem.ApplyNewValue(d);
		}
	}
}
