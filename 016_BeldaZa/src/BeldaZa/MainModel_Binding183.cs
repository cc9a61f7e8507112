/*
 * Binds str_toast_speakers to the provider's string for the key "str_toast_speakers". Increment
 * and Decrement share one counter. At the step to 2, the three provider callbacks are added and
 * their handles stored; at the step from 2 down to 1, the same handles are used to remove them.
 * Between those points, every provider coercing pass restages the target, and each changing or
 * changed pass is echoed on it.
 */
using System.Text;
using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
	internal sealed partial class MainModel
	{
		/// <summary>
		/// Example: the calls Increment, Increment, Increment, Decrement, Decrement attach on the
		/// second call and detach on the fifth, when the count drops from 2 to 1.
		/// </summary>
		private int MainModel_Binding183_DependencyCounter = 0;
	
		private void MainModel_Binding183_DecrementDependencyCounter()
		{
			if(MainModel_Binding183_DependencyCounter-- == 2)
			{
				_StringProvider.RemoveCoercing(this, _MainModel_Binding183_Parameter0_Coercing, MainModel_Binding183_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding183_Parameter0_Coercing_CallbackHandle = 0;
				_StringProvider.RemoveChanging(this, _MainModel_Binding183_Parameter0_Changing, MainModel_Binding183_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding183_Parameter0_Changing_CallbackHandle = 0;
				_StringProvider.RemoveChanged(this, _MainModel_Binding183_Parameter0_Changed, MainModel_Binding183_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding183_Parameter0_Changed_CallbackHandle = 0;
				// Non-reference targets are left as they are on detach.
				if(_str_toast_speakers.IsReferenceType)
				{
					_str_toast_speakers.SetValue(this, _str_toast_speakers.DefaultValue);
				}
			}
		}
		
		private void MainModel_Binding183_IncrementDependencyCounter()
		{
			int NewCounter_ = ++MainModel_Binding183_DependencyCounter;
			
			if(NewCounter_ == 2)
			{
				MainModel_Binding183_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing(this, _MainModel_Binding183_Parameter0_Coercing, this, false);
				MainModel_Binding183_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging(this, _MainModel_Binding183_Parameter0_Changing, this, false);
				MainModel_Binding183_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged(this, _MainModel_Binding183_Parameter0_Changed, this, false);
				// Calculate runs before BeforeApplyNewValue, so the value to apply is already
				// staged.
				MainModel_Binding183_Calculate();
				_str_toast_speakers.BeforeApplyNewValue(this);
				_str_toast_speakers.ApplyNewValue(this);
			}
		}
		
		private void MainModel_Binding183_Calculate()
		{
			_str_toast_speakers.SetNewValue(this, _StringProvider.NewValue?.GetString("str_toast_speakers"));
		}
		
		private static void MainModel_Binding183_Parameter0_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding183_Calculate();
		}
		
		/// <summary>
		/// Changing and Changed cast Parameter back to the model and call the target's matching
		/// step, keeping the target's notifications paired with the provider's.
		/// </summary>
		private static void MainModel_Binding183_Parameter0_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._str_toast_speakers.BeforeApplyNewValue(d);
		}
		
		private static void MainModel_Binding183_Parameter0_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._str_toast_speakers.ApplyNewValue(d);
		}
	}
}
