/*
 * Keeps the DNS on/off toggle states, the DNS-on toggle's enabled flag and _IntelApoDnsOn in step
 * through bindings on MainModel's bindable properties. Each binding has a dependency counter. When
 * an increment brings the counter to its threshold, the binding registers coercing, changing and
 * changed callbacks on its sources, computes the target's pending value, and then prepares and
 * applies it. After that, each source change goes through the same three steps: coercing
 * recomputes the target's new value, changing calls the target's BeforeApplyNewValue, and changed
 * calls its ApplyNewValue. Bindings 40 and 41 copy values both ways between _IntelApoDnsOn and the
 * on toggle, 42 and 43 keep the off toggle as the on toggle's negation, 44 enables the on toggle
 * only when three flags all hold, and the binding 39 handlers drive
 * _InputPersonalToggle_IsEnabled.
 */
using TALLALIO;
using Brinenia.Framework;

namespace BeldaZa
{
	internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel
	{
		/// <summary>
		/// Sets up binding 40, whose source is _IntelApoDnsOn and whose target is the on toggle's
		/// checked state. Nothing happens until the counter reaches 2, so an increment from 0 only
		/// counts.
		/// </summary>
		private void MainModel_Binding40_IncrementDependencyCounter()
		{
			// Because this is a pre-increment, setup runs only on the 1→2 step. Going 0→1 does
			// nothing, and a later 2→3 skips the block, so the callbacks are not registered a
			// second time.
			if (++MainModel_Binding40_DependencyCounter == 2)
			{
				MainModel iModelIDependencyPropertyLocalVariable = this;
				// Each Add call returns a handle that is stored in a field, and the matching
				// decrement passes that handle back to Remove. The model is passed alongside each
				// delegate, and the static handlers cast their Parameter back to MainModel.
				MainModel_Binding40_Parameter0_Coercing_CallbackHandle = iModelIDependencyPropertyLocalVariable._IntelApoDnsOn.AddCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding40_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding40_Parameter0_Changing_CallbackHandle = iModelIDependencyPropertyLocalVariable._IntelApoDnsOn.AddChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding40_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding40_Parameter0_Changed_CallbackHandle = iModelIDependencyPropertyLocalVariable._IntelApoDnsOn.AddChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding40_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				MainModel iModelIDependencyPropertyLocalVariable2 = this;
				// The target's pending value is computed before the two apply calls below. That
				// way they commit a value derived from the source's current NewValue rather than
				// whatever the target last held.
				MainModel_Binding40_Calculate();

				// Calling BeforeApplyNewValue and then ApplyNewValue matches the order the
				// Changing and Changed handlers use later, so the first application follows the
				// same sequence as every later source change.
				iModelIDependencyPropertyLocalVariable2._InputDnsOnToggle_IsChecked.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable2);

				iModelIDependencyPropertyLocalVariable2._InputDnsOnToggle_IsChecked.ApplyNewValue(iModelIDependencyPropertyLocalVariable2);

			}
		}

