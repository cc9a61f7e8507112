/*
 * Keeps several ModelBase properties in step through hand-written bindings. Two pairs of bindings
 * copy values both ways between a dialog's cancel click and the message popup's close click, and
 * two bindings derive an OK-button enabled flag from entered text and the profile list. Each
 * binding counts its dependents, and when the count reaches its threshold it subscribes coercing,
 * changing and changed handlers on its sources, computes the target once and applies it. Where a
 * matching decrement is shown, it unsubscribes at that same threshold. The static handlers get the
 * ModelBase back through their Parameter argument and forward each phase of a source change to the
 * target, so increment and decrement calls must stay paired for the stored handles to stay valid.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using Brinenia.Framework;

namespace GALTAVIA
{
	#pragma warning disable CS0169

	internal partial class ModelBase
	{
		private const bool ModelBase_Binding55_NoFastCall = false;
		/// <summary>
		/// Counts requests for Binding55. The pre-increment attaches handlers only on the step from
		/// 1 to 2: 0→1 does nothing, 1→2 subscribes, and 2→3 does nothing, so later increments
		/// never register a second set of handlers.
		/// </summary>
		private void ModelBase_Binding55_IncrementDependencyCounter()
		{
			if (++ModelBase_Binding55_DependencyCounter == 2)
			{
				// All three phases are hooked on the single source,
				// _MessagePopupCloseButton_Click, and each returned handle is kept so a later
				// removal can pass it back.
				ModelBase_Binding55_Parameter0_Coercing_CallbackHandle = _MessagePopupCloseButton_Click.AddCoercing(this, _ModelBase_Binding55_Parameter0_Coercing, this, ModelBase_Binding55_NoFastCall);
				ModelBase_Binding55_Parameter0_Changing_CallbackHandle = _MessagePopupCloseButton_Click.AddChanging(this, _ModelBase_Binding55_Parameter0_Changing, this, ModelBase_Binding55_NoFastCall);
				ModelBase_Binding55_Parameter0_Changed_CallbackHandle = _MessagePopupCloseButton_Click.AddChanged(this, _ModelBase_Binding55_Parameter0_Changed, this, ModelBase_Binding55_NoFastCall);
				// Right after subscribing, the target is computed and pushed through before-apply
				// and apply, so it takes the source's current value now rather than at the
				// source's next change.
				ModelBase_Binding55_Calculate();
				_NewProfileCancel_Click.BeforeApplyNewValue(this);
				_NewProfileCancel_Click.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// Reads the source's pending NewValue, so during a source change the target is staged with
		/// the value about to be committed rather than the old one.
		/// </summary>
		private void ModelBase_Binding55_Calculate()
		{
			_NewProfileCancel_Click.SetNewValue(this, _MessagePopupCloseButton_Click.NewValue);
		}

		/// <summary>
		/// Runs while the source's new value is being coerced. Parameter is the ModelBase passed as
		/// `this` at registration, cast back so the static handler can reach the instance's
		/// Calculate.
		/// </summary>
		static void ModelBase_Binding55_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding55_Calculate();
		}

		/// <summary>
		/// Mirrors the source's changing phase, so the target enters its before-apply step together
		/// with the source.
		/// </summary>
		static void ModelBase_Binding55_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._NewProfileCancel_Click.BeforeApplyNewValue((ModelBase)Parameter);
		}

		/// <summary>
		/// Commits the target's staged value when the source's change is committed.
		/// </summary>
		static void ModelBase_Binding55_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._NewProfileCancel_Click.ApplyNewValue((ModelBase)Parameter);
		}

		/// <summary>
		/// The post-decrement compares the old count, so handlers come off only on the step from 2
		/// to 1, the same boundary where the increment attached them. Decrements from higher counts
		/// just lower the counter.
		/// </summary>
		private void ModelBase_Binding56_DecrementDependencyCounter()
		{
			if (ModelBase_Binding56_DependencyCounter-- == 2)
			{
				_NewProfileCancel_Click.RemoveCoercing(this, _ModelBase_Binding56_Parameter0_Coercing, ModelBase_Binding56_Parameter0_Coercing_CallbackHandle, this);
				// Each handle is zeroed once its handler is removed, and a fresh handle is stored
				// on the next subscription.
				ModelBase_Binding56_Parameter0_Coercing_CallbackHandle = 0;
				_NewProfileCancel_Click.RemoveChanging(this, _ModelBase_Binding56_Parameter0_Changing, ModelBase_Binding56_Parameter0_Changing_CallbackHandle, this);
				ModelBase_Binding56_Parameter0_Changing_CallbackHandle = 0;
				_NewProfileCancel_Click.RemoveChanged(this, _ModelBase_Binding56_Parameter0_Changed, ModelBase_Binding56_Parameter0_Changed_CallbackHandle, this);
				ModelBase_Binding56_Parameter0_Changed_CallbackHandle = 0;
			}
		}

		private const bool ModelBase_Binding56_NoFastCall = false;
		/// <summary>
		/// Binding56 runs opposite to Binding55: it watches _NewProfileCancel_Click and writes into
		/// _MessagePopupCloseButton_Click. With both attached, a new value on either property is
		/// copied to the other.
		/// </summary>
		private void ModelBase_Binding56_IncrementDependencyCounter()
		{
			if (++ModelBase_Binding56_DependencyCounter == 2)
			{
				ModelBase_Binding56_Parameter0_Coercing_CallbackHandle = _NewProfileCancel_Click.AddCoercing(this, _ModelBase_Binding56_Parameter0_Coercing, this, ModelBase_Binding56_NoFastCall);
				ModelBase_Binding56_Parameter0_Changing_CallbackHandle = _NewProfileCancel_Click.AddChanging(this, _ModelBase_Binding56_Parameter0_Changing, this, ModelBase_Binding56_NoFastCall);
				ModelBase_Binding56_Parameter0_Changed_CallbackHandle = _NewProfileCancel_Click.AddChanged(this, _ModelBase_Binding56_Parameter0_Changed, this, ModelBase_Binding56_NoFastCall);
				// The initial compute and apply give _MessagePopupCloseButton_Click the current
				// value of _NewProfileCancel_Click as soon as the binding attaches.
				ModelBase_Binding56_Calculate();
				_MessagePopupCloseButton_Click.BeforeApplyNewValue(this);
				_MessagePopupCloseButton_Click.ApplyNewValue(this);
			}
		}

		private void ModelBase_Binding56_Calculate()
		{
			_MessagePopupCloseButton_Click.SetNewValue(this, _NewProfileCancel_Click.NewValue);
		}

		static void ModelBase_Binding56_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding56_Calculate();
		}

		static void ModelBase_Binding56_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._MessagePopupCloseButton_Click.BeforeApplyNewValue((ModelBase)Parameter);
		}

		static void ModelBase_Binding56_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._MessagePopupCloseButton_Click.ApplyNewValue((ModelBase)Parameter);
		}

		/// <summary>
		/// Binding57 has two sources, so its threshold is 3. Handlers on both the profile list and
		/// the alias text come off only when the count falls from 3 to 2.
		/// </summary>
		private void ModelBase_Binding57_DecrementDependencyCounter()
		{
			if (ModelBase_Binding57_DependencyCounter-- == 3)
			{
				_MainProfileMenu_ItemsSource.RemoveCoercing(this, _ModelBase_Binding57_Parameter1_Coercing, ModelBase_Binding57_Parameter1_Coercing_CallbackHandle, this);
				ModelBase_Binding57_Parameter1_Coercing_CallbackHandle = 0;
				_MainProfileMenu_ItemsSource.RemoveChanging(this, _ModelBase_Binding57_Parameter1_Changing, ModelBase_Binding57_Parameter1_Changing_CallbackHandle, this);
				ModelBase_Binding57_Parameter1_Changing_CallbackHandle = 0;
				_MainProfileMenu_ItemsSource.RemoveChanged(this, _ModelBase_Binding57_Parameter1_Changed, ModelBase_Binding57_Parameter1_Changed_CallbackHandle, this);
				ModelBase_Binding57_Parameter1_Changed_CallbackHandle = 0;
				_NewProfileAlias_Text.RemoveCoercing(this, _ModelBase_Binding57_Parameter2_Coercing, ModelBase_Binding57_Parameter2_Coercing_CallbackHandle, this);
				ModelBase_Binding57_Parameter2_Coercing_CallbackHandle = 0;
				_NewProfileAlias_Text.RemoveChanging(this, _ModelBase_Binding57_Parameter2_Changing, ModelBase_Binding57_Parameter2_Changing_CallbackHandle, this);
				ModelBase_Binding57_Parameter2_Changing_CallbackHandle = 0;
				_NewProfileAlias_Text.RemoveChanged(this, _ModelBase_Binding57_Parameter2_Changed, ModelBase_Binding57_Parameter2_Changed_CallbackHandle, this);
				ModelBase_Binding57_Parameter2_Changed_CallbackHandle = 0;
				// After unsubscribing, a reference-typed target is set back to its DefaultValue. A
				// value-typed target keeps the last value computed for it.
				if (_NewProfileOk_IsEnabled.IsReferenceType)
					_NewProfileOk_IsEnabled.SetValue(this, _NewProfileOk_IsEnabled.DefaultValue);
			}
		}

		private const bool ModelBase_Binding57_NoFastCall = false;
		/// <summary>
		/// Handlers are attached on the increment from 2 to 3. Counts of 0→1 and 1→2 only raise the
		/// counter.
		/// </summary>
		private void ModelBase_Binding57_IncrementDependencyCounter()
		{
			if (++ModelBase_Binding57_DependencyCounter == 3)
			{
				// Both sources get all three phases, so a change to either the profile list or the
				// alias text recomputes and commits the OK flag.
				ModelBase_Binding57_Parameter1_Coercing_CallbackHandle = _MainProfileMenu_ItemsSource.AddCoercing(this, _ModelBase_Binding57_Parameter1_Coercing, this, ModelBase_Binding57_NoFastCall);
				ModelBase_Binding57_Parameter1_Changing_CallbackHandle = _MainProfileMenu_ItemsSource.AddChanging(this, _ModelBase_Binding57_Parameter1_Changing, this, ModelBase_Binding57_NoFastCall);
				ModelBase_Binding57_Parameter1_Changed_CallbackHandle = _MainProfileMenu_ItemsSource.AddChanged(this, _ModelBase_Binding57_Parameter1_Changed, this, ModelBase_Binding57_NoFastCall);
				ModelBase_Binding57_Parameter2_Coercing_CallbackHandle = _NewProfileAlias_Text.AddCoercing(this, _ModelBase_Binding57_Parameter2_Coercing, this, ModelBase_Binding57_NoFastCall);
				ModelBase_Binding57_Parameter2_Changing_CallbackHandle = _NewProfileAlias_Text.AddChanging(this, _ModelBase_Binding57_Parameter2_Changing, this, ModelBase_Binding57_NoFastCall);
				ModelBase_Binding57_Parameter2_Changed_CallbackHandle = _NewProfileAlias_Text.AddChanged(this, _ModelBase_Binding57_Parameter2_Changed, this, ModelBase_Binding57_NoFastCall);
				// Computing once here sets the flag from the current text and list as soon as the
				// binding attaches.
				ModelBase_Binding57_Calculate();
				_NewProfileOk_IsEnabled.BeforeApplyNewValue(this);
				_NewProfileOk_IsEnabled.ApplyNewValue(this);
			}
		}

		private void ModelBase_Binding57_Calculate()
		{
			// OK is enabled only if the alias text is non-empty and no item's Alias equals it
			// after ToLower on both sides. With text "Home" and aliases "home","work", the Any
			// call finds "home" and the result is false. With text "Gym", Any finds nothing and
			// the result is true. Empty text short-circuits, so the list is not scanned. ToLower
			// and Any are called directly on the text, the list and each Alias, so these are
			// expected to be non-null.
			_NewProfileOk_IsEnabled.SetNewValue(this, _NewProfileAlias_Text.NewValue != "" && !_MainProfileMenu_ItemsSource.NewValue.Any(a => a.Alias.ToLower() == _NewProfileAlias_Text.NewValue.ToLower()));
		}

		/// <summary>
		/// The Parameter1 handlers serve the profile-list source and share Calculate and the apply
		/// steps with the text handlers.
		/// </summary>
		static void ModelBase_Binding57_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding57_Calculate();
		}

		static void ModelBase_Binding57_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._NewProfileOk_IsEnabled.BeforeApplyNewValue((ModelBase)Parameter);
		}

		static void ModelBase_Binding57_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._NewProfileOk_IsEnabled.ApplyNewValue((ModelBase)Parameter);
		}

		/// <summary>
		/// The Parameter2 handlers serve the alias text, so typing recomputes the flag during
		/// coercion of the text's pending value.
		/// </summary>
		static void ModelBase_Binding57_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding57_Calculate();
		}

		static void ModelBase_Binding57_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._NewProfileOk_IsEnabled.BeforeApplyNewValue((ModelBase)Parameter);
		}

		static void ModelBase_Binding57_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._NewProfileOk_IsEnabled.ApplyNewValue((ModelBase)Parameter);
		}

		/// <summary>
		/// Binding58 copies _MessagePopupCloseButton_Click into _EditProfileCancel_Click. When it
		/// detaches on the step from 2 to 1, it also resets the target to its default if that
		/// target is reference-typed.
		/// </summary>
		private void ModelBase_Binding58_DecrementDependencyCounter()
		{
			if (ModelBase_Binding58_DependencyCounter-- == 2)
			{
				_MessagePopupCloseButton_Click.RemoveCoercing(this, _ModelBase_Binding58_Parameter0_Coercing, ModelBase_Binding58_Parameter0_Coercing_CallbackHandle, this);
				ModelBase_Binding58_Parameter0_Coercing_CallbackHandle = 0;
				_MessagePopupCloseButton_Click.RemoveChanging(this, _ModelBase_Binding58_Parameter0_Changing, ModelBase_Binding58_Parameter0_Changing_CallbackHandle, this);
				ModelBase_Binding58_Parameter0_Changing_CallbackHandle = 0;
				_MessagePopupCloseButton_Click.RemoveChanged(this, _ModelBase_Binding58_Parameter0_Changed, ModelBase_Binding58_Parameter0_Changed_CallbackHandle, this);
				ModelBase_Binding58_Parameter0_Changed_CallbackHandle = 0;
				if (_EditProfileCancel_Click.IsReferenceType)
					_EditProfileCancel_Click.SetValue(this, _EditProfileCancel_Click.DefaultValue);
			}
		}

		private const bool ModelBase_Binding58_NoFastCall = false;
		/// <summary>
		/// Attaches to _MessagePopupCloseButton_Click on the step from 1 to 2, the same source
		/// Binding55 uses. Each binding keeps its own handles and counter.
		/// </summary>
		private void ModelBase_Binding58_IncrementDependencyCounter()
		{
			if (++ModelBase_Binding58_DependencyCounter == 2)
			{
				ModelBase_Binding58_Parameter0_Coercing_CallbackHandle = _MessagePopupCloseButton_Click.AddCoercing(this, _ModelBase_Binding58_Parameter0_Coercing, this, ModelBase_Binding58_NoFastCall);
				ModelBase_Binding58_Parameter0_Changing_CallbackHandle = _MessagePopupCloseButton_Click.AddChanging(this, _ModelBase_Binding58_Parameter0_Changing, this, ModelBase_Binding58_NoFastCall);
				ModelBase_Binding58_Parameter0_Changed_CallbackHandle = _MessagePopupCloseButton_Click.AddChanged(this, _ModelBase_Binding58_Parameter0_Changed, this, ModelBase_Binding58_NoFastCall);
				// The initial compute and apply bring _EditProfileCancel_Click in line with the
				// popup close click right away.
				ModelBase_Binding58_Calculate();
				_EditProfileCancel_Click.BeforeApplyNewValue(this);
				_EditProfileCancel_Click.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// Copies the popup's pending NewValue, so the edit dialog's cancel click is staged with
		/// the value being committed.
		/// </summary>
		private void ModelBase_Binding58_Calculate()
		{
			_EditProfileCancel_Click.SetNewValue(this, _MessagePopupCloseButton_Click.NewValue);
		}

		static void ModelBase_Binding58_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding58_Calculate();
		}

		static void ModelBase_Binding58_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._EditProfileCancel_Click.BeforeApplyNewValue((ModelBase)Parameter);
		}

		static void ModelBase_Binding58_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._EditProfileCancel_Click.ApplyNewValue((ModelBase)Parameter);
		}

		/// <summary>
		/// Binding59 detaches from _EditProfileCancel_Click on the step from 2 to 1. Unlike
		/// Binding58's detach, it leaves the value of _MessagePopupCloseButton_Click as it is.
		/// </summary>
		private void ModelBase_Binding59_DecrementDependencyCounter()
		{
			if (ModelBase_Binding59_DependencyCounter-- == 2)
			{
				_EditProfileCancel_Click.RemoveCoercing(this, _ModelBase_Binding59_Parameter0_Coercing, ModelBase_Binding59_Parameter0_Coercing_CallbackHandle, this);
				ModelBase_Binding59_Parameter0_Coercing_CallbackHandle = 0;
				_EditProfileCancel_Click.RemoveChanging(this, _ModelBase_Binding59_Parameter0_Changing, ModelBase_Binding59_Parameter0_Changing_CallbackHandle, this);
				ModelBase_Binding59_Parameter0_Changing_CallbackHandle = 0;
				_EditProfileCancel_Click.RemoveChanged(this, _ModelBase_Binding59_Parameter0_Changed, ModelBase_Binding59_Parameter0_Changed_CallbackHandle, this);
				ModelBase_Binding59_Parameter0_Changed_CallbackHandle = 0;
			}
		}

		private const bool ModelBase_Binding59_NoFastCall = false;
		/// <summary>
		/// Binding59 runs opposite to Binding58. With both attached, the edit dialog's cancel click
		/// and the popup close click follow each other.
		/// </summary>
		private void ModelBase_Binding59_IncrementDependencyCounter()
		{
			if (++ModelBase_Binding59_DependencyCounter == 2)
			{
				ModelBase_Binding59_Parameter0_Coercing_CallbackHandle = _EditProfileCancel_Click.AddCoercing(this, _ModelBase_Binding59_Parameter0_Coercing, this, ModelBase_Binding59_NoFastCall);
				ModelBase_Binding59_Parameter0_Changing_CallbackHandle = _EditProfileCancel_Click.AddChanging(this, _ModelBase_Binding59_Parameter0_Changing, this, ModelBase_Binding59_NoFastCall);
				ModelBase_Binding59_Parameter0_Changed_CallbackHandle = _EditProfileCancel_Click.AddChanged(this, _ModelBase_Binding59_Parameter0_Changed, this, ModelBase_Binding59_NoFastCall);
				ModelBase_Binding59_Calculate();
				_MessagePopupCloseButton_Click.BeforeApplyNewValue(this);
				_MessagePopupCloseButton_Click.ApplyNewValue(this);
			}
		}

		private void ModelBase_Binding59_Calculate()
		{
			// Writes the pending cancel-click value into the popup close click. The Changing and
			// Changed handlers below then commit it in step with the source.
			_MessagePopupCloseButton_Click.SetNewValue(this, _EditProfileCancel_Click.NewValue);
		}

		static void ModelBase_Binding59_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding59_Calculate();
		}

		static void ModelBase_Binding59_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._MessagePopupCloseButton_Click.BeforeApplyNewValue((ModelBase)Parameter);
		}

		static void ModelBase_Binding59_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._MessagePopupCloseButton_Click.ApplyNewValue((ModelBase)Parameter);
		}

		/// <summary>
		/// Binding60 is the edit-dialog counterpart of Binding57. Handlers come off its two sources
		/// when the count falls from 3 to 2.
		/// </summary>
		private void ModelBase_Binding60_DecrementDependencyCounter()
		{
			if (ModelBase_Binding60_DependencyCounter-- == 3)
			{
				_MainProfileMenu_ItemsSource.RemoveCoercing(this, _ModelBase_Binding60_Parameter1_Coercing, ModelBase_Binding60_Parameter1_Coercing_CallbackHandle, this);
				ModelBase_Binding60_Parameter1_Coercing_CallbackHandle = 0;
				_MainProfileMenu_ItemsSource.RemoveChanging(this, _ModelBase_Binding60_Parameter1_Changing, ModelBase_Binding60_Parameter1_Changing_CallbackHandle, this);
				ModelBase_Binding60_Parameter1_Changing_CallbackHandle = 0;
				_MainProfileMenu_ItemsSource.RemoveChanged(this, _ModelBase_Binding60_Parameter1_Changed, ModelBase_Binding60_Parameter1_Changed_CallbackHandle, this);
				ModelBase_Binding60_Parameter1_Changed_CallbackHandle = 0;
				_EditProfileName_Text.RemoveCoercing(this, _ModelBase_Binding60_Parameter2_Coercing, ModelBase_Binding60_Parameter2_Coercing_CallbackHandle, this);
				ModelBase_Binding60_Parameter2_Coercing_CallbackHandle = 0;
				_EditProfileName_Text.RemoveChanging(this, _ModelBase_Binding60_Parameter2_Changing, ModelBase_Binding60_Parameter2_Changing_CallbackHandle, this);
				ModelBase_Binding60_Parameter2_Changing_CallbackHandle = 0;
				_EditProfileName_Text.RemoveChanged(this, _ModelBase_Binding60_Parameter2_Changed, ModelBase_Binding60_Parameter2_Changed_CallbackHandle, this);
				ModelBase_Binding60_Parameter2_Changed_CallbackHandle = 0;
				// As in Binding57, only a reference-typed flag is reset to its DefaultValue on
				// detach.
				if (_EditProfileOk_IsEnabled.IsReferenceType)
					_EditProfileOk_IsEnabled.SetValue(this, _EditProfileOk_IsEnabled.DefaultValue);
			}
		}

		private const bool ModelBase_Binding60_NoFastCall = false;
		private void ModelBase_Binding60_IncrementDependencyCounter()
		{
			// Attaches handlers on both the profile list and _EditProfileName_Text on the
			// increment from 2 to 3.
			if (++ModelBase_Binding60_DependencyCounter == 3)
			{
				ModelBase_Binding60_Parameter1_Coercing_CallbackHandle = _MainProfileMenu_ItemsSource.AddCoercing(this, _ModelBase_Binding60_Parameter1_Coercing, this, ModelBase_Binding60_NoFastCall);
				ModelBase_Binding60_Parameter1_Changing_CallbackHandle = _MainProfileMenu_ItemsSource.AddChanging(this, _ModelBase_Binding60_Parameter1_Changing, this, ModelBase_Binding60_NoFastCall);
				ModelBase_Binding60_Parameter1_Changed_CallbackHandle = _MainProfileMenu_ItemsSource.AddChanged(this, _ModelBase_Binding60_Parameter1_Changed, this, ModelBase_Binding60_NoFastCall);
				ModelBase_Binding60_Parameter2_Coercing_CallbackHandle = _EditProfileName_Text.AddCoercing(this, _ModelBase_Binding60_Parameter2_Coercing, this, ModelBase_Binding60_NoFastCall);
				ModelBase_Binding60_Parameter2_Changing_CallbackHandle = _EditProfileName_Text.AddChanging(this, _ModelBase_Binding60_Parameter2_Changing, this, ModelBase_Binding60_NoFastCall);
				ModelBase_Binding60_Parameter2_Changed_CallbackHandle = _EditProfileName_Text.AddChanged(this, _ModelBase_Binding60_Parameter2_Changed, this, ModelBase_Binding60_NoFastCall);
				// Computing once here sets the edit OK flag from the current name and list as soon
				// as the binding attaches.
				ModelBase_Binding60_Calculate();
				_EditProfileOk_IsEnabled.BeforeApplyNewValue(this);
				_EditProfileOk_IsEnabled.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// With name "Work" and an alias "work" in the list, Any matches after ToLower and the flag
		/// is false. With an empty name, the flag is false without scanning the list. The name, the
		/// list and each Alias are expected to be non-null, since ToLower and Any are called on
		/// them directly.
		/// </summary>
		private void ModelBase_Binding60_Calculate()
		{
			// Same rule as Binding57 for the edit dialog. The emptiness test and the duplicate
			// test both read _EditProfileName_Text.NewValue, so while a change is pending both
			// halves see the same text.
			_EditProfileOk_IsEnabled.SetNewValue(this, _EditProfileName_Text.NewValue != "" && !_MainProfileMenu_ItemsSource.NewValue.Any(a => a.Alias.ToLower() == _EditProfileName_Text.NewValue.ToLower()));
		}

		/// <summary>
		/// Coercion of the profile list's pending value recomputes the edit OK flag through the
		/// same Calculate as the name handlers.
		/// </summary>
		static void ModelBase_Binding60_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding60_Calculate();
		}

		static void ModelBase_Binding60_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._EditProfileOk_IsEnabled.BeforeApplyNewValue((ModelBase)Parameter);
		}

		static void ModelBase_Binding60_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._EditProfileOk_IsEnabled.ApplyNewValue((ModelBase)Parameter);
		}

		/// <summary>
		/// Coercion of the name text's pending value recomputes the flag, so it follows each edit
		/// before it is committed.
		/// </summary>
		static void ModelBase_Binding60_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding60_Calculate();
		}

		static void ModelBase_Binding60_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._EditProfileOk_IsEnabled.BeforeApplyNewValue((ModelBase)Parameter);
		}

		/// <summary>
		/// Commits the flag when the name change commits, finishing the before-apply and apply pair
		/// started by the Changing handler.
		/// </summary>
		static void ModelBase_Binding60_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter)._EditProfileOk_IsEnabled.ApplyNewValue((ModelBase)Parameter);
		}
	}

	#pragma warning restore CS0169
} 
