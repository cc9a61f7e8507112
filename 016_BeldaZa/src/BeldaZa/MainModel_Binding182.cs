/*
 * Keeps str_toast_question equal to the string that the string provider's new value gives for
 * "str_toast_question". When the dependency counter rises to 2, it attaches coercing, changing and
 * changed callbacks to the provider and refreshes the target at once; when it falls from 2, it
 * detaches them. The static handlers receive this model as Parameter and only forward to Calculate
 * or to the target's apply steps.
 */
using System.Text;
using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
	internal sealed partial class MainModel
	{
		/// <summary>
		/// A count other than 2 only records demand: going from 3 to 4, for example, attaches
		/// nothing.
		/// </summary>
		private int MainModel_Binding182_DependencyCounter = 0;
	
		private void MainModel_Binding182_DecrementDependencyCounter()
		{
			if(MainModel_Binding182_DependencyCounter-- == 2)
			{
				// Each Remove gets back the handle that its Add returned; the handle is then
				// zeroed.
				_StringProvider.RemoveCoercing(this, _MainModel_Binding182_Parameter0_Coercing, MainModel_Binding182_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding182_Parameter0_Coercing_CallbackHandle = 0;
				_StringProvider.RemoveChanging(this, _MainModel_Binding182_Parameter0_Changing, MainModel_Binding182_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding182_Parameter0_Changing_CallbackHandle = 0;
				_StringProvider.RemoveChanged(this, _MainModel_Binding182_Parameter0_Changed, MainModel_Binding182_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding182_Parameter0_Changed_CallbackHandle = 0;
				// A target that reports IsReferenceType is put back to its DefaultValue once the
				// callbacks are gone.
				if(_str_toast_question.IsReferenceType)
				{
					_str_toast_question.SetValue(this, _str_toast_question.DefaultValue);
				}
			}
		}
		
		private void MainModel_Binding182_IncrementDependencyCounter()
		{
			int NewCounter_ = ++MainModel_Binding182_DependencyCounter;
			
			if(NewCounter_ == 2)
			{
				MainModel_Binding182_Parameter0_Coercing_CallbackHandle = _StringProvider.AddCoercing(this, _MainModel_Binding182_Parameter0_Coercing, this, false);
				MainModel_Binding182_Parameter0_Changing_CallbackHandle = _StringProvider.AddChanging(this, _MainModel_Binding182_Parameter0_Changing, this, false);
				MainModel_Binding182_Parameter0_Changed_CallbackHandle = _StringProvider.AddChanged(this, _MainModel_Binding182_Parameter0_Changed, this, false);
				MainModel_Binding182_Calculate();
				_str_toast_question.BeforeApplyNewValue(this);
				_str_toast_question.ApplyNewValue(this);
			}
		}
		
		private void MainModel_Binding182_Calculate()
		{
			// With no provider value, ?. passes null as the new value instead of throwing.
			_str_toast_question.SetNewValue(this, _StringProvider.NewValue?.GetString("str_toast_question"));
		}
		
		/// <summary>
		/// Coercing recomputes the staged value from the provider's pending value before the change
		/// is applied.
		/// </summary>
		private static void MainModel_Binding182_Parameter0_Coercing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding182_Calculate();
		}
		
		private static void MainModel_Binding182_Parameter0_Changing(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._str_toast_question.BeforeApplyNewValue(d);
		}
		
		private static void MainModel_Binding182_Parameter0_Changed(IPropertyOwner Owner,IBindableProperty Property,object Parameter,PropertyHandlerCallReason CallReason)
		{
			MainModel d = (MainModel)Parameter;
			d._str_toast_question.ApplyNewValue(d);
		}
	}
}