		/// <summary>
		/// Binding 41 is the reverse of binding 40: it writes the toggle's checked state back into
		/// _IntelApoDnsOn. It uses the same threshold of 2 and the same setup order.
		/// </summary>
		private void MainModel_Binding41_IncrementDependencyCounter()
		{
			if (++MainModel_Binding41_DependencyCounter == 2)
			{
				MainModel iModelIDependencyPropertyLocalVariable = this;
				MainModel_Binding41_Parameter0_Coercing_CallbackHandle = iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.AddCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding41_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding41_Parameter0_Changing_CallbackHandle = iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.AddChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding41_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding41_Parameter0_Changed_CallbackHandle = iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.AddChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding41_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				MainModel iModelIDependencyPropertyLocalVariable2 = this;
				// Calculate copies the toggle's NewValue into _IntelApoDnsOn's pending value
				// before the two calls below prepare and apply it.
				MainModel_Binding41_Calculate();

				iModelIDependencyPropertyLocalVariable2._IntelApoDnsOn.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable2);

				iModelIDependencyPropertyLocalVariable2._IntelApoDnsOn.ApplyNewValue(iModelIDependencyPropertyLocalVariable2);

			}
		}

		/// <summary>
		/// Binding 42 sets the off toggle's checked state to the negation of the on toggle's. It is
		/// subscribed to the on toggle's checked state once the counter reaches 2.
		/// </summary>
		private void MainModel_Binding42_IncrementDependencyCounter()
		{
			if (++MainModel_Binding42_DependencyCounter == 2)
			{
				MainModel iModelIDependencyPropertyLocalVariable = this;
				MainModel_Binding42_Parameter0_Coercing_CallbackHandle = iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.AddCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding42_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding42_Parameter0_Changing_CallbackHandle = iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.AddChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding42_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding42_Parameter0_Changed_CallbackHandle = iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.AddChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding42_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				MainModel iModelIDependencyPropertyLocalVariable2 = this;
				// If the on toggle's NewValue is true, Calculate sets the off toggle's new value
				// to false before the apply calls commit it.
				MainModel_Binding42_Calculate();

				iModelIDependencyPropertyLocalVariable2._InputDnsOffToggle_IsChecked.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable2);

				iModelIDependencyPropertyLocalVariable2._InputDnsOffToggle_IsChecked.ApplyNewValue(iModelIDependencyPropertyLocalVariable2);

			}
		}

		/// <summary>
		/// Binding 43 runs from the off toggle back to the on toggle, again negated. Once both 42
		/// and 43 are active, an edit to either toggle sets the other to its negation.
		/// </summary>
		private void MainModel_Binding43_IncrementDependencyCounter()
		{
			if (++MainModel_Binding43_DependencyCounter == 2)
			{
				MainModel iModelIDependencyPropertyLocalVariable = this;
				MainModel_Binding43_Parameter0_Coercing_CallbackHandle = iModelIDependencyPropertyLocalVariable._InputDnsOffToggle_IsChecked.AddCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding43_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding43_Parameter0_Changing_CallbackHandle = iModelIDependencyPropertyLocalVariable._InputDnsOffToggle_IsChecked.AddChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding43_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding43_Parameter0_Changed_CallbackHandle = iModelIDependencyPropertyLocalVariable._InputDnsOffToggle_IsChecked.AddChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding43_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				MainModel iModelIDependencyPropertyLocalVariable2 = this;
				MainModel_Binding43_Calculate();

				iModelIDependencyPropertyLocalVariable2._InputDnsOnToggle_IsChecked.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable2);

				iModelIDependencyPropertyLocalVariable2._InputDnsOnToggle_IsChecked.ApplyNewValue(iModelIDependencyPropertyLocalVariable2);

			}
		}

		/// <summary>
		/// Tears down binding 44, the only binding here whose counter threshold is 4 rather than 2.
		/// It has three sources instead of one.
		/// </summary>
		private void MainModel_Binding44_DecrementDependencyCounter()
		{
			// The post-decrement compares the value from before the drop. Teardown therefore runs
			// on the 4→3 step, mirroring the 3→4 step that subscribed, and later steps such as 3→2
			// do nothing.
			if (MainModel_Binding44_DependencyCounter-- == 4)
			{
				MainModel iModelIDependencyPropertyLocalVariable = this;
				// Removal mirrors the subscription in the increment method, source by source. Each
				// Remove takes the same delegate and the handle stored when that callback was
				// added, and that handle field is then cleared to 0.
				iModelIDependencyPropertyLocalVariable._EnableInput.RemoveCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter1_Coercing, MainModel_Binding44_Parameter1_Coercing_CallbackHandle, this, false);
				MainModel_Binding44_Parameter1_Coercing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._EnableInput.RemoveChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter1_Changing, MainModel_Binding44_Parameter1_Changing_CallbackHandle, this, false);
				MainModel_Binding44_Parameter1_Changing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._EnableInput.RemoveChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter1_Changed, MainModel_Binding44_Parameter1_Changed_CallbackHandle, this, false);
				MainModel_Binding44_Parameter1_Changed_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._HasInputDeviceInfo.RemoveCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter2_Coercing, MainModel_Binding44_Parameter2_Coercing_CallbackHandle, this, false);
				MainModel_Binding44_Parameter2_Coercing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._HasInputDeviceInfo.RemoveChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter2_Changing, MainModel_Binding44_Parameter2_Changing_CallbackHandle, this, false);
				MainModel_Binding44_Parameter2_Changing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._HasInputDeviceInfo.RemoveChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter2_Changed, MainModel_Binding44_Parameter2_Changed_CallbackHandle, this, false);
				MainModel_Binding44_Parameter2_Changed_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._IntelApoCanCommunicate.RemoveCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter3_Coercing, MainModel_Binding44_Parameter3_Coercing_CallbackHandle, this, false);
				MainModel_Binding44_Parameter3_Coercing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._IntelApoCanCommunicate.RemoveChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter3_Changing, MainModel_Binding44_Parameter3_Changing_CallbackHandle, this, false);
				MainModel_Binding44_Parameter3_Changing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._IntelApoCanCommunicate.RemoveChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter3_Changed, MainModel_Binding44_Parameter3_Changed_CallbackHandle, this, false);
				MainModel_Binding44_Parameter3_Changed_CallbackHandle = 0;
				// Once all nine callbacks are removed, a reference-typed target is set back to its
				// default value. For other types this method leaves the enabled flag as it was.
				MainModel obj = this;
				if (obj._InputDnsOnToggle_IsEnabled.IsReferenceType)
				{
					obj._InputDnsOnToggle_IsEnabled.SetValue(obj, obj._InputDnsOnToggle_IsEnabled.DefaultValue);
				}
			}
		}

		/// <summary>
		/// Subscribes binding 44 to _EnableInput, _HasInputDeviceInfo and _IntelApoCanCommunicate,
		/// in that order, with all three callbacks per source. This happens only when the counter
		/// reaches 4.
		/// </summary>
		private void MainModel_Binding44_IncrementDependencyCounter()
		{
			// Only the 3→4 step runs this setup; any further increment skips it.
			if (++MainModel_Binding44_DependencyCounter == 4)
			{
				MainModel iModelIDependencyPropertyLocalVariable = this;
				MainModel_Binding44_Parameter1_Coercing_CallbackHandle = iModelIDependencyPropertyLocalVariable._EnableInput.AddCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding44_Parameter1_Changing_CallbackHandle = iModelIDependencyPropertyLocalVariable._EnableInput.AddChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding44_Parameter1_Changed_CallbackHandle = iModelIDependencyPropertyLocalVariable._EnableInput.AddChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				// The second source gets the same three callbacks. Each handle goes into its own
				// field so that teardown removes that exact registration.
				MainModel_Binding44_Parameter2_Coercing_CallbackHandle = iModelIDependencyPropertyLocalVariable._HasInputDeviceInfo.AddCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding44_Parameter2_Changing_CallbackHandle = iModelIDependencyPropertyLocalVariable._HasInputDeviceInfo.AddChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding44_Parameter2_Changed_CallbackHandle = iModelIDependencyPropertyLocalVariable._HasInputDeviceInfo.AddChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter2_Changed, this, false, CallbackAddPosition.Last);
				MainModel_Binding44_Parameter3_Coercing_CallbackHandle = iModelIDependencyPropertyLocalVariable._IntelApoCanCommunicate.AddCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding44_Parameter3_Changing_CallbackHandle = iModelIDependencyPropertyLocalVariable._IntelApoCanCommunicate.AddChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter3_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding44_Parameter3_Changed_CallbackHandle = iModelIDependencyPropertyLocalVariable._IntelApoCanCommunicate.AddChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding44_Parameter3_Changed, this, false, CallbackAddPosition.Last);
				MainModel iModelIDependencyPropertyLocalVariable2 = this;
				// With all three sources watched, Calculate sets the enabled flag's new value from
				// their combined pending values, and the flag is then prepared and applied.
				MainModel_Binding44_Calculate();

				iModelIDependencyPropertyLocalVariable2._InputDnsOnToggle_IsEnabled.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable2);

				iModelIDependencyPropertyLocalVariable2._InputDnsOnToggle_IsEnabled.ApplyNewValue(iModelIDependencyPropertyLocalVariable2);

			}
		}

		/// <summary>
		/// Changed handler for binding 39's first source. It commits
		/// _InputPersonalToggle_IsEnabled's pending value without recalculating it.
		/// </summary>
		private static void MainModel_Binding39_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputPersonalToggle_IsEnabled.ApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Changed handler for binding 39's second source. Like the others, it takes the model from
		/// Parameter and commits the enabled flag's pending value.
		/// </summary>
		private static void MainModel_Binding39_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputPersonalToggle_IsEnabled.ApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Recomputes binding 39's pending target value while the second source is being coerced.
		/// </summary>
		private static void MainModel_Binding39_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding39_Calculate();
		}

		/// <summary>
		/// Prepares _InputPersonalToggle_IsEnabled for its new value while the second source is
		/// changing. The matching Changed handler then applies it.
		/// </summary>
		private static void MainModel_Binding39_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputPersonalToggle_IsEnabled.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Changed handler for binding 39's third source. Its effect is the same as the second
		/// source's handler: it commits the personal toggle's enabled flag.
		/// </summary>
		private static void MainModel_Binding39_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputPersonalToggle_IsEnabled.ApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Coercing on the third source recalculates the same target as the second source does, so
		/// a change to either source reaches the personal toggle's enabled flag.
		/// </summary>
		private static void MainModel_Binding39_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding39_Calculate();
		}

		/// <summary>
		/// Changing step for the third source. It calls BeforeApplyNewValue on the same target,
		/// paired with the ApplyNewValue in the Changed handler above.
		/// </summary>
		private static void MainModel_Binding39_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputPersonalToggle_IsEnabled.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Copies _IntelApoDnsOn's NewValue rather than its current value, so the toggle follows
		/// the value being coerced in. For example, while _IntelApoDnsOn moves from false to true,
		/// the toggle's pending value is already true.
		/// </summary>
		private void MainModel_Binding40_Calculate()
		{
			MainModel iModelIDependencyPropertyLocalVariable = this;
			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.SetNewValue(iModelIDependencyPropertyLocalVariable, _IntelApoDnsOn.NewValue);
		}

		/// <summary>
		/// Commits the toggle's pending checked state once _IntelApoDnsOn has changed.
		/// </summary>
		private static void MainModel_Binding40_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.ApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Recomputes the toggle's pending state from the source's NewValue while _IntelApoDnsOn is
		/// being coerced.
		/// </summary>
		private static void MainModel_Binding40_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding40_Calculate();
		}

		/// <summary>
		/// Prepares the toggle's checked state for its update while _IntelApoDnsOn is changing.
		/// </summary>
		private static void MainModel_Binding40_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Unsubscribes binding 40 when its counter steps down from 2, reversing the setup in its
		/// increment method.
		/// </summary>
		private void MainModel_Binding40_DecrementDependencyCounter()
		{
			// The comparison uses the value from before the decrement. The 2→1 step tears down,
			// while 1→0 and any lower steps do nothing.
			if (MainModel_Binding40_DependencyCounter-- == 2)
			{
				MainModel iModelIDependencyPropertyLocalVariable = this;
				// Each Remove passes the delegate and the stored handle from the matching Add, and
				// the handle field is cleared to 0 afterwards.
				iModelIDependencyPropertyLocalVariable._IntelApoDnsOn.RemoveCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding40_Parameter0_Coercing, MainModel_Binding40_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding40_Parameter0_Coercing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._IntelApoDnsOn.RemoveChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding40_Parameter0_Changing, MainModel_Binding40_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding40_Parameter0_Changing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._IntelApoDnsOn.RemoveChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding40_Parameter0_Changed, MainModel_Binding40_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding40_Parameter0_Changed_CallbackHandle = 0;
				MainModel obj = this;
				// A reference-typed checked state is reset to its default here. Otherwise the
				// value stays as it was after the binding detaches.
				if (obj._InputDnsOnToggle_IsChecked.IsReferenceType)
				{
					obj._InputDnsOnToggle_IsChecked.SetValue(obj, obj._InputDnsOnToggle_IsChecked.DefaultValue);
				}
			}
		}

		/// <summary>
		/// Works in the opposite direction to binding 40, pushing the toggle's pending checked
		/// state into _IntelApoDnsOn. While both bindings are active, each property is both a
		/// source and a target, and each Calculate writes only the other property's new value.
		/// </summary>
		private void MainModel_Binding41_Calculate()
		{
			MainModel iModelIDependencyPropertyLocalVariable = this;
			iModelIDependencyPropertyLocalVariable._IntelApoDnsOn.SetNewValue(iModelIDependencyPropertyLocalVariable, _InputDnsOnToggle_IsChecked.NewValue);
		}

		/// <summary>
		/// Commits _IntelApoDnsOn after the toggle's checked state has changed.
		/// </summary>
		private static void MainModel_Binding41_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._IntelApoDnsOn.ApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Recomputes _IntelApoDnsOn's pending value while the toggle's checked state is being
		/// coerced.
		/// </summary>
		private static void MainModel_Binding41_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding41_Calculate();
		}

		/// <summary>
		/// Prepares _IntelApoDnsOn for its new value while the toggle is changing.
		/// </summary>
		private static void MainModel_Binding41_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._IntelApoDnsOn.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Unsubscribes binding 41 on the 2→1 step. Unlike binding 40's teardown, it leaves
		/// _IntelApoDnsOn's value alone.
		/// </summary>
		private void MainModel_Binding41_DecrementDependencyCounter()
		{
			if (MainModel_Binding41_DependencyCounter-- == 2)
			{
				MainModel iModelIDependencyPropertyLocalVariable = this;
				iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.RemoveCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding41_Parameter0_Coercing, MainModel_Binding41_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding41_Parameter0_Coercing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.RemoveChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding41_Parameter0_Changing, MainModel_Binding41_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding41_Parameter0_Changing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.RemoveChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding41_Parameter0_Changed, MainModel_Binding41_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding41_Parameter0_Changed_CallbackHandle = 0;
			}
		}

		/// <summary>
		/// Writes the negation of the on toggle's pending state into the off toggle. For example,
		/// on = true gives off = false, and on = false gives off = true.
		/// </summary>
		private void MainModel_Binding42_Calculate()
		{
			MainModel iModelIDependencyPropertyLocalVariable = this;
			iModelIDependencyPropertyLocalVariable._InputDnsOffToggle_IsChecked.SetNewValue(iModelIDependencyPropertyLocalVariable, !_InputDnsOnToggle_IsChecked.NewValue);
		}

		/// <summary>
		/// Commits the off toggle's checked state after the on toggle has changed.
		/// </summary>
		private static void MainModel_Binding42_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOffToggle_IsChecked.ApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Recomputes the off toggle's pending value while the on toggle is being coerced.
		/// </summary>
		private static void MainModel_Binding42_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding42_Calculate();
		}

		/// <summary>
		/// Prepares the off toggle for its new value while the on toggle is changing.
		/// </summary>
		private static void MainModel_Binding42_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOffToggle_IsChecked.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Tears down binding 42 when its counter drops from 2, removing the three callbacks on the
		/// on toggle's checked state.
		/// </summary>
		private void MainModel_Binding42_DecrementDependencyCounter()
		{
			if (MainModel_Binding42_DependencyCounter-- == 2)
			{
				MainModel iModelIDependencyPropertyLocalVariable = this;
				iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.RemoveCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding42_Parameter0_Coercing, MainModel_Binding42_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding42_Parameter0_Coercing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.RemoveChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding42_Parameter0_Changing, MainModel_Binding42_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding42_Parameter0_Changing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.RemoveChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding42_Parameter0_Changed, MainModel_Binding42_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding42_Parameter0_Changed_CallbackHandle = 0;
				MainModel obj = this;
				// A reference-typed off-toggle state returns to its default after the binding
				// detaches. Other types keep their last value.
				if (obj._InputDnsOffToggle_IsChecked.IsReferenceType)
				{
					obj._InputDnsOffToggle_IsChecked.SetValue(obj, obj._InputDnsOffToggle_IsChecked.DefaultValue);
				}
			}
		}

		/// <summary>
		/// Writes the negation of the off toggle's pending state back into the on toggle. For
		/// example, when off becomes true, on's new value is set to false.
		/// </summary>
		private void MainModel_Binding43_Calculate()
		{
			MainModel iModelIDependencyPropertyLocalVariable = this;
			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.SetNewValue(iModelIDependencyPropertyLocalVariable, !_InputDnsOffToggle_IsChecked.NewValue);
		}

		/// <summary>
		/// Commits the on toggle's checked state after the off toggle has changed.
		/// </summary>
		private static void MainModel_Binding43_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.ApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Recalculates the on toggle's pending value while the off toggle is being coerced.
		/// </summary>
		private static void MainModel_Binding43_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding43_Calculate();
		}

		/// <summary>
		/// Prepares the on toggle's checked state while the off toggle is changing.
		/// </summary>
		private static void MainModel_Binding43_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsChecked.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Removes binding 43's three callbacks on the 2→1 step. The on toggle's value is not reset
		/// here.
		/// </summary>
		private void MainModel_Binding43_DecrementDependencyCounter()
		{
			if (MainModel_Binding43_DependencyCounter-- == 2)
			{
				MainModel iModelIDependencyPropertyLocalVariable = this;
				iModelIDependencyPropertyLocalVariable._InputDnsOffToggle_IsChecked.RemoveCoercing<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding43_Parameter0_Coercing, MainModel_Binding43_Parameter0_Coercing_CallbackHandle, this, false);
				MainModel_Binding43_Parameter0_Coercing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._InputDnsOffToggle_IsChecked.RemoveChanging<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding43_Parameter0_Changing, MainModel_Binding43_Parameter0_Changing_CallbackHandle, this, false);
				MainModel_Binding43_Parameter0_Changing_CallbackHandle = 0;
				iModelIDependencyPropertyLocalVariable._InputDnsOffToggle_IsChecked.RemoveChanged<IPropertyOwner>(iModelIDependencyPropertyLocalVariable, _MainModel_Binding43_Parameter0_Changed, MainModel_Binding43_Parameter0_Changed_CallbackHandle, this, false);
				MainModel_Binding43_Parameter0_Changed_CallbackHandle = 0;
			}
		}

		/// <summary>
		/// Enables the DNS-on toggle only when _EnableInput, _HasInputDeviceInfo and
		/// _IntelApoCanCommunicate all hold, reading each one's pending NewValue. For example,
		/// true, true, false gives false. The &amp;&amp; operator stops at the first false, so the
		/// later flags are not read in that case.
		/// </summary>
		private void MainModel_Binding44_Calculate()
		{
			MainModel iModelIDependencyPropertyLocalVariable = this;
			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsEnabled.SetNewValue(iModelIDependencyPropertyLocalVariable, _EnableInput.NewValue && _HasInputDeviceInfo.NewValue && _IntelApoCanCommunicate.NewValue);
		}

		/// <summary>
		/// Each of the three sources has a Changed handler that commits the same enabled flag; this
		/// one runs for _EnableInput.
		/// </summary>
		private static void MainModel_Binding44_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsEnabled.ApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Recalculates the whole conjunction while _EnableInput is being coerced. This also reads
		/// the other two sources' NewValues.
		/// </summary>
		private static void MainModel_Binding44_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding44_Calculate();
		}

		/// <summary>
		/// Prepares the enabled flag while _EnableInput is changing.
		/// </summary>
		private static void MainModel_Binding44_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsEnabled.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Commits the enabled flag after _HasInputDeviceInfo has changed.
		/// </summary>
		private static void MainModel_Binding44_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsEnabled.ApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Recalculates the conjunction while _HasInputDeviceInfo is being coerced.
		/// </summary>
		private static void MainModel_Binding44_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding44_Calculate();
		}

		/// <summary>
		/// Prepares the enabled flag while _HasInputDeviceInfo is changing.
		/// </summary>
		private static void MainModel_Binding44_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsEnabled.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Commits the enabled flag after _IntelApoCanCommunicate has changed.
		/// </summary>
		private static void MainModel_Binding44_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsEnabled.ApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}

		/// <summary>
		/// Recalculates the conjunction while _IntelApoCanCommunicate is being coerced.
		/// </summary>
		private static void MainModel_Binding44_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding44_Calculate();
		}

		/// <summary>
		/// Prepares the enabled flag while _IntelApoCanCommunicate is changing. Each of the three
		/// sources has this same trio of handlers, all aimed at the one target.
		/// </summary>
		private static void MainModel_Binding44_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			MainModel iModelIDependencyPropertyLocalVariable = (MainModel)Parameter;

			iModelIDependencyPropertyLocalVariable._InputDnsOnToggle_IsEnabled.BeforeApplyNewValue(iModelIDependencyPropertyLocalVariable);
		}
	}
}
