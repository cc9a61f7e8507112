/*
 * Keeps eight localized caption properties of the model, from _str_main_reset through
 * _str_toast_mic_input, in step with _StringProvider, with one numbered binding per property. Each
 * binding's Increment method raises its dependency counter. When the counter reaches 2, the method
 * registers coercing, changing and changed callbacks on _StringProvider, then stages the caption
 * with Calculate and commits it. Each Decrement method shown drops those registrations when its
 * counter falls from 2 to 1, and resets reference-typed properties to their default. While
 * registered, the static callbacks get the model back as Parameter and repeat the same stage,
 * BeforeApplyNewValue, ApplyNewValue sequence when the provider invokes them.
 */
#pragma warning disable
using System.ComponentModel;

using System.Runtime.CompilerServices;
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;

using System.Security.Principal;

using System.Xml.Schema;

using Windows.Foundation;


using System.Media;
using System.Security.AccessControl;
using static BeldaZa.MainModel;


namespace BeldaZa
{
	internal sealed partial class MainModel : ModelBase,IMainModel
{
	/// <summary>
	/// Pre-increment makes temp the new count. A call moving the counter from 1 to 2 yields 2 and
	/// wires up the binding, while moves from 0 to 1 or from 2 to 3 yield 1 or 3 and change
	/// nothing.
	/// </summary>
	private void MainModel_Binding173_IncrementDependencyCounter()
	{
		var temp=++MainModel_Binding173_DependencyCounter;
		// Only a call that lands exactly on 2 subscribes, and the Decrement methods unsubscribe
		// only when leaving 2, so each crossing of that value registers the callbacks once.
		if(temp==2)
		{
								var temp3=_StringProvider;
						// Each Add call returns a handle, which is kept in a field owned by this
						// binding. The Decrement methods pass such handles back to the matching
						// Remove calls, together with the same handler and owner.
						MainModel_Binding173_Parameter0_Coercing_CallbackHandle=temp3.AddCoercing(this,_MainModel_Binding173_Parameter0_Coercing,this);
						MainModel_Binding173_Parameter0_Changing_CallbackHandle=temp3.AddChanging(this,_MainModel_Binding173_Parameter0_Changing,this);
						MainModel_Binding173_Parameter0_Changed_CallbackHandle=temp3.AddChanged(this,_MainModel_Binding173_Parameter0_Changed,this);
				
								var temp2=this;
						// Staging the current string here gives the property a value as soon as it
						// subscribes, rather than only once a provider callback runs.
						temp2.MainModel_Binding173_Calculate();
				
								// This is the same two-step commit that the Changing and Changed
								// callbacks perform: BeforeApplyNewValue runs first, then
								// ApplyNewValue, acting on the value that Calculate just staged
								// with SetNewValue.
								_str_main_reset.BeforeApplyNewValue(this);
				_str_main_reset.ApplyNewValue(this);
				
		}
	}
	
	/// <summary>
	/// Reads the string for the key str_main_reset from the provider's NewValue and only stages it
	/// with SetNewValue, without applying it. If NewValue is null, the null-conditional skips
	/// GetString and null is staged.
	/// </summary>
	private void MainModel_Binding173_Calculate()
	{
var temp=this;
temp._str_main_reset.SetNewValue(temp,

_StringProvider.NewValue?.GetString("str_main_reset"
)

				);
	}
		
	/// <summary>
	/// The method is static, so the model instance is recovered from Parameter. The AddCoercing
	/// call in Increment sets Parameter to this; Owner, Property and CallReason are not read.
	/// </summary>
	private static void MainModel_Binding173_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		// The cast throws InvalidCastException if this handler is registered with a Parameter that
		// is not a MainModel.
		var _Parameter=(MainModel)Parameter;
		// Coercing phase: restages the reset caption from the provider's current NewValue, so the
		// changing and changed phases have a fresh value to commit.
		_Parameter.MainModel_Binding173_Calculate();
	}
		
