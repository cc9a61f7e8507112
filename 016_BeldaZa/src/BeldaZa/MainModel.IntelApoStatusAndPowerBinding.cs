/*
 * Keeps derived properties of MainModel in step with the properties they are computed from, and
 * mirrors the power flag between this model and EFX in both directions. Each binding hooks
 * coercing, changing and changed callbacks onto its source properties only when its dependency
 * counter reaches a set value, and unhooks them when the counter falls back from that value. The
 * coercing callback recomputes the target's pending value from the sources' pending values. The
 * changing callback then calls BeforeApplyNewValue on the target, and the changed callback calls
 * ApplyNewValue on it, so the target goes through the same two phases as its source. Bindings 6, 7
 * and 8 derive flags from the APO status and config, and binding 9 combines those flags with the
 * input endpoint.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using TALLALIO;
using GALTAVIA;
using static GALTAVIA.Win32CoreAudio;
using Brinenia.Framework;

namespace BeldaZa
{
	internal sealed partial class MainModel : ModelBase, IMainModel
	{

		/// <summary>
		/// The handler is static, so the MainModel instance arrives as Parameter and is cast back;
		/// a Parameter of any other type makes the cast throw InvalidCastException. Once the
		/// watched property has finished changing, it commits the pending value of EFX's
		/// _APOEndpoint by calling ApplyNewValue with EFX as owner.
		/// </summary>
		private static void MainModel_Binding5_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding.EFX._APOEndpoint.ApplyNewValue(binding.EFX);
		}

		/// <summary>
		/// Unhooks binding 6 from _IntelApoStatus when the dependency counter leaves its active
		/// value.
		/// </summary>
		void MainModel_Binding6_DecrementDependencyCounter()
		{
			// The postfix decrement compares the value before decrementing, so teardown runs only
			// on the step from 2 to 1. For example, a counter at 3 returns early and is left at 2,
			// and a counter at 2 falls through and is left at 1.
			if (MainModel_Binding6_DependencyCounter-- != 2)
				return;
			// Each removal passes the handle saved when the callback was added. The handle is then
			// zeroed so that a stale handle is not reused if the binding is hooked up again later.
			this._IntelApoStatus.RemoveCoercing<IPropertyOwner>(this, MainModel_Binding6_Parameter1_Coercing, MainModel_Binding6_Parameter1_Coercing_CallbackHandle, this, false);
			MainModel_Binding6_Parameter1_Coercing_CallbackHandle = 0;
			this._IntelApoStatus.RemoveChanging<IPropertyOwner>(this, MainModel_Binding6_Parameter1_Changing, MainModel_Binding6_Parameter1_Changing_CallbackHandle, this, false);
			MainModel_Binding6_Parameter1_Changing_CallbackHandle = 0;
			this._IntelApoStatus.RemoveChanged<IPropertyOwner>(this, MainModel_Binding6_Parameter1_Changed, MainModel_Binding6_Parameter1_Changed_CallbackHandle, this, false);
			MainModel_Binding6_Parameter1_Changed_CallbackHandle = 0;
			// Only a reference-type target is reset to its default on teardown. A value-type
			// target such as a bool keeps the last value it was given.
			if (this._IsIntelApoStatusOk.IsReferenceType)
				this._IsIntelApoStatusOk.SetValue(this, this._IsIntelApoStatusOk.DefaultValue);

		}
		/// <summary>
		/// Hooks up binding 6 when the dependency counter becomes active.
		/// </summary>
		void MainModel_Binding6_IncrementDependencyCounter()
		{
			// The prefix increment compares the new value, so setup runs only on the step from 1
			// to 2. Higher counts return at once and do not register a second set of callbacks.
			if (++MainModel_Binding6_DependencyCounter != 2)
				return;
			// The callbacks are added with CallbackAddPosition.Last, so they run after any
			// handlers already registered on _IntelApoStatus. The returned handles are kept for
			// the matching removals in the decrement method.
			MainModel_Binding6_Parameter1_Coercing_CallbackHandle = this._IntelApoStatus.AddCoercing(this, MainModel_Binding6_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
			MainModel_Binding6_Parameter1_Changing_CallbackHandle = this._IntelApoStatus.AddChanging(this, MainModel_Binding6_Parameter1_Changing, this, false, CallbackAddPosition.Last);
			MainModel_Binding6_Parameter1_Changed_CallbackHandle = this._IntelApoStatus.AddChanged(this, MainModel_Binding6_Parameter1_Changed, this, false, CallbackAddPosition.Last);
			// Computing and applying once at hookup lets the target reflect the source's current
			// state at once, without waiting for the next change of _IntelApoStatus.
			MainModel_Binding6_Calculate();
			this._IsIntelApoStatusOk.BeforeApplyNewValue(this);
			this._IsIntelApoStatusOk.ApplyNewValue(this);

		}
		void MainModel_Binding6_Calculate()
		{
			// Reads the source's pending NewValue, so the flag tracks the value the status is
			// about to take while coercing is still running. For example, a pending SUCCESS gives
			// true, and any other AUDCLNT_E code gives false.
			this._IsIntelApoStatusOk.SetNewValue(this,  this._IntelApoStatus.NewValue == AUDCLNT_E.SUCCESS);

		}
		/// <summary>
		/// Runs when _IntelApoStatus coerces a new value, and recomputes _IsIntelApoStatusOk's
		/// pending value from it.
		/// </summary>
		private static void MainModel_Binding6_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding.MainModel_Binding6_Calculate();
		}
		/// <summary>
		/// Runs when _IntelApoStatus enters its changing phase, and starts the same phase on
		/// _IsIntelApoStatusOk.
		/// </summary>
		private static void MainModel_Binding6_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IsIntelApoStatusOk.BeforeApplyNewValue(binding);
		}
		/// <summary>
		/// Runs when _IntelApoStatus has changed, and commits the pending value of
		/// _IsIntelApoStatusOk.
		/// </summary>
		private static void MainModel_Binding6_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IsIntelApoStatusOk.ApplyNewValue(binding);
		}

		/// <summary>
		/// Mirrors the teardown of binding 6, here for the _IsIntelApoStatusFailed flag. The method
		/// acts only when the counter steps down from 2.
		/// </summary>
		void MainModel_Binding7_DecrementDependencyCounter()
		{
			if (MainModel_Binding7_DependencyCounter-- != 2)
				return;
			this._IntelApoStatus.RemoveCoercing<IPropertyOwner>(this, MainModel_Binding7_Parameter1_Coercing, MainModel_Binding7_Parameter1_Coercing_CallbackHandle, this, false);
			MainModel_Binding7_Parameter1_Coercing_CallbackHandle = 0;
			this._IntelApoStatus.RemoveChanging<IPropertyOwner>(this, MainModel_Binding7_Parameter1_Changing, MainModel_Binding7_Parameter1_Changing_CallbackHandle, this, false);
			MainModel_Binding7_Parameter1_Changing_CallbackHandle = 0;
			this._IntelApoStatus.RemoveChanged<IPropertyOwner>(this, MainModel_Binding7_Parameter1_Changed, MainModel_Binding7_Parameter1_Changed_CallbackHandle, this, false);
			MainModel_Binding7_Parameter1_Changed_CallbackHandle = 0;
			if (this._IsIntelApoStatusFailed.IsReferenceType)
				this._IsIntelApoStatusFailed.SetValue(this, this._IsIntelApoStatusFailed.DefaultValue);

		}
		/// <summary>
		/// Hooks binding 7's callbacks onto _IntelApoStatus when the counter reaches 2, then
		/// computes the failure flag and applies it once.
		/// </summary>
		void MainModel_Binding7_IncrementDependencyCounter()
		{
			if (++MainModel_Binding7_DependencyCounter != 2)
				return;
			MainModel_Binding7_Parameter1_Coercing_CallbackHandle = this._IntelApoStatus.AddCoercing(this, MainModel_Binding7_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
			MainModel_Binding7_Parameter1_Changing_CallbackHandle = this._IntelApoStatus.AddChanging(this, MainModel_Binding7_Parameter1_Changing, this, false, CallbackAddPosition.Last);
			MainModel_Binding7_Parameter1_Changed_CallbackHandle = this._IntelApoStatus.AddChanged(this, MainModel_Binding7_Parameter1_Changed, this, false, CallbackAddPosition.Last);
			MainModel_Binding7_Calculate();
			this._IsIntelApoStatusFailed.BeforeApplyNewValue(this);
			this._IsIntelApoStatusFailed.ApplyNewValue(this);

		}
		void MainModel_Binding7_Calculate()
		{
			// This is the complement of binding 6, so for any pending status exactly one of
			// _IsIntelApoStatusOk and _IsIntelApoStatusFailed is computed as true.
			this._IsIntelApoStatusFailed.SetNewValue(this,  this._IntelApoStatus.NewValue != AUDCLNT_E.SUCCESS);

		}
		/// <summary>
		/// Recomputes the failure flag whenever _IntelApoStatus coerces a new value.
		/// </summary>
		private static void MainModel_Binding7_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding.MainModel_Binding7_Calculate();
		}
		/// <summary>
		/// Starts the changing phase of _IsIntelApoStatusFailed alongside the changing phase of its
		/// source.
		/// </summary>
		private static void MainModel_Binding7_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IsIntelApoStatusFailed.BeforeApplyNewValue(binding);
		}
		/// <summary>
		/// Commits the pending failure flag once _IntelApoStatus has finished changing.
		/// </summary>
		private static void MainModel_Binding7_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IsIntelApoStatusFailed.ApplyNewValue(binding);
		}

		/// <summary>
		/// Unhooks binding 8 from _IntelApoCfg when the counter steps down from 2, and resets
		/// _HasIntelApoCfg only if it is a reference type.
		/// </summary>
		void MainModel_Binding8_DecrementDependencyCounter()
		{
			if (MainModel_Binding8_DependencyCounter-- != 2)
				return;
			this._IntelApoCfg.RemoveCoercing<IPropertyOwner>(this, MainModel_Binding8_Parameter1_Coercing, MainModel_Binding8_Parameter1_Coercing_CallbackHandle, this, false);
			MainModel_Binding8_Parameter1_Coercing_CallbackHandle = 0;
			this._IntelApoCfg.RemoveChanging<IPropertyOwner>(this, MainModel_Binding8_Parameter1_Changing, MainModel_Binding8_Parameter1_Changing_CallbackHandle, this, false);
			MainModel_Binding8_Parameter1_Changing_CallbackHandle = 0;
			this._IntelApoCfg.RemoveChanged<IPropertyOwner>(this, MainModel_Binding8_Parameter1_Changed, MainModel_Binding8_Parameter1_Changed_CallbackHandle, this, false);
			MainModel_Binding8_Parameter1_Changed_CallbackHandle = 0;
			if (this._HasIntelApoCfg.IsReferenceType)
				this._HasIntelApoCfg.SetValue(this, this._HasIntelApoCfg.DefaultValue);

		}
		/// <summary>
		/// Hooks binding 8 onto _IntelApoCfg when the counter reaches 2. The call order is
		/// register, then calculate, then BeforeApplyNewValue, then ApplyNewValue.
		/// </summary>
		void MainModel_Binding8_IncrementDependencyCounter()
		{
			if (++MainModel_Binding8_DependencyCounter != 2)
				return;
			MainModel_Binding8_Parameter1_Coercing_CallbackHandle = this._IntelApoCfg.AddCoercing(this, MainModel_Binding8_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
			MainModel_Binding8_Parameter1_Changing_CallbackHandle = this._IntelApoCfg.AddChanging(this, MainModel_Binding8_Parameter1_Changing, this, false, CallbackAddPosition.Last);
			MainModel_Binding8_Parameter1_Changed_CallbackHandle = this._IntelApoCfg.AddChanged(this, MainModel_Binding8_Parameter1_Changed, this, false, CallbackAddPosition.Last);
			MainModel_Binding8_Calculate();
			this._HasIntelApoCfg.BeforeApplyNewValue(this);
			this._HasIntelApoCfg.ApplyNewValue(this);

		}
		void MainModel_Binding8_Calculate()
		{
			// The flag is true whenever a pending config object is present. A pending null gives
			// false, whatever the config would have held.
			this._HasIntelApoCfg.SetNewValue(this,  this._IntelApoCfg.NewValue != null);

		}
		/// <summary>
		/// Recomputes _HasIntelApoCfg from the pending config during coercion.
		/// </summary>
		private static void MainModel_Binding8_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding.MainModel_Binding8_Calculate();
		}
		/// <summary>
		/// Starts the changing phase of _HasIntelApoCfg when the config starts changing.
		/// </summary>
		private static void MainModel_Binding8_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._HasIntelApoCfg.BeforeApplyNewValue(binding);
		}
		/// <summary>
		/// Commits _HasIntelApoCfg after the config has changed.
		/// </summary>
		private static void MainModel_Binding8_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._HasIntelApoCfg.ApplyNewValue(binding);
		}

		/// <summary>
		/// Binding 9 has three sources, and its active counter value is 4 instead of 2. Teardown
		/// runs only when the counter steps down from 4 to 3, and it removes all nine callbacks.
		/// </summary>
		void MainModel_Binding9_DecrementDependencyCounter()
		{
			if (MainModel_Binding9_DependencyCounter-- != 4)
				return;
			this._IntelApoInputEndpoint.RemoveCoercing<IPropertyOwner>(this, MainModel_Binding9_Parameter1_Coercing, MainModel_Binding9_Parameter1_Coercing_CallbackHandle, this, false);
			MainModel_Binding9_Parameter1_Coercing_CallbackHandle = 0;
			this._IntelApoInputEndpoint.RemoveChanging<IPropertyOwner>(this, MainModel_Binding9_Parameter1_Changing, MainModel_Binding9_Parameter1_Changing_CallbackHandle, this, false);
			MainModel_Binding9_Parameter1_Changing_CallbackHandle = 0;
			this._IntelApoInputEndpoint.RemoveChanged<IPropertyOwner>(this, MainModel_Binding9_Parameter1_Changed, MainModel_Binding9_Parameter1_Changed_CallbackHandle, this, false);
			MainModel_Binding9_Parameter1_Changed_CallbackHandle = 0;
			this._HasIntelApoCfg.RemoveCoercing<IPropertyOwner>(this, MainModel_Binding9_Parameter2_Coercing, MainModel_Binding9_Parameter2_Coercing_CallbackHandle, this, false);
			MainModel_Binding9_Parameter2_Coercing_CallbackHandle = 0;
			this._HasIntelApoCfg.RemoveChanging<IPropertyOwner>(this, MainModel_Binding9_Parameter2_Changing, MainModel_Binding9_Parameter2_Changing_CallbackHandle, this, false);
			MainModel_Binding9_Parameter2_Changing_CallbackHandle = 0;
			this._HasIntelApoCfg.RemoveChanged<IPropertyOwner>(this, MainModel_Binding9_Parameter2_Changed, MainModel_Binding9_Parameter2_Changed_CallbackHandle, this, false);
			MainModel_Binding9_Parameter2_Changed_CallbackHandle = 0;
			this._IsIntelApoStatusOk.RemoveCoercing<IPropertyOwner>(this, MainModel_Binding9_Parameter3_Coercing, MainModel_Binding9_Parameter3_Coercing_CallbackHandle, this, false);
			MainModel_Binding9_Parameter3_Coercing_CallbackHandle = 0;
			this._IsIntelApoStatusOk.RemoveChanging<IPropertyOwner>(this, MainModel_Binding9_Parameter3_Changing, MainModel_Binding9_Parameter3_Changing_CallbackHandle, this, false);
			MainModel_Binding9_Parameter3_Changing_CallbackHandle = 0;
			this._IsIntelApoStatusOk.RemoveChanged<IPropertyOwner>(this, MainModel_Binding9_Parameter3_Changed, MainModel_Binding9_Parameter3_Changed_CallbackHandle, this, false);
			MainModel_Binding9_Parameter3_Changed_CallbackHandle = 0;
			if (this._IntelApoCanCommunicate.IsReferenceType)
				this._IntelApoCanCommunicate.SetValue(this, this._IntelApoCanCommunicate.DefaultValue);

		}
		/// <summary>
		/// Setup runs only when the counter steps up from 3 to 4. All three sources are hooked
		/// before the combined value is computed, so the first calculation sees every input.
		/// </summary>
		void MainModel_Binding9_IncrementDependencyCounter()
		{
			if (++MainModel_Binding9_DependencyCounter != 4)
				return;
			MainModel_Binding9_Parameter1_Coercing_CallbackHandle = this._IntelApoInputEndpoint.AddCoercing(this, MainModel_Binding9_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
			MainModel_Binding9_Parameter1_Changing_CallbackHandle = this._IntelApoInputEndpoint.AddChanging(this, MainModel_Binding9_Parameter1_Changing, this, false, CallbackAddPosition.Last);
			MainModel_Binding9_Parameter1_Changed_CallbackHandle = this._IntelApoInputEndpoint.AddChanged(this, MainModel_Binding9_Parameter1_Changed, this, false, CallbackAddPosition.Last);
			// _HasIntelApoCfg and _IsIntelApoStatusOk are themselves the targets of bindings 8 and
			// 6. A change to the config or the status can therefore reach _IntelApoCanCommunicate
			// through those flags' own callbacks.
			MainModel_Binding9_Parameter2_Coercing_CallbackHandle = this._HasIntelApoCfg.AddCoercing(this, MainModel_Binding9_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
			MainModel_Binding9_Parameter2_Changing_CallbackHandle = this._HasIntelApoCfg.AddChanging(this, MainModel_Binding9_Parameter2_Changing, this, false, CallbackAddPosition.Last);
			MainModel_Binding9_Parameter2_Changed_CallbackHandle = this._HasIntelApoCfg.AddChanged(this, MainModel_Binding9_Parameter2_Changed, this, false, CallbackAddPosition.Last);
			MainModel_Binding9_Parameter3_Coercing_CallbackHandle = this._IsIntelApoStatusOk.AddCoercing(this, MainModel_Binding9_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
			MainModel_Binding9_Parameter3_Changing_CallbackHandle = this._IsIntelApoStatusOk.AddChanging(this, MainModel_Binding9_Parameter3_Changing, this, false, CallbackAddPosition.Last);
			MainModel_Binding9_Parameter3_Changed_CallbackHandle = this._IsIntelApoStatusOk.AddChanged(this, MainModel_Binding9_Parameter3_Changed, this, false, CallbackAddPosition.Last);
			MainModel_Binding9_Calculate();
			this._IntelApoCanCommunicate.BeforeApplyNewValue(this);
			this._IntelApoCanCommunicate.ApplyNewValue(this);

		}
		void MainModel_Binding9_Calculate()
		{
			// All three conditions must hold, and the && operator stops at the first false one.
			// For example, a non-null endpoint with a config present but a status that is not ok
			// gives false. Reading the flags' pending NewValue lets the result follow them while
			// they are still mid-change.
			this._IntelApoCanCommunicate.SetNewValue(this,  this._IntelApoInputEndpoint.NewValue != null && this._HasIntelApoCfg.NewValue && this._IsIntelApoStatusOk.NewValue);

		}
		/// <summary>
		/// The endpoint's coercing callback recomputes the combined flag. The same calculation is
		/// shared by all three parameters.
		/// </summary>
		private static void MainModel_Binding9_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding.MainModel_Binding9_Calculate();
		}
		/// <summary>
		/// Starts the changing phase of _IntelApoCanCommunicate when the input endpoint starts
		/// changing.
		/// </summary>
		private static void MainModel_Binding9_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IntelApoCanCommunicate.BeforeApplyNewValue(binding);
		}
		/// <summary>
		/// Commits _IntelApoCanCommunicate after the input endpoint has changed.
		/// </summary>
		private static void MainModel_Binding9_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IntelApoCanCommunicate.ApplyNewValue(binding);
		}
		/// <summary>
		/// The config-flag coercing callback recomputes the combined flag in the same way as the
		/// endpoint's callback.
		/// </summary>
		private static void MainModel_Binding9_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding.MainModel_Binding9_Calculate();
		}
		/// <summary>
		/// Each source drives the target's changing phase, so a change to any one of the three
		/// sources prepares _IntelApoCanCommunicate.
		/// </summary>
		private static void MainModel_Binding9_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IntelApoCanCommunicate.BeforeApplyNewValue(binding);
		}
		/// <summary>
		/// Commits the combined flag after _HasIntelApoCfg has changed.
		/// </summary>
		private static void MainModel_Binding9_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IntelApoCanCommunicate.ApplyNewValue(binding);
		}
		/// <summary>
		/// The status-flag coercing callback recomputes the combined flag.
		/// </summary>
		private static void MainModel_Binding9_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding.MainModel_Binding9_Calculate();
		}
		/// <summary>
		/// Starts the changing phase of _IntelApoCanCommunicate when _IsIntelApoStatusOk starts
		/// changing.
		/// </summary>
		private static void MainModel_Binding9_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IntelApoCanCommunicate.BeforeApplyNewValue(binding);
		}
		/// <summary>
		/// Commits the combined flag after _IsIntelApoStatusOk has changed.
		/// </summary>
		private static void MainModel_Binding9_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IntelApoCanCommunicate.ApplyNewValue(binding);
		}
		/// <summary>
		/// Binding 10 copies EFX's power flag into this model. Its callbacks live on EFX's property
		/// and are removed with EFX as the owner.
		/// </summary>
		void MainModel_Binding10_DecrementDependencyCounter()
		{
			if (MainModel_Binding10_DependencyCounter-- != 2)
				return;
			EFX._IsPowerOn.RemoveCoercing(EFX, MainModel_Binding10_Parameter0_Coercing, MainModel_Binding10_Parameter0_Coercing_CallbackHandle, this, false);
			MainModel_Binding10_Parameter0_Coercing_CallbackHandle = 0;
			EFX._IsPowerOn.RemoveChanging(EFX, MainModel_Binding10_Parameter0_Changing, MainModel_Binding10_Parameter0_Changing_CallbackHandle, this, false);
			MainModel_Binding10_Parameter0_Changing_CallbackHandle = 0;
			EFX._IsPowerOn.RemoveChanged(EFX, MainModel_Binding10_Parameter0_Changed, MainModel_Binding10_Parameter0_Changed_CallbackHandle, this, false);
			MainModel_Binding10_Parameter0_Changed_CallbackHandle = 0;
			// This target is reset only if it is a reference type, which leaves a bool _IsPowerOn
			// at its last value.
			if (this._IsPowerOn.IsReferenceType)
				this._IsPowerOn.SetValue(this, this._IsPowerOn.DefaultValue);

		}
		/// <summary>
		/// Hooks onto EFX._IsPowerOn when the counter reaches 2, then copies EFX's current pending
		/// power state into this model and applies it.
		/// </summary>
		void MainModel_Binding10_IncrementDependencyCounter()
		{
			if (++MainModel_Binding10_DependencyCounter != 2)
				return;
			MainModel_Binding10_Parameter0_Coercing_CallbackHandle = EFX._IsPowerOn.AddCoercing(EFX, MainModel_Binding10_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
			MainModel_Binding10_Parameter0_Changing_CallbackHandle = EFX._IsPowerOn.AddChanging(EFX, MainModel_Binding10_Parameter0_Changing, this, false, CallbackAddPosition.Last);
			MainModel_Binding10_Parameter0_Changed_CallbackHandle = EFX._IsPowerOn.AddChanged(EFX, MainModel_Binding10_Parameter0_Changed, this, false, CallbackAddPosition.Last);
			MainModel_Binding10_Calculate();
			this._IsPowerOn.BeforeApplyNewValue(this);
			this._IsPowerOn.ApplyNewValue(this);

		}
		void MainModel_Binding10_Calculate()
		{
			// Converts EFX's pending power value to bool with an explicit cast before storing it
			// as this model's pending value.
			this._IsPowerOn.SetNewValue(this,  (bool)EFX._IsPowerOn.NewValue);

		}
		/// <summary>
		/// Re-copies EFX's pending power value whenever that value is coerced.
		/// </summary>
		private static void MainModel_Binding10_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding.MainModel_Binding10_Calculate();
		}
		/// <summary>
		/// Starts the changing phase of this model's _IsPowerOn when EFX's power flag starts
		/// changing.
		/// </summary>
		private static void MainModel_Binding10_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IsPowerOn.BeforeApplyNewValue(binding);
		}
		/// <summary>
		/// Commits this model's _IsPowerOn once EFX's power flag has changed.
		/// </summary>
		private static void MainModel_Binding10_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding._IsPowerOn.ApplyNewValue(binding);
		}

		/// <summary>
		/// Binding 11 runs the reverse way to binding 10, from this model's _IsPowerOn to EFX.
		/// Unlike the other teardowns, it resets no target value when it unhooks.
		/// </summary>
		void MainModel_Binding11_DecrementDependencyCounter()
		{
			if (MainModel_Binding11_DependencyCounter-- != 2)
				return;
			this._IsPowerOn.RemoveCoercing<IPropertyOwner>(this, MainModel_Binding11_Parameter0_Coercing, MainModel_Binding11_Parameter0_Coercing_CallbackHandle, this, false);
			MainModel_Binding11_Parameter0_Coercing_CallbackHandle = 0;
			this._IsPowerOn.RemoveChanging<IPropertyOwner>(this, MainModel_Binding11_Parameter0_Changing, MainModel_Binding11_Parameter0_Changing_CallbackHandle, this, false);
			MainModel_Binding11_Parameter0_Changing_CallbackHandle = 0;
			this._IsPowerOn.RemoveChanged<IPropertyOwner>(this, MainModel_Binding11_Parameter0_Changed, MainModel_Binding11_Parameter0_Changed_CallbackHandle, this, false);
			MainModel_Binding11_Parameter0_Changed_CallbackHandle = 0;

		}
		/// <summary>
		/// Hooks onto this model's _IsPowerOn when the counter reaches 2. It then pushes that value
		/// into EFX and applies it with EFX as the owner.
		/// </summary>
		void MainModel_Binding11_IncrementDependencyCounter()
		{
			if (++MainModel_Binding11_DependencyCounter != 2)
				return;
			MainModel_Binding11_Parameter0_Coercing_CallbackHandle = this._IsPowerOn.AddCoercing(this, MainModel_Binding11_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
			MainModel_Binding11_Parameter0_Changing_CallbackHandle = this._IsPowerOn.AddChanging(this, MainModel_Binding11_Parameter0_Changing, this, false, CallbackAddPosition.Last);
			MainModel_Binding11_Parameter0_Changed_CallbackHandle = this._IsPowerOn.AddChanged(this, MainModel_Binding11_Parameter0_Changed, this, false, CallbackAddPosition.Last);
			MainModel_Binding11_Calculate();
			EFX._IsPowerOn.BeforeApplyNewValue(EFX);
			EFX._IsPowerOn.ApplyNewValue(EFX);

		}
		void MainModel_Binding11_Calculate()
		{
			// Writes this model's pending power value into EFX's pending value. Together with
			// binding 10, this keeps the two power flags mirrored in both directions.
			EFX._IsPowerOn.SetNewValue(EFX,  this._IsPowerOn.NewValue);

		}
		/// <summary>
		/// Pushes the newly coerced local power value on to EFX.
		/// </summary>
		private static void MainModel_Binding11_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding.MainModel_Binding11_Calculate();
		}
		/// <summary>
		/// Starts the changing phase of EFX._IsPowerOn when the local power flag starts changing.
		/// EFX is passed as the owner, because the property belongs to EFX.
		/// </summary>
		private static void MainModel_Binding11_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			var binding = (MainModel)Parameter;
			binding.EFX._IsPowerOn.BeforeApplyNewValue(binding.EFX);
		}
	}
}
