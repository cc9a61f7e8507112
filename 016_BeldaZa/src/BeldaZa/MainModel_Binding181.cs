/*
 * Mirrors into str_toast_ok the text that the string provider's pending value returns for the key
 * "str_toast_ok". Callbacks on the provider are attached when the dependency counter rises to 2
 * and removed when it falls back to 1. While they are attached, the provider's coercing, changing
 * and changed steps are relayed to the target in that order.
 */
using System.Text;
using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
	internal sealed partial class MainModel
	{
		private int MainModel_Binding181_DependencyCounter = 0;
	
		private void MainModel_Binding181_DecrementDependencyCounter()
		{
			// The post-decrement tests the old count, so cleanup runs only on a drop from 2 to 1;
			// any other drop changes the count alone.
			if(MainModel_Binding181_DependencyCounter-- == 2)
			{
				_StringProvider.RemoveCoercing(this, _MainModel_Binding181_Parameter0_Coercing, MainModel_Binding181_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding181_Parameter0_Coercing_CallbackHandle = 0;
				_StringProvider.RemoveChanging(this, _MainModel_Binding181_Parameter0_Changing, MainModel_Binding181_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding181_Parameter0_Changing_CallbackHandle = 0;
				_StringProvider.RemoveChanged(this, _MainModel_Binding181_Parameter0_Changed, MainModel_Binding181_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding181_Parameter0_Changed_CallbackHandle = 0;
				// On detach, the target is reset to its DefaultValue only if it reports
				// IsReferenceType; otherwise it keeps its last value.
				if(_str_toast_ok.IsReferenceType)
				{
					_str_toast_ok.SetValue(this, _str_toast_ok.DefaultValue);
				}
			}
		}
		
		private void MainModel_Binding181_IncrementDependencyCounter()
		{
			int NewCounter_ = ++MainModel_Binding181_DependencyCounter;
			
			if(NewCounter_ == 2)
			{
				MainModel_Binding181_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing(this, _MainModel_Binding181_Parameter0_Coercing, this, false);
				MainModel_Binding181_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging(this, _MainModel_Binding181_Parameter0_Changing, this, false);
				MainModel_Binding181_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged(this, _MainModel_Binding181_Parameter0_Changed, this, false);
				// Right after attaching, the target is computed and then committed with
				// BeforeApplyNewValue before ApplyNewValue. The Changing and Changed handlers run
				// the same pair of steps later.
				MainModel_Binding181_Calculate();
				_str_toast_ok.BeforeApplyNewValue(this);
				_str_toast_ok.ApplyNewValue(this);
			}
		}
		
		private void MainModel_Binding181_Calculate()
		{
			// A null provider value makes the staged string null.
			_str_toast_ok.SetNewValue(this, _StringProvider.NewValue?.GetString("str_toast_ok"));
		}
		
		private static void MainModel_Binding181_Parameter0_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding181_Calculate();
		}
		
		private static void MainModel_Binding181_Parameter0_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._str_toast_ok.BeforeApplyNewValue(d);
		}
		
		private static void MainModel_Binding181_Parameter0_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._str_toast_ok.ApplyNewValue(d);
		}
	}
}