	private static void MainModel_Binding173_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Changing phase: the first half of committing the caption staged during coercing.
		_Parameter._str_main_reset.BeforeApplyNewValue(_Parameter);
	}
		
	private static void MainModel_Binding173_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Changed phase: completes the commit that the Changing callback began, using the same
		// staged value.
		_Parameter._str_main_reset.ApplyNewValue(_Parameter);
	}
			/// <summary>
			/// Post-decrement makes tempValue the count before the call. A call moving the counter
			/// from 2 to 1 sees 2 and tears the binding down, which mirrors Increment wiring it up
			/// on the move from 1 to 2. Moves from 3 to 2 or from 1 to 0 see 3 or 1 and leave the
			/// registrations alone.
			/// </summary>
			private void MainModel_Binding174_DecrementDependencyCounter()
	{
		var tempValue=MainModel_Binding174_DependencyCounter--;
		if(tempValue==2)
		{
								var temp=this;
						// Each Remove call receives the owner, the handler field and the handle
						// that the matching Add call stored. Together these identify the
						// registration to drop.
						temp._StringProvider.RemoveCoercing(temp,_MainModel_Binding174_Parameter0_Coercing,MainModel_Binding174_Parameter0_Coercing_CallbackHandle,this);
			// Clearing the handle leaves 0 in the field until the next subscribing Increment
			// stores a new one.
			MainModel_Binding174_Parameter0_Coercing_CallbackHandle=0;
									temp._StringProvider.RemoveChanging(temp,_MainModel_Binding174_Parameter0_Changing,MainModel_Binding174_Parameter0_Changing_CallbackHandle,this);
			MainModel_Binding174_Parameter0_Changing_CallbackHandle=0;
									temp._StringProvider.RemoveChanged(temp,_MainModel_Binding174_Parameter0_Changed,MainModel_Binding174_Parameter0_Changed_CallbackHandle,this);
			MainModel_Binding174_Parameter0_Changed_CallbackHandle=0;
						
							var _str_main_eq_preset_customOwner=this;
				// Only properties that report IsReferenceType are written back to DefaultValue.
				// For other properties the last applied caption stays in place after
				// unsubscribing.
				if(_str_main_eq_preset_customOwner._str_main_eq_preset_custom.IsReferenceType)
				{
					// SetValue writes the default directly, bypassing the SetNewValue,
					// BeforeApplyNewValue, ApplyNewValue path that the bindings use while
					// subscribed.
					_str_main_eq_preset_customOwner._str_main_eq_preset_custom.SetValue(_str_main_eq_preset_customOwner,_str_main_eq_preset_customOwner._str_main_eq_preset_custom.DefaultValue);
				}
				
		}
	}
	
	/// <summary>
	/// Uses the same threshold as the other bindings. The count reaching 2 subscribes to
	/// _StringProvider, then immediately stages and commits the str_main_eq_preset_custom string.
	/// </summary>
	private void MainModel_Binding174_IncrementDependencyCounter()
	{
		var temp=++MainModel_Binding174_DependencyCounter;
		if(temp==2)
		{
								var temp3=_StringProvider;
						MainModel_Binding174_Parameter0_Coercing_CallbackHandle=temp3.AddCoercing(this,_MainModel_Binding174_Parameter0_Coercing,this);
						MainModel_Binding174_Parameter0_Changing_CallbackHandle=temp3.AddChanging(this,_MainModel_Binding174_Parameter0_Changing,this);
						MainModel_Binding174_Parameter0_Changed_CallbackHandle=temp3.AddChanged(this,_MainModel_Binding174_Parameter0_Changed,this);
				
								var temp2=this;
						// The callbacks are registered before this first Calculate, so their
						// handles are already stored when the property first receives the
						// provider's string.
						temp2.MainModel_Binding174_Calculate();
				
								_str_main_eq_preset_custom.BeforeApplyNewValue(this);
				_str_main_eq_preset_custom.ApplyNewValue(this);
				
		}
	}
	
	/// <summary>
	/// Looks up the key str_main_eq_preset_custom. Whatever GetString returns, including null, is
	/// staged unchanged, and nothing is committed until the two apply calls run.
	/// </summary>
	private void MainModel_Binding174_Calculate()
	{
var temp=this;
temp._str_main_eq_preset_custom.SetNewValue(temp,

_StringProvider.NewValue?.GetString("str_main_eq_preset_custom"
)

				);
	}
		
	/// <summary>
	/// The provider invokes this during its coercing phase. It recomputes the custom-preset caption
	/// so the later phases commit a current value.
	/// </summary>
	private static void MainModel_Binding174_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		_Parameter.MainModel_Binding174_Calculate();
	}
		
	private static void MainModel_Binding174_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Begins committing the staged custom-preset caption. It is paired with the ApplyNewValue
		// call in the Changed callback.
		_Parameter._str_main_eq_preset_custom.BeforeApplyNewValue(_Parameter);
	}
		
	private static void MainModel_Binding174_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		_Parameter._str_main_eq_preset_custom.ApplyNewValue(_Parameter);
	}
			/// <summary>
			/// Teardown for the surround caption. The three Remove calls run in the same coercing,
			/// changing, changed order used when subscribing, and each is followed by zeroing its
			/// handle.
			/// </summary>
			private void MainModel_Binding175_DecrementDependencyCounter()
	{
		var tempValue=MainModel_Binding175_DependencyCounter--;
		if(tempValue==2)
		{
								var temp=this;
						temp._StringProvider.RemoveCoercing(temp,_MainModel_Binding175_Parameter0_Coercing,MainModel_Binding175_Parameter0_Coercing_CallbackHandle,this);
			MainModel_Binding175_Parameter0_Coercing_CallbackHandle=0;
									temp._StringProvider.RemoveChanging(temp,_MainModel_Binding175_Parameter0_Changing,MainModel_Binding175_Parameter0_Changing_CallbackHandle,this);
			MainModel_Binding175_Parameter0_Changing_CallbackHandle=0;
									temp._StringProvider.RemoveChanged(temp,_MainModel_Binding175_Parameter0_Changed,MainModel_Binding175_Parameter0_Changed_CallbackHandle,this);
			MainModel_Binding175_Parameter0_Changed_CallbackHandle=0;
						
							var _str_main_surroundOwner=this;
				// If this check fails, the surround caption keeps whatever was last applied.
				if(_str_main_surroundOwner._str_main_surround.IsReferenceType)
				{
					_str_main_surroundOwner._str_main_surround.SetValue(_str_main_surroundOwner,_str_main_surroundOwner._str_main_surround.DefaultValue);
				}
				
		}
	}
	
	/// <summary>
	/// Worked case: with the counter at 1, a call makes it 2. Three callbacks are added, Calculate
	/// stages the surround string, and the two apply calls commit it. A further call making it 3
	/// adds nothing more.
	/// </summary>
	private void MainModel_Binding175_IncrementDependencyCounter()
	{
		var temp=++MainModel_Binding175_DependencyCounter;
		if(temp==2)
		{
								var temp3=_StringProvider;
						MainModel_Binding175_Parameter0_Coercing_CallbackHandle=temp3.AddCoercing(this,_MainModel_Binding175_Parameter0_Coercing,this);
						MainModel_Binding175_Parameter0_Changing_CallbackHandle=temp3.AddChanging(this,_MainModel_Binding175_Parameter0_Changing,this);
						MainModel_Binding175_Parameter0_Changed_CallbackHandle=temp3.AddChanged(this,_MainModel_Binding175_Parameter0_Changed,this);
				
								var temp2=this;
						temp2.MainModel_Binding175_Calculate();
				
								_str_main_surround.BeforeApplyNewValue(this);
				_str_main_surround.ApplyNewValue(this);
				
		}
	}
	
	/// <summary>
	/// Stages the provider string for str_main_surround, or null when NewValue is null. The caller
	/// decides when to commit it.
	/// </summary>
	private void MainModel_Binding175_Calculate()
	{
var temp=this;
temp._str_main_surround.SetNewValue(temp,

_StringProvider.NewValue?.GetString("str_main_surround"
)

				);
	}
		
	/// <summary>
	/// Parameter is the model passed as the last Add argument in the surround binding's Increment.
	/// </summary>
	private static void MainModel_Binding175_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		_Parameter.MainModel_Binding175_Calculate();
	}
		
	private static void MainModel_Binding175_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Opens the commit of the surround caption, which the Changed callback then finishes.
		_Parameter._str_main_surround.BeforeApplyNewValue(_Parameter);
	}
		
	private static void MainModel_Binding175_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		_Parameter._str_main_surround.ApplyNewValue(_Parameter);
	}
			/// <summary>
			/// A call moving the counter from 1 to 0 leaves tempValue at 1, so no Remove runs,
			/// because the callbacks were already dropped on the move from 2 to 1.
			/// </summary>
			private void MainModel_Binding176_DecrementDependencyCounter()
	{
		var tempValue=MainModel_Binding176_DependencyCounter--;
		if(tempValue==2)
		{
								var temp=this;
						temp._StringProvider.RemoveCoercing(temp,_MainModel_Binding176_Parameter0_Coercing,MainModel_Binding176_Parameter0_Coercing_CallbackHandle,this);
			MainModel_Binding176_Parameter0_Coercing_CallbackHandle=0;
									temp._StringProvider.RemoveChanging(temp,_MainModel_Binding176_Parameter0_Changing,MainModel_Binding176_Parameter0_Changing_CallbackHandle,this);
			MainModel_Binding176_Parameter0_Changing_CallbackHandle=0;
									temp._StringProvider.RemoveChanged(temp,_MainModel_Binding176_Parameter0_Changed,MainModel_Binding176_Parameter0_Changed_CallbackHandle,this);
			MainModel_Binding176_Parameter0_Changed_CallbackHandle=0;
						
							var _str_main_voiceOwner=this;
				// The voice caption is reset to DefaultValue here only for a reference-typed
				// property. Otherwise the reset is skipped.
				if(_str_main_voiceOwner._str_main_voice.IsReferenceType)
				{
					_str_main_voiceOwner._str_main_voice.SetValue(_str_main_voiceOwner,_str_main_voiceOwner._str_main_voice.DefaultValue);
				}
				
		}
	}
	
	/// <summary>
	/// Subscription for the voice caption, fired only on the call that brings its counter to 2.
	/// </summary>
	private void MainModel_Binding176_IncrementDependencyCounter()
	{
		var temp=++MainModel_Binding176_DependencyCounter;
		if(temp==2)
		{
								var temp3=_StringProvider;
						MainModel_Binding176_Parameter0_Coercing_CallbackHandle=temp3.AddCoercing(this,_MainModel_Binding176_Parameter0_Coercing,this);
						MainModel_Binding176_Parameter0_Changing_CallbackHandle=temp3.AddChanging(this,_MainModel_Binding176_Parameter0_Changing,this);
						MainModel_Binding176_Parameter0_Changed_CallbackHandle=temp3.AddChanged(this,_MainModel_Binding176_Parameter0_Changed,this);
				
								var temp2=this;
						// Gives the voice caption its initial value right after the three
						// registrations succeed.
						temp2.MainModel_Binding176_Calculate();
				
								_str_main_voice.BeforeApplyNewValue(this);
				_str_main_voice.ApplyNewValue(this);
				
		}
	}
	
	/// <summary>
	/// Stages the string for the key str_main_voice. GetString is not called while NewValue is
	/// null.
	/// </summary>
	private void MainModel_Binding176_Calculate()
	{
var temp=this;
temp._str_main_voice.SetNewValue(temp,

_StringProvider.NewValue?.GetString("str_main_voice"
)

				);
	}
		
	private static void MainModel_Binding176_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Recomputes the voice caption from the provider whenever the coercing phase reaches this
		// binding.
		_Parameter.MainModel_Binding176_Calculate();
	}
		
	private static void MainModel_Binding176_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		_Parameter._str_main_voice.BeforeApplyNewValue(_Parameter);
	}
		
	private static void MainModel_Binding176_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Commits the voice caption that was staged in the coercing phase and prepared in the
		// changing phase.
		_Parameter._str_main_voice.ApplyNewValue(_Parameter);
	}
			/// <summary>
			/// Once this block runs, the yes caption no longer follows _StringProvider. A later
			/// Increment that brings the counter back to 2 resubscribes and restages it.
			/// </summary>
			private void MainModel_Binding177_DecrementDependencyCounter()
	{
		var tempValue=MainModel_Binding177_DependencyCounter--;
		if(tempValue==2)
		{
								var temp=this;
						temp._StringProvider.RemoveCoercing(temp,_MainModel_Binding177_Parameter0_Coercing,MainModel_Binding177_Parameter0_Coercing_CallbackHandle,this);
			MainModel_Binding177_Parameter0_Coercing_CallbackHandle=0;
									temp._StringProvider.RemoveChanging(temp,_MainModel_Binding177_Parameter0_Changing,MainModel_Binding177_Parameter0_Changing_CallbackHandle,this);
			MainModel_Binding177_Parameter0_Changing_CallbackHandle=0;
									temp._StringProvider.RemoveChanged(temp,_MainModel_Binding177_Parameter0_Changed,MainModel_Binding177_Parameter0_Changed_CallbackHandle,this);
			MainModel_Binding177_Parameter0_Changed_CallbackHandle=0;
						
							var _str_main_yesOwner=this;
				if(_str_main_yesOwner._str_main_yes.IsReferenceType)
				{
					// The default is written with SetValue on this model as owner, replacing the
					// caption that was last applied.
					_str_main_yesOwner._str_main_yes.SetValue(_str_main_yesOwner,_str_main_yesOwner._str_main_yes.DefaultValue);
				}
				
		}
	}
	
	/// <summary>
	/// Counter rule for the yes caption: only the step from 1 to 2 registers callbacks and commits
	/// the string.
	/// </summary>
	private void MainModel_Binding177_IncrementDependencyCounter()
	{
		var temp=++MainModel_Binding177_DependencyCounter;
		if(temp==2)
		{
								var temp3=_StringProvider;
						MainModel_Binding177_Parameter0_Coercing_CallbackHandle=temp3.AddCoercing(this,_MainModel_Binding177_Parameter0_Coercing,this);
						MainModel_Binding177_Parameter0_Changing_CallbackHandle=temp3.AddChanging(this,_MainModel_Binding177_Parameter0_Changing,this);
						MainModel_Binding177_Parameter0_Changed_CallbackHandle=temp3.AddChanged(this,_MainModel_Binding177_Parameter0_Changed,this);
				
								var temp2=this;
						temp2.MainModel_Binding177_Calculate();
				
								// The commit follows Calculate, so BeforeApplyNewValue sees the
								// freshly staged yes string.
								_str_main_yes.BeforeApplyNewValue(this);
				_str_main_yes.ApplyNewValue(this);
				
		}
	}
	
	/// <summary>
	/// Stages the string for str_main_yes, or null when the provider has no NewValue.
	/// </summary>
	private void MainModel_Binding177_Calculate()
	{
var temp=this;
temp._str_main_yes.SetNewValue(temp,

_StringProvider.NewValue?.GetString("str_main_yes"
)

				);
	}
		
	private static void MainModel_Binding177_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Coercing phase for the yes caption. This restages only; the commit happens in the later
		// phases.
		_Parameter.MainModel_Binding177_Calculate();
	}
		
	private static void MainModel_Binding177_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		_Parameter._str_main_yes.BeforeApplyNewValue(_Parameter);
	}
		
	private static void MainModel_Binding177_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Completes the yes caption's commit, after the Changing callback has run
		// BeforeApplyNewValue.
		_Parameter._str_main_yes.ApplyNewValue(_Parameter);
	}
			/// <summary>
			/// Teardown for the headphones toast text. It runs once, on the call that moves the
			/// counter from 2 to 1.
			/// </summary>
			private void MainModel_Binding178_DecrementDependencyCounter()
	{
		var tempValue=MainModel_Binding178_DependencyCounter--;
		if(tempValue==2)
		{
								var temp=this;
						temp._StringProvider.RemoveCoercing(temp,_MainModel_Binding178_Parameter0_Coercing,MainModel_Binding178_Parameter0_Coercing_CallbackHandle,this);
			MainModel_Binding178_Parameter0_Coercing_CallbackHandle=0;
									temp._StringProvider.RemoveChanging(temp,_MainModel_Binding178_Parameter0_Changing,MainModel_Binding178_Parameter0_Changing_CallbackHandle,this);
			MainModel_Binding178_Parameter0_Changing_CallbackHandle=0;
									temp._StringProvider.RemoveChanged(temp,_MainModel_Binding178_Parameter0_Changed,MainModel_Binding178_Parameter0_Changed_CallbackHandle,this);
			MainModel_Binding178_Parameter0_Changed_CallbackHandle=0;
						
							var _str_toast_headphonesOwner=this;
				// Reference-typed toast text is returned to DefaultValue. Other kinds are left
				// with the value last applied.
				if(_str_toast_headphonesOwner._str_toast_headphones.IsReferenceType)
				{
					_str_toast_headphonesOwner._str_toast_headphones.SetValue(_str_toast_headphonesOwner,_str_toast_headphonesOwner._str_toast_headphones.DefaultValue);
				}
				
		}
	}
	
	/// <summary>
	/// The first Increment that makes the counter 2 wires up the headphones toast text and commits
	/// the provider's current string.
	/// </summary>
	private void MainModel_Binding178_IncrementDependencyCounter()
	{
		var temp=++MainModel_Binding178_DependencyCounter;
		if(temp==2)
		{
								var temp3=_StringProvider;
						MainModel_Binding178_Parameter0_Coercing_CallbackHandle=temp3.AddCoercing(this,_MainModel_Binding178_Parameter0_Coercing,this);
						MainModel_Binding178_Parameter0_Changing_CallbackHandle=temp3.AddChanging(this,_MainModel_Binding178_Parameter0_Changing,this);
						MainModel_Binding178_Parameter0_Changed_CallbackHandle=temp3.AddChanged(this,_MainModel_Binding178_Parameter0_Changed,this);
				
								var temp2=this;
						temp2.MainModel_Binding178_Calculate();
				
								_str_toast_headphones.BeforeApplyNewValue(this);
				_str_toast_headphones.ApplyNewValue(this);
				
		}
	}
	
	/// <summary>
	/// Stages the string for the key str_toast_headphones from the provider's NewValue, or null
	/// when NewValue is null.
	/// </summary>
	private void MainModel_Binding178_Calculate()
	{
var temp=this;
temp._str_toast_headphones.SetNewValue(temp,

_StringProvider.NewValue?.GetString("str_toast_headphones"
)

				);
	}
		
	private static void MainModel_Binding178_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Refreshes the headphones toast text during the provider's coercing phase.
		_Parameter.MainModel_Binding178_Calculate();
	}
		
	private static void MainModel_Binding178_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Prepares to commit the staged headphones toast text.
		_Parameter._str_toast_headphones.BeforeApplyNewValue(_Parameter);
	}
		
	private static void MainModel_Binding178_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		_Parameter._str_toast_headphones.ApplyNewValue(_Parameter);
	}
			/// <summary>
			/// Handles are passed to Remove before being reset to 0, so each removal uses the value
			/// that the matching Add returned.
			/// </summary>
			private void MainModel_Binding179_DecrementDependencyCounter()
	{
		var tempValue=MainModel_Binding179_DependencyCounter--;
		if(tempValue==2)
		{
								var temp=this;
						temp._StringProvider.RemoveCoercing(temp,_MainModel_Binding179_Parameter0_Coercing,MainModel_Binding179_Parameter0_Coercing_CallbackHandle,this);
			MainModel_Binding179_Parameter0_Coercing_CallbackHandle=0;
									temp._StringProvider.RemoveChanging(temp,_MainModel_Binding179_Parameter0_Changing,MainModel_Binding179_Parameter0_Changing_CallbackHandle,this);
			MainModel_Binding179_Parameter0_Changing_CallbackHandle=0;
									temp._StringProvider.RemoveChanged(temp,_MainModel_Binding179_Parameter0_Changed,MainModel_Binding179_Parameter0_Changed_CallbackHandle,this);
			MainModel_Binding179_Parameter0_Changed_CallbackHandle=0;
						
							var _str_toast_line_inputOwner=this;
				if(_str_toast_line_inputOwner._str_toast_line_input.IsReferenceType)
				{
					// Returns the line-input toast text to DefaultValue with SetValue, bypassing
					// the staged-value path.
					_str_toast_line_inputOwner._str_toast_line_input.SetValue(_str_toast_line_inputOwner,_str_toast_line_inputOwner._str_toast_line_input.DefaultValue);
				}
				
		}
	}
	
	/// <summary>
	/// Subscription for the line-input toast text. After registering, it stages with Calculate and
	/// then runs the two-step commit.
	/// </summary>
	private void MainModel_Binding179_IncrementDependencyCounter()
	{
		var temp=++MainModel_Binding179_DependencyCounter;
		if(temp==2)
		{
								var temp3=_StringProvider;
						MainModel_Binding179_Parameter0_Coercing_CallbackHandle=temp3.AddCoercing(this,_MainModel_Binding179_Parameter0_Coercing,this);
						MainModel_Binding179_Parameter0_Changing_CallbackHandle=temp3.AddChanging(this,_MainModel_Binding179_Parameter0_Changing,this);
						MainModel_Binding179_Parameter0_Changed_CallbackHandle=temp3.AddChanged(this,_MainModel_Binding179_Parameter0_Changed,this);
				
								var temp2=this;
						temp2.MainModel_Binding179_Calculate();
				
								_str_toast_line_input.BeforeApplyNewValue(this);
				_str_toast_line_input.ApplyNewValue(this);
				
		}
	}
	
	/// <summary>
	/// Stages the string for the key str_toast_line_input. A null NewValue stages null.
	/// </summary>
	private void MainModel_Binding179_Calculate()
	{
var temp=this;
temp._str_toast_line_input.SetNewValue(temp,

_StringProvider.NewValue?.GetString("str_toast_line_input"
)

				);
	}
		
	private static void MainModel_Binding179_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Coercing phase for the line-input toast text: recomputes the staged string.
		_Parameter.MainModel_Binding179_Calculate();
	}
		
	private static void MainModel_Binding179_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		_Parameter._str_toast_line_input.BeforeApplyNewValue(_Parameter);
	}
		
	private static void MainModel_Binding179_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Finishes committing the line-input toast text once the changing phase has run.
		_Parameter._str_toast_line_input.ApplyNewValue(_Parameter);
	}
			/// <summary>
			/// Last binding in this part: teardown for the mic-input toast text, run when the
			/// counter falls from 2 to 1.
			/// </summary>
			private void MainModel_Binding180_DecrementDependencyCounter()
	{
		var tempValue=MainModel_Binding180_DependencyCounter--;
		if(tempValue==2)
		{
								var temp=this;
						temp._StringProvider.RemoveCoercing(temp,_MainModel_Binding180_Parameter0_Coercing,MainModel_Binding180_Parameter0_Coercing_CallbackHandle,this);
			MainModel_Binding180_Parameter0_Coercing_CallbackHandle=0;
									temp._StringProvider.RemoveChanging(temp,_MainModel_Binding180_Parameter0_Changing,MainModel_Binding180_Parameter0_Changing_CallbackHandle,this);
			MainModel_Binding180_Parameter0_Changing_CallbackHandle=0;
									temp._StringProvider.RemoveChanged(temp,_MainModel_Binding180_Parameter0_Changed,MainModel_Binding180_Parameter0_Changed_CallbackHandle,this);
			MainModel_Binding180_Parameter0_Changed_CallbackHandle=0;
						
							var _str_toast_mic_inputOwner=this;
				if(_str_toast_mic_inputOwner._str_toast_mic_input.IsReferenceType)
				{
					// The mic-input toast text goes back to its DefaultValue only when the
					// property is reference-typed.
					_str_toast_mic_inputOwner._str_toast_mic_input.SetValue(_str_toast_mic_inputOwner,_str_toast_mic_inputOwner._str_toast_mic_input.DefaultValue);
				}
				
		}
	}
	
	/// <summary>
	/// When the counter reaches 2, this registers the three mic-input callbacks and stores their
	/// handles, then stages and commits the current provider string.
	/// </summary>
	private void MainModel_Binding180_IncrementDependencyCounter()
	{
		var temp=++MainModel_Binding180_DependencyCounter;
		if(temp==2)
		{
								var temp3=_StringProvider;
						MainModel_Binding180_Parameter0_Coercing_CallbackHandle=temp3.AddCoercing(this,_MainModel_Binding180_Parameter0_Coercing,this);
						MainModel_Binding180_Parameter0_Changing_CallbackHandle=temp3.AddChanging(this,_MainModel_Binding180_Parameter0_Changing,this);
						MainModel_Binding180_Parameter0_Changed_CallbackHandle=temp3.AddChanged(this,_MainModel_Binding180_Parameter0_Changed,this);
				
								var temp2=this;
						temp2.MainModel_Binding180_Calculate();
				
								_str_toast_mic_input.BeforeApplyNewValue(this);
				_str_toast_mic_input.ApplyNewValue(this);
				
		}
	}
	
	/// <summary>
	/// Stages the string for the key str_toast_mic_input, or null while the provider's NewValue is
	/// null.
	/// </summary>
	private void MainModel_Binding180_Calculate()
	{
var temp=this;
temp._str_toast_mic_input.SetNewValue(temp,

_StringProvider.NewValue?.GetString("str_toast_mic_input"
)

				);
	}
		
	private static void MainModel_Binding180_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Keeps the staged mic-input toast text current during the coercing phase.
		_Parameter.MainModel_Binding180_Calculate();
	}
		
	private static void MainModel_Binding180_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Runs BeforeApplyNewValue for the mic-input toast text, ahead of ApplyNewValue in the
		// Changed callback.
		_Parameter._str_toast_mic_input.BeforeApplyNewValue(_Parameter);
	}
		
	private static void MainModel_Binding180_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter,PropertyHandlerCallReason  CallReason)
	{
		var _Parameter=(MainModel)Parameter;
		// Commits the mic-input toast text, closing the provider's coercing, changing and changed
		// sequence for this binding.
		_Parameter._str_toast_mic_input.ApplyNewValue(_Parameter);
	}
		}
}
#pragma warning restore
