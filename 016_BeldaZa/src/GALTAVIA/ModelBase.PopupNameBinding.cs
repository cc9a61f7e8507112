/*
 * Keeps the string property _MessagePopup_IsVisibleName in step with several boolean *_IsVisible
 * flags. There is one binding per flag, and all of them write the same shared target. Each binding
 * has a dependency counter. Raising it to 3 subscribes coercing, changing and changed callbacks on
 * both the flag and the target, then computes and commits the target once. Lowering it from 3
 * removes those callbacks, zeroes the stored handles and resets a reference-typed target to its
 * default. While subscribed, a coerce on either property reruns the binding's Calculate, and the
 * changing and changed callbacks forward to the target's BeforeApplyNewValue and ApplyNewValue, so
 * each binding clears only the name it wrote itself.
 */
namespace GALTAVIA
{
	using Brinenia.Framework;
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using TALLALIO;
	
	internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
	{

		// ModelBase_Binding73 Binding from
		// ModelBase.DialogBox.NewProfile_IsVisible [System.Boolean]
		// To
		// ModelBase.DialogBox.MessagePopup_IsVisibleName [String]

		private void ModelBase_Binding73_IncrementDependencyCounter()
		{
			// Pre-increment compares the new count, so the subscription work runs only on the step
			// from 2 to 3. Raising the count to 4 or higher does nothing, and reaching 3 again
			// after a decrement subscribes again.
			if (++this.ModelBase_Binding73_DependencyCounter == 3)
			{
				// Each Add call returns a handle that is stored in a field. The matching Remove
				// call needs that same handle, together with the same delegate and owner, to
				// detach this exact registration. The callbacks are appended with
				// CallbackAddPosition.Last, so they run after callbacks already registered on the
				// property.
				this.ModelBase_Binding73_Parameter1_Coercing_CallbackHandle = this._NewProfile_IsVisible.AddCoercing<IPropertyOwner>(this, _ModelBase_Binding73_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding73_Parameter1_Changing_CallbackHandle = this._NewProfile_IsVisible.AddChanging<IPropertyOwner>(this, _ModelBase_Binding73_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding73_Parameter1_Changed_CallbackHandle = this._NewProfile_IsVisible.AddChanged<IPropertyOwner>(this, _ModelBase_Binding73_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				// The target gets callbacks too. A coerce on MessagePopup_IsVisibleName, for
				// example a value written from elsewhere, reruns Calculate, so the binding's rule
				// is applied again to that value.
				this.ModelBase_Binding73_Parameter2_Coercing_CallbackHandle = this._MessagePopup_IsVisibleName.AddCoercing<IPropertyOwner>(this, _ModelBase_Binding73_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding73_Parameter2_Changing_CallbackHandle = this._MessagePopup_IsVisibleName.AddChanging<IPropertyOwner>(this, _ModelBase_Binding73_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding73_Parameter2_Changed_CallbackHandle = this._MessagePopup_IsVisibleName.AddChanged<IPropertyOwner>(this, _ModelBase_Binding73_Parameter2_Changed, this, false, CallbackAddPosition.Last);
				// Callbacks are attached before the first calculation, so later changes are
				// tracked. This call only stages the value with SetNewValue. The two calls after
				// it commit the value in the same Before-then-Apply order that the changing and
				// changed handlers use.
				ModelBase_Binding73_Calculate();
				this._MessagePopup_IsVisibleName.BeforeApplyNewValue(this);
				this._MessagePopup_IsVisibleName.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// Stages a new target value from pending NewValues rather than committed values, so it
		/// sees a change while that change is still being coerced. Example: NewProfile_IsVisible
		/// true gives "NewProfile". If the flag is false and the target is pending "NewProfile",
		/// the target becomes null. If the flag is false and the target holds "EditProfile", it is
		/// left unchanged, so another binding's name survives.
		/// </summary>
		private void ModelBase_Binding73_Calculate()
		{
			this._MessagePopup_IsVisibleName.SetNewValue(
				this,
				_NewProfile_IsVisible.NewValue ? "NewProfile" : _MessagePopup_IsVisibleName.NewValue == "NewProfile" ? null : _MessagePopup_IsVisibleName.NewValue);
		}

		/// <summary>
		/// Runs whenever the source flag is coerced. It recomputes the target's pending value so it
		/// matches the flag's new pending value before anything is committed.
		/// </summary>
		private static void ModelBase_Binding73_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding73_Calculate();
		}

		/// <summary>
		/// The source is about to change, so the target enters the same pre-apply phase. The
		/// changed handler completes that phase.
		/// </summary>
		private static void ModelBase_Binding73_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.BeforeApplyNewValue(p);
		}

		/// <summary>
		/// The source has committed, so the target value staged by Calculate is committed now. It
		/// must follow BeforeApplyNewValue from the changing handler.
		/// </summary>
		private static void ModelBase_Binding73_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.ApplyNewValue(p);
		}

		/// <summary>
		/// Registered on the target itself. When the target is coerced, the binding's rule is
		/// imposed again. Example: if NewProfile_IsVisible is still true, the target is forced back
		/// to "NewProfile".
		/// </summary>
		private static void ModelBase_Binding73_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding73_Calculate();
		}

		/// <summary>
		/// Target-side counterpart of the source changing handler. The target's own change is
		/// routed through BeforeApplyNewValue.
		/// </summary>
		private static void ModelBase_Binding73_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.BeforeApplyNewValue(p);
		}

		/// <summary>
		/// Commits the target after its own change. This pairs with the changing handler just
		/// above.
		/// </summary>
		private static void ModelBase_Binding73_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.ApplyNewValue(p);
		}
		// ModelBase_Binding74 Binding from
		// ModelBase.DialogBox.EditProfile_IsVisible [System.Boolean]
		// To
		// ModelBase.DialogBox.MessagePopup_IsVisibleName [String]

		private void ModelBase_Binding74_DecrementDependencyCounter()
		{
			// Post-decrement compares the old count, so teardown runs only when the count drops
			// from 3 to 2. This mirrors the increment, which subscribes on the step from 2 to 3.
			if (ModelBase_Binding74_DependencyCounter-- == 3)
			{
				// Each Remove call passes the same delegate and handle that were stored at
				// subscription. Each handle is then zeroed, so a zero handle marks a binding with
				// no live callbacks.
				this._EditProfile_IsVisible.RemoveCoercing<IPropertyOwner>(this, _ModelBase_Binding74_Parameter1_Coercing, ModelBase_Binding74_Parameter1_Coercing_CallbackHandle, this, false);
				this.ModelBase_Binding74_Parameter1_Coercing_CallbackHandle = 0;
				this._EditProfile_IsVisible.RemoveChanging<IPropertyOwner>(this, _ModelBase_Binding74_Parameter1_Changing, ModelBase_Binding74_Parameter1_Changing_CallbackHandle, this, false);
				this.ModelBase_Binding74_Parameter1_Changing_CallbackHandle = 0;
				this._EditProfile_IsVisible.RemoveChanged<IPropertyOwner>(this, _ModelBase_Binding74_Parameter1_Changed, ModelBase_Binding74_Parameter1_Changed_CallbackHandle, this, false);
				this.ModelBase_Binding74_Parameter1_Changed_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveCoercing<IPropertyOwner>(this, _ModelBase_Binding74_Parameter2_Coercing, ModelBase_Binding74_Parameter2_Coercing_CallbackHandle, this, false);
				this.ModelBase_Binding74_Parameter2_Coercing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanging<IPropertyOwner>(this, _ModelBase_Binding74_Parameter2_Changing, ModelBase_Binding74_Parameter2_Changing_CallbackHandle, this, false);
				this.ModelBase_Binding74_Parameter2_Changing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanged<IPropertyOwner>(this, _ModelBase_Binding74_Parameter2_Changed, ModelBase_Binding74_Parameter2_Changed_CallbackHandle, this, false);
				this.ModelBase_Binding74_Parameter2_Changed_CallbackHandle = 0;
				// Once detached, a reference-typed target is reset to DefaultValue instead of
				// keeping the last name this binding computed. A value-typed target keeps its
				// current value.
				if (this._MessagePopup_IsVisibleName.IsReferenceType)
				{
					this._MessagePopup_IsVisibleName.SetValue(this, this._MessagePopup_IsVisibleName.DefaultValue);
				}
			}
		}

		private void ModelBase_Binding74_IncrementDependencyCounter()
		{
			// Subscribes only on the step from 2 to 3, following the same threshold rule as
			// Binding73. The callbacks go on EditProfile_IsVisible and the shared target.
			if (++this.ModelBase_Binding74_DependencyCounter == 3)
			{
				// Source-side callbacks. Their handles are kept for RemoveCoercing, RemoveChanging
				// and RemoveChanged in the decrement method above.
				this.ModelBase_Binding74_Parameter1_Coercing_CallbackHandle = this._EditProfile_IsVisible.AddCoercing<IPropertyOwner>(this, _ModelBase_Binding74_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding74_Parameter1_Changing_CallbackHandle = this._EditProfile_IsVisible.AddChanging<IPropertyOwner>(this, _ModelBase_Binding74_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding74_Parameter1_Changed_CallbackHandle = this._EditProfile_IsVisible.AddChanged<IPropertyOwner>(this, _ModelBase_Binding74_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				// Target-side callbacks. They share the target with the other bindings, each
				// registered under its own handles.
				this.ModelBase_Binding74_Parameter2_Coercing_CallbackHandle = this._MessagePopup_IsVisibleName.AddCoercing<IPropertyOwner>(this, _ModelBase_Binding74_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding74_Parameter2_Changing_CallbackHandle = this._MessagePopup_IsVisibleName.AddChanging<IPropertyOwner>(this, _ModelBase_Binding74_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding74_Parameter2_Changed_CallbackHandle = this._MessagePopup_IsVisibleName.AddChanged<IPropertyOwner>(this, _ModelBase_Binding74_Parameter2_Changed, this, false, CallbackAddPosition.Last);
				// The first calculation and its commit, so the target reflects
				// EditProfile_IsVisible as soon as the binding is active.
				ModelBase_Binding74_Calculate();
				this._MessagePopup_IsVisibleName.BeforeApplyNewValue(this);
				this._MessagePopup_IsVisibleName.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// Claims "EditProfile" while the flag is true. When the flag is false, it clears the
		/// target only if the target still holds "EditProfile". Example: the target is "NewProfile"
		/// and EditProfile_IsVisible is false, so the target stays "NewProfile".
		/// </summary>
		private void ModelBase_Binding74_Calculate()
		{
			this._MessagePopup_IsVisibleName.SetNewValue(
				this,
				_EditProfile_IsVisible.NewValue ? "EditProfile" : _MessagePopup_IsVisibleName.NewValue == "EditProfile" ? null : _MessagePopup_IsVisibleName.NewValue);
		}

		/// <summary>
		/// Coercing EditProfile_IsVisible reruns this binding's rule for the target.
		/// </summary>
		private static void ModelBase_Binding74_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding74_Calculate();
		}

		/// <summary>
		/// Starts the target's pre-apply phase while the source changes.
		/// </summary>
		private static void ModelBase_Binding74_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.BeforeApplyNewValue(p);
		}

		/// <summary>
		/// Commits the staged target value after the source commits.
		/// </summary>
		private static void ModelBase_Binding74_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.ApplyNewValue(p);
		}

		/// <summary>
		/// Coercing the target reruns the rule, so an external write cannot displace "EditProfile"
		/// while the flag is true.
		/// </summary>
		private static void ModelBase_Binding74_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding74_Calculate();
		}

		/// <summary>
		/// Pre-apply phase for the target's own change.
		/// </summary>
		private static void ModelBase_Binding74_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.BeforeApplyNewValue(p);
		}

		/// <summary>
		/// Commits the target's own change.
		/// </summary>
		private static void ModelBase_Binding74_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.ApplyNewValue(p);
		}
		// ModelBase_Binding75 Binding from
		// ModelBase.DialogBox.DeleteProfile_IsVisible [System.Boolean]
		// To
		// ModelBase.DialogBox.MessagePopup_IsVisibleName [String]

		private void ModelBase_Binding75_DecrementDependencyCounter()
		{
			// Teardown runs only on the drop from 3 to 2. All six callbacks are removed and their
			// handles zeroed.
			if (ModelBase_Binding75_DependencyCounter-- == 3)
			{
				this._DeleteProfile_IsVisible.RemoveCoercing<IPropertyOwner>(this, _ModelBase_Binding75_Parameter1_Coercing, ModelBase_Binding75_Parameter1_Coercing_CallbackHandle, this, false);
				this.ModelBase_Binding75_Parameter1_Coercing_CallbackHandle = 0;
				this._DeleteProfile_IsVisible.RemoveChanging<IPropertyOwner>(this, _ModelBase_Binding75_Parameter1_Changing, ModelBase_Binding75_Parameter1_Changing_CallbackHandle, this, false);
				this.ModelBase_Binding75_Parameter1_Changing_CallbackHandle = 0;
				this._DeleteProfile_IsVisible.RemoveChanged<IPropertyOwner>(this, _ModelBase_Binding75_Parameter1_Changed, ModelBase_Binding75_Parameter1_Changed_CallbackHandle, this, false);
				this.ModelBase_Binding75_Parameter1_Changed_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveCoercing<IPropertyOwner>(this, _ModelBase_Binding75_Parameter2_Coercing, ModelBase_Binding75_Parameter2_Coercing_CallbackHandle, this, false);
				this.ModelBase_Binding75_Parameter2_Coercing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanging<IPropertyOwner>(this, _ModelBase_Binding75_Parameter2_Changing, ModelBase_Binding75_Parameter2_Changing_CallbackHandle, this, false);
				this.ModelBase_Binding75_Parameter2_Changing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanged<IPropertyOwner>(this, _ModelBase_Binding75_Parameter2_Changed, ModelBase_Binding75_Parameter2_Changed_CallbackHandle, this, false);
				this.ModelBase_Binding75_Parameter2_Changed_CallbackHandle = 0;
				// After detaching, a reference-typed target goes back to DefaultValue.
				if (this._MessagePopup_IsVisibleName.IsReferenceType)
				{
					this._MessagePopup_IsVisibleName.SetValue(this, this._MessagePopup_IsVisibleName.DefaultValue);
				}
			}
		}

		private void ModelBase_Binding75_IncrementDependencyCounter()
		{
			// Subscribes when the count first reaches 3, then computes and commits the target from
			// DeleteProfile_IsVisible.
			if (++this.ModelBase_Binding75_DependencyCounter == 3)
			{
				this.ModelBase_Binding75_Parameter1_Coercing_CallbackHandle = this._DeleteProfile_IsVisible.AddCoercing<IPropertyOwner>(this, _ModelBase_Binding75_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding75_Parameter1_Changing_CallbackHandle = this._DeleteProfile_IsVisible.AddChanging<IPropertyOwner>(this, _ModelBase_Binding75_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding75_Parameter1_Changed_CallbackHandle = this._DeleteProfile_IsVisible.AddChanged<IPropertyOwner>(this, _ModelBase_Binding75_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding75_Parameter2_Coercing_CallbackHandle = this._MessagePopup_IsVisibleName.AddCoercing<IPropertyOwner>(this, _ModelBase_Binding75_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding75_Parameter2_Changing_CallbackHandle = this._MessagePopup_IsVisibleName.AddChanging<IPropertyOwner>(this, _ModelBase_Binding75_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding75_Parameter2_Changed_CallbackHandle = this._MessagePopup_IsVisibleName.AddChanged<IPropertyOwner>(this, _ModelBase_Binding75_Parameter2_Changed, this, false, CallbackAddPosition.Last);
				// Calculate stages the value. BeforeApplyNewValue and ApplyNewValue then commit
				// it, in that order.
				ModelBase_Binding75_Calculate();
				this._MessagePopup_IsVisibleName.BeforeApplyNewValue(this);
				this._MessagePopup_IsVisibleName.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// Claims "DeleteProfile" while the flag is true. When the flag turns false, it gives the
		/// target back as null only if it still reads "DeleteProfile". Any other pending name is
		/// kept.
		/// </summary>
		private void ModelBase_Binding75_Calculate()
		{
			this._MessagePopup_IsVisibleName.SetNewValue(
				this,
				_DeleteProfile_IsVisible.NewValue ? "DeleteProfile" : _MessagePopup_IsVisibleName.NewValue == "DeleteProfile" ? null : _MessagePopup_IsVisibleName.NewValue);
		}

		/// <summary>
		/// Coercing the source recomputes the target.
		/// </summary>
		private static void ModelBase_Binding75_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding75_Calculate();
		}

		/// <summary>
		/// The source is changing, so the target enters its pre-apply step.
		/// </summary>
		private static void ModelBase_Binding75_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.BeforeApplyNewValue(p);
		}

		/// <summary>
		/// The source has changed, so the target commits its staged value.
		/// </summary>
		private static void ModelBase_Binding75_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.ApplyNewValue(p);
		}

		/// <summary>
		/// Coercing the target reapplies the DeleteProfile rule.
		/// </summary>
		private static void ModelBase_Binding75_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding75_Calculate();
		}

		/// <summary>
		/// Pre-apply step for the target's own change.
		/// </summary>
		private static void ModelBase_Binding75_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.BeforeApplyNewValue(p);
		}

		/// <summary>
		/// Commit step for the target's own change.
		/// </summary>
		private static void ModelBase_Binding75_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.ApplyNewValue(p);
		}
		// ModelBase_Binding76 Binding from
		// ModelBase.DialogBox.ResetProfile_IsVisible [System.Boolean]
		// To
		// ModelBase.DialogBox.MessagePopup_IsVisibleName [String]

		private void ModelBase_Binding76_DecrementDependencyCounter()
		{
			// Post-decrement check. Only the transition from 3 to 2 detaches the
			// ResetProfile_IsVisible and target callbacks.
			if (ModelBase_Binding76_DependencyCounter-- == 3)
			{
				this._ResetProfile_IsVisible.RemoveCoercing<IPropertyOwner>(this, _ModelBase_Binding76_Parameter1_Coercing, ModelBase_Binding76_Parameter1_Coercing_CallbackHandle, this, false);
				this.ModelBase_Binding76_Parameter1_Coercing_CallbackHandle = 0;
				this._ResetProfile_IsVisible.RemoveChanging<IPropertyOwner>(this, _ModelBase_Binding76_Parameter1_Changing, ModelBase_Binding76_Parameter1_Changing_CallbackHandle, this, false);
				this.ModelBase_Binding76_Parameter1_Changing_CallbackHandle = 0;
				this._ResetProfile_IsVisible.RemoveChanged<IPropertyOwner>(this, _ModelBase_Binding76_Parameter1_Changed, ModelBase_Binding76_Parameter1_Changed_CallbackHandle, this, false);
				this.ModelBase_Binding76_Parameter1_Changed_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveCoercing<IPropertyOwner>(this, _ModelBase_Binding76_Parameter2_Coercing, ModelBase_Binding76_Parameter2_Coercing_CallbackHandle, this, false);
				this.ModelBase_Binding76_Parameter2_Coercing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanging<IPropertyOwner>(this, _ModelBase_Binding76_Parameter2_Changing, ModelBase_Binding76_Parameter2_Changing_CallbackHandle, this, false);
				this.ModelBase_Binding76_Parameter2_Changing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanged<IPropertyOwner>(this, _ModelBase_Binding76_Parameter2_Changed, ModelBase_Binding76_Parameter2_Changed_CallbackHandle, this, false);
				this.ModelBase_Binding76_Parameter2_Changed_CallbackHandle = 0;
				// A reference-typed target is reset to DefaultValue once this binding stops
				// updating it.
				if (this._MessagePopup_IsVisibleName.IsReferenceType)
				{
					this._MessagePopup_IsVisibleName.SetValue(this, this._MessagePopup_IsVisibleName.DefaultValue);
				}
			}
		}

		private void ModelBase_Binding76_IncrementDependencyCounter()
		{
			// Subscribes on reaching 3, then performs the first compute and commit from
			// ResetProfile_IsVisible.
			if (++this.ModelBase_Binding76_DependencyCounter == 3)
			{
				this.ModelBase_Binding76_Parameter1_Coercing_CallbackHandle = this._ResetProfile_IsVisible.AddCoercing<IPropertyOwner>(this, _ModelBase_Binding76_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding76_Parameter1_Changing_CallbackHandle = this._ResetProfile_IsVisible.AddChanging<IPropertyOwner>(this, _ModelBase_Binding76_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding76_Parameter1_Changed_CallbackHandle = this._ResetProfile_IsVisible.AddChanged<IPropertyOwner>(this, _ModelBase_Binding76_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding76_Parameter2_Coercing_CallbackHandle = this._MessagePopup_IsVisibleName.AddCoercing<IPropertyOwner>(this, _ModelBase_Binding76_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding76_Parameter2_Changing_CallbackHandle = this._MessagePopup_IsVisibleName.AddChanging<IPropertyOwner>(this, _ModelBase_Binding76_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				this.ModelBase_Binding76_Parameter2_Changed_CallbackHandle = this._MessagePopup_IsVisibleName.AddChanged<IPropertyOwner>(this, _ModelBase_Binding76_Parameter2_Changed, this, false, CallbackAddPosition.Last);
				// Stages the value and then commits it, so the target is correct before any change
				// event arrives.
				ModelBase_Binding76_Calculate();
				this._MessagePopup_IsVisibleName.BeforeApplyNewValue(this);
				this._MessagePopup_IsVisibleName.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// Writes "ResetProfile" while the flag is true. When the flag is false, it writes null
		/// only over its own "ResetProfile". For example, a pending "DeleteProfile" passes through
		/// unchanged.
		/// </summary>
		private void ModelBase_Binding76_Calculate()
		{
			this._MessagePopup_IsVisibleName.SetNewValue(
				this,
				_ResetProfile_IsVisible.NewValue ? "ResetProfile" : _MessagePopup_IsVisibleName.NewValue == "ResetProfile" ? null : _MessagePopup_IsVisibleName.NewValue);
		}

		/// <summary>
		/// Coercing ResetProfile_IsVisible recomputes the target.
		/// </summary>
		private static void ModelBase_Binding76_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding76_Calculate();
		}

		/// <summary>
		/// Target pre-apply step while the source changes.
		/// </summary>
		private static void ModelBase_Binding76_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.BeforeApplyNewValue(p);
		}

		/// <summary>
		/// Target commit step after the source changes.
		/// </summary>
		private static void ModelBase_Binding76_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.ApplyNewValue(p);
		}

		/// <summary>
		/// Coercing the target reruns the ResetProfile rule on it.
		/// </summary>
		private static void ModelBase_Binding76_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding76_Calculate();
		}

		/// <summary>
		/// Pre-apply step for the target's own change.
		/// </summary>
		private static void ModelBase_Binding76_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.BeforeApplyNewValue(p);
		}

		/// <summary>
		/// Commit step for the target's own change.
		/// </summary>
		private static void ModelBase_Binding76_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase p = (ModelBase)Parameter;
			p._MessagePopup_IsVisibleName.ApplyNewValue(p);
		}
		// ModelBase_Binding77 Binding from
		// ModelBase.DialogBox.ResetAll_IsVisible [System.Boolean]
		// To
		// ModelBase.DialogBox.MessagePopup_IsVisibleName [String]

		private void ModelBase_Binding77_DecrementDependencyCounter()
		{
			// Old-value comparison, so teardown runs only on the drop from 3 to 2. The
			// ResetAll_IsVisible and target callbacks are removed by their stored handles.
			if (ModelBase_Binding77_DependencyCounter-- == 3)
			{
				// Each handle is zeroed right after its Remove call. The handle fields then show
				// which registrations are still live.
				this._ResetAll_IsVisible.RemoveCoercing<IPropertyOwner>(this, _ModelBase_Binding77_Parameter1_Coercing, ModelBase_Binding77_Parameter1_Coercing_CallbackHandle, this, false);
				this.ModelBase_Binding77_Parameter1_Coercing_CallbackHandle = 0;
				this._ResetAll_IsVisible.RemoveChanging<IPropertyOwner>(this, _ModelBase_Binding77_Parameter1_Changing, ModelBase_Binding77_Parameter1_Changing_CallbackHandle, this, false);
				this.ModelBase_Binding77_Parameter1_Changing_CallbackHandle = 0;
				this._ResetAll_IsVisible.RemoveChanged<IPropertyOwner>(this, _ModelBase_Binding77_Parameter1_Changed, ModelBase_Binding77_Parameter1_Changed_CallbackHandle, this, false);
				this.ModelBase_Binding77_Parameter1_Changed_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveCoercing<IPropertyOwner>(this, _ModelBase_Binding77_Parameter2_Coercing, ModelBase_Binding77_Parameter2_Coercing_CallbackHandle, this, false);
				this.ModelBase_Binding77_Parameter2_Coercing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanging<IPropertyOwner>(this, _ModelBase_Binding77_Parameter2_Changing, ModelBase_Binding77_Parameter2_Changing_CallbackHandle, this, false);
				this.ModelBase_Binding77_Parameter2_Changing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanged<IPropertyOwner>(this, _ModelBase_Binding77_Parameter2_Changed, ModelBase_Binding77_Parameter2_Changed_CallbackHandle, this, false);
				this.ModelBase_Binding77_Parameter2_Changed_CallbackHandle = 0;
				// After detaching, a reference-typed target is set back to DefaultValue rather
				// than keeping the last computed name.
				if (this._MessagePopup_IsVisibleName.IsReferenceType)
				{
					this._MessagePopup_IsVisibleName.SetValue(this, this._MessagePopup_IsVisibleName.DefaultValue);
				}
			}
		}
	}
}
