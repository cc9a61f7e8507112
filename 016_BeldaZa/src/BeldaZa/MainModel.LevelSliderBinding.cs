/*
 * Derives four properties from an EQ tab toggle. The level slider value feeds either the output or
 * the input master volume level, and the slider minimum and maximum come from either the output or
 * the input volume range bounds. Each binding registers coercing, changing and changed callbacks
 * on its input properties in one batch when its dependency counter reaches 4, and removes them in
 * one batch when the counter drops back from 4. The coercing callback recomputes the target's
 * pending value, the changing callback calls BeforeApplyNewValue and the changed callback calls
 * ApplyNewValue, so the target moves through the same phases as whichever input changed. The
 * callbacks are static; they get the model as their Parameter argument and cast it back to
 * MainModel.
 */
using System.Linq;
using TALLALIO;
using GALTAVIA;
using Brinenia.Framework;

namespace BeldaZa
{
	#region MainModel

	internal sealed partial class MainModel : ModelBase, IMainModel
	{
		#region Binding125 Methods

		/// <summary>
		/// Starts Binding125 when the fourth dependency is counted: it registers nine callbacks,
		/// three phases on each of three properties, then computes and applies the output master
		/// volume level so the target matches its inputs at once instead of waiting for the first
		/// input change.
		/// </summary>
		private void MainModel_Binding125_IncrementDependencyCounter()
		{
			// The prefix increment tests the new count, so setup runs only on the step from 3 to
			// 4; e.g. a step from 4 to 5 registers nothing a second time.
			if (++MainModel_Binding125_DependencyCounter == 4)
			{
				// Each Add call returns a handle that is stored in its own field for the matching
				// Remove call. Passing this as the callback parameter is what lets the static
				// handlers below cast Parameter back to this model.
				MainModel_Binding125_Parameter1_Coercing_CallbackHandle = _LevelSlider_Value.AddCoercing(this, _MainModel_Binding125_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding125_Parameter1_Changing_CallbackHandle = _LevelSlider_Value.AddChanging(this, _MainModel_Binding125_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding125_Parameter1_Changed_CallbackHandle = _LevelSlider_Value.AddChanged(this, _MainModel_Binding125_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				MainModel_Binding125_Parameter2_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing(this, _MainModel_Binding125_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding125_Parameter2_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging(this, _MainModel_Binding125_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding125_Parameter2_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged(this, _MainModel_Binding125_Parameter2_Changed, this, false, CallbackAddPosition.Last);
				// OutputMasterVolumeLevel is both the target and the third watched property, so a
				// value proposed for it directly also runs Calculate through the Parameter3
				// coercing callback.
				MainModel_Binding125_Parameter3_Coercing_CallbackHandle = _OutputMasterVolumeLevel.AddCoercing(this, _MainModel_Binding125_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding125_Parameter3_Changing_CallbackHandle = _OutputMasterVolumeLevel.AddChanging(this, _MainModel_Binding125_Parameter3_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding125_Parameter3_Changed_CallbackHandle = _OutputMasterVolumeLevel.AddChanged(this, _MainModel_Binding125_Parameter3_Changed, this, false, CallbackAddPosition.Last);
				// SetNewValue inside Calculate has to come first, since BeforeApplyNewValue and
				// ApplyNewValue then act on the pending value it stored.
				MainModel_Binding125_Calculate();
				_OutputMasterVolumeLevel.BeforeApplyNewValue(this);
				_OutputMasterVolumeLevel.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// Reads the pending NewValue of every input rather than a committed value, so a
		/// recalculation during another property's coercing phase sees the value that property is
		/// about to take.
		/// </summary>
		private void MainModel_Binding125_Calculate()
		{
			// Example: toggle pending true and slider pending 0.8 give the output level a pending
			// value of 0.8. With the toggle false, the target is set to its own pending value, so
			// whatever was proposed for it stands and the slider has no effect on it.
			_OutputMasterVolumeLevel.SetNewValue(this, _TabButtonEQ_IsChecked.NewValue ? _LevelSlider_Value.NewValue : _OutputMasterVolumeLevel.NewValue);
		}

		/// <summary>
		/// Runs while the slider value is being coerced, so the output level is recomputed from the
		/// slider's new value before anything is applied.
		/// </summary>
		private static void MainModel_Binding125_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding125_Calculate();
		}

		/// <summary>
		/// Prepares the output level in the same changing phase as the slider, keeping the two in
		/// step.
		/// </summary>
		private static void MainModel_Binding125_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._OutputMasterVolumeLevel.BeforeApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Applies the output level's new value once the slider's change has completed.
		/// </summary>
		private static void MainModel_Binding125_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._OutputMasterVolumeLevel.ApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Flipping the toggle switches the source Calculate picks, so the target is recomputed
		/// here as well.
		/// </summary>
		private static void MainModel_Binding125_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding125_Calculate();
		}

		/// <summary>
		/// Toggle changing phase: prepares the output level alongside it.
		/// </summary>
		private static void MainModel_Binding125_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._OutputMasterVolumeLevel.BeforeApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Toggle changed phase: applies the output level's recomputed value.
		/// </summary>
		private static void MainModel_Binding125_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._OutputMasterVolumeLevel.ApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Here the watched property is the target itself; recalculating during its own coercion
		/// lets the slider value replace a direct proposal while the toggle is checked.
		/// </summary>
		private static void MainModel_Binding125_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding125_Calculate();
		}

		/// <summary>
		/// Prepares the target within its own changing phase.
		/// </summary>
		private static void MainModel_Binding125_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._OutputMasterVolumeLevel.BeforeApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Applies the target within its own changed phase.
		/// </summary>
		private static void MainModel_Binding125_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._OutputMasterVolumeLevel.ApplyNewValue((MainModel)Parameter);
		}

		#endregion

		#region Binding126 Methods

		/// <summary>
		/// Tears down Binding126 when its count falls from 4. It removes all nine callbacks using
		/// the stored handles and zeroes each handle. InputMasterVolumeLevel is not reset here and
		/// keeps its last value.
		/// </summary>
		private void MainModel_Binding126_DecrementDependencyCounter()
		{
			// The postfix decrement tests the old count, so teardown runs only on the step from 4
			// to 3; e.g. 5 to 4 removes nothing. Together with the prefix test on increment, 4 is
			// the single threshold in both directions.
			if (MainModel_Binding126_DependencyCounter-- == 4)
			{
				// The handle stored at registration identifies which registration to remove, so it
				// must still hold the value returned by AddCoercing.
				_LevelSlider_Value.RemoveCoercing(this, _MainModel_Binding126_Parameter1_Coercing, MainModel_Binding126_Parameter1_Coercing_CallbackHandle, this, false);
				// Zeroing after removal leaves no stale handle; the next increment to 4 stores
				// fresh ones.
				MainModel_Binding126_Parameter1_Coercing_CallbackHandle = 0;
				_LevelSlider_Value.RemoveChanging(this, _MainModel_Binding126_Parameter1_Changing, MainModel_Binding126_Parameter1_Changing_CallbackHandle, this, false);
				MainModel_Binding126_Parameter1_Changing_CallbackHandle = 0;
				_LevelSlider_Value.RemoveChanged(this, _MainModel_Binding126_Parameter1_Changed, MainModel_Binding126_Parameter1_Changed_CallbackHandle, this, false);
				MainModel_Binding126_Parameter1_Changed_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveCoercing(this, _MainModel_Binding126_Parameter2_Coercing, MainModel_Binding126_Parameter2_Coercing_CallbackHandle, this, false);
				MainModel_Binding126_Parameter2_Coercing_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveChanging(this, _MainModel_Binding126_Parameter2_Changing, MainModel_Binding126_Parameter2_Changing_CallbackHandle, this, false);
				MainModel_Binding126_Parameter2_Changing_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveChanged(this, _MainModel_Binding126_Parameter2_Changed, MainModel_Binding126_Parameter2_Changed_CallbackHandle, this, false);
				MainModel_Binding126_Parameter2_Changed_CallbackHandle = 0;
				_InputMasterVolumeLevel.RemoveCoercing(this, _MainModel_Binding126_Parameter3_Coercing, MainModel_Binding126_Parameter3_Coercing_CallbackHandle, this, false);
				MainModel_Binding126_Parameter3_Coercing_CallbackHandle = 0;
				_InputMasterVolumeLevel.RemoveChanging(this, _MainModel_Binding126_Parameter3_Changing, MainModel_Binding126_Parameter3_Changing_CallbackHandle, this, false);
				MainModel_Binding126_Parameter3_Changing_CallbackHandle = 0;
				_InputMasterVolumeLevel.RemoveChanged(this, _MainModel_Binding126_Parameter3_Changed, MainModel_Binding126_Parameter3_Changed_CallbackHandle, this, false);
				MainModel_Binding126_Parameter3_Changed_CallbackHandle = 0;
			}
		}

		/// <summary>
		/// Same setup as Binding125, with the same three-phase registration on the slider and the
		/// toggle, but the target and third watched property is InputMasterVolumeLevel.
		/// </summary>
		private void MainModel_Binding126_IncrementDependencyCounter()
		{
			// Setup fires only on the step from 3 to 4, matching the teardown test in the
			// decrement above.
			if (++MainModel_Binding126_DependencyCounter == 4)
			{
				MainModel_Binding126_Parameter1_Coercing_CallbackHandle = _LevelSlider_Value.AddCoercing(this, _MainModel_Binding126_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding126_Parameter1_Changing_CallbackHandle = _LevelSlider_Value.AddChanging(this, _MainModel_Binding126_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding126_Parameter1_Changed_CallbackHandle = _LevelSlider_Value.AddChanged(this, _MainModel_Binding126_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				MainModel_Binding126_Parameter2_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing(this, _MainModel_Binding126_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding126_Parameter2_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging(this, _MainModel_Binding126_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding126_Parameter2_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged(this, _MainModel_Binding126_Parameter2_Changed, this, false, CallbackAddPosition.Last);
				MainModel_Binding126_Parameter3_Coercing_CallbackHandle = _InputMasterVolumeLevel.AddCoercing(this, _MainModel_Binding126_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding126_Parameter3_Changing_CallbackHandle = _InputMasterVolumeLevel.AddChanging(this, _MainModel_Binding126_Parameter3_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding126_Parameter3_Changed_CallbackHandle = _InputMasterVolumeLevel.AddChanged(this, _MainModel_Binding126_Parameter3_Changed, this, false, CallbackAddPosition.Last);
				// Computes and applies the input level right after registration, so it matches the
				// inputs before any of them changes.
				MainModel_Binding126_Calculate();
				_InputMasterVolumeLevel.BeforeApplyNewValue(this);
				_InputMasterVolumeLevel.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// Chooses the input level's pending value from the toggle.
		/// </summary>
		private void MainModel_Binding126_Calculate()
		{
			// This is the inverse of Binding125's choice. Example: toggle false and slider pending
			// 0.3 give the input level 0.3, while Binding125 leaves the output level at its own
			// value. While both bindings are active, the slider feeds exactly one of the two
			// levels.
			_InputMasterVolumeLevel.SetNewValue(this, _TabButtonEQ_IsChecked.NewValue ? _InputMasterVolumeLevel.NewValue : _LevelSlider_Value.NewValue);
		}

		/// <summary>
		/// The slider's coercing phase recomputes the input level.
		/// </summary>
		private static void MainModel_Binding126_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding126_Calculate();
		}

		/// <summary>
		/// Prepares the input level during the slider's changing phase.
		/// </summary>
		private static void MainModel_Binding126_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._InputMasterVolumeLevel.BeforeApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Applies the input level after the slider's change.
		/// </summary>
		private static void MainModel_Binding126_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._InputMasterVolumeLevel.ApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// The toggle's coercing phase recomputes the input level, switching its source.
		/// </summary>
		private static void MainModel_Binding126_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding126_Calculate();
		}

		/// <summary>
		/// Prepares the input level during the toggle's changing phase.
		/// </summary>
		private static void MainModel_Binding126_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._InputMasterVolumeLevel.BeforeApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Applies the input level after the toggle's change.
		/// </summary>
		private static void MainModel_Binding126_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._InputMasterVolumeLevel.ApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// The watched property is the target itself; while the toggle is unchecked, this
		/// recalculation lets the slider value replace a direct proposal.
		/// </summary>
		private static void MainModel_Binding126_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding126_Calculate();
		}

		/// <summary>
		/// Prepares the target within its own changing phase.
		/// </summary>
		private static void MainModel_Binding126_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._InputMasterVolumeLevel.BeforeApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Applies the target within its own changed phase.
		/// </summary>
		private static void MainModel_Binding126_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._InputMasterVolumeLevel.ApplyNewValue((MainModel)Parameter);
		}

		#endregion

		#region Binding127 Methods

		/// <summary>
		/// Tears down Binding127 on the step from 4 to 3. It removes the callbacks on the toggle
		/// and on both range-minimum properties and zeroes each handle, and it may then reset the
		/// slider minimum.
		/// </summary>
		private void MainModel_Binding127_DecrementDependencyCounter()
		{
			// The postfix decrement tests the old count, so only leaving 4 triggers teardown.
			if (MainModel_Binding127_DependencyCounter-- == 4)
			{
				// The removal order and handles mirror the registrations made in
				// MainModel_Binding127_IncrementDependencyCounter.
				_TabButtonEQ_IsChecked.RemoveCoercing(this, _MainModel_Binding127_Parameter1_Coercing, MainModel_Binding127_Parameter1_Coercing_CallbackHandle, this, false);
				MainModel_Binding127_Parameter1_Coercing_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveChanging(this, _MainModel_Binding127_Parameter1_Changing, MainModel_Binding127_Parameter1_Changing_CallbackHandle, this, false);
				MainModel_Binding127_Parameter1_Changing_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveChanged(this, _MainModel_Binding127_Parameter1_Changed, MainModel_Binding127_Parameter1_Changed_CallbackHandle, this, false);
				MainModel_Binding127_Parameter1_Changed_CallbackHandle = 0;
				_OutputVolumeRangeMin.RemoveCoercing(this, _MainModel_Binding127_Parameter2_Coercing, MainModel_Binding127_Parameter2_Coercing_CallbackHandle, this, false);
				MainModel_Binding127_Parameter2_Coercing_CallbackHandle = 0;
				_OutputVolumeRangeMin.RemoveChanging(this, _MainModel_Binding127_Parameter2_Changing, MainModel_Binding127_Parameter2_Changing_CallbackHandle, this, false);
				MainModel_Binding127_Parameter2_Changing_CallbackHandle = 0;
				_OutputVolumeRangeMin.RemoveChanged(this, _MainModel_Binding127_Parameter2_Changed, MainModel_Binding127_Parameter2_Changed_CallbackHandle, this, false);
				MainModel_Binding127_Parameter2_Changed_CallbackHandle = 0;
				_InputVolumeRangeMin.RemoveCoercing(this, _MainModel_Binding127_Parameter3_Coercing, MainModel_Binding127_Parameter3_Coercing_CallbackHandle, this, false);
				MainModel_Binding127_Parameter3_Coercing_CallbackHandle = 0;
				_InputVolumeRangeMin.RemoveChanging(this, _MainModel_Binding127_Parameter3_Changing, MainModel_Binding127_Parameter3_Changing_CallbackHandle, this, false);
				MainModel_Binding127_Parameter3_Changing_CallbackHandle = 0;
				_InputVolumeRangeMin.RemoveChanged(this, _MainModel_Binding127_Parameter3_Changed, MainModel_Binding127_Parameter3_Changed_CallbackHandle, this, false);
				MainModel_Binding127_Parameter3_Changed_CallbackHandle = 0;
				// Only a reference-typed slider minimum is set back to its DefaultValue once the
				// binding stops; a value-typed one keeps the last value the binding computed.
				if (_LevelSlider_Minimum.IsReferenceType)
				{
					_LevelSlider_Minimum.SetValue(this, _LevelSlider_Minimum.DefaultValue);
				}
			}
		}

		/// <summary>
		/// Starts Binding127. The slider minimum follows the toggle and the output and input range
		/// minimums, and unlike Bindings 125 and 126 the target is not one of the watched
		/// properties.
		/// </summary>
		private void MainModel_Binding127_IncrementDependencyCounter()
		{
			if (++MainModel_Binding127_DependencyCounter == 4)
			{
				// Each handle is stored for the removal done in the decrement method.
				MainModel_Binding127_Parameter1_Coercing_CallbackHandle = _TabButtonEQ_IsChecked.AddCoercing(this, _MainModel_Binding127_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding127_Parameter1_Changing_CallbackHandle = _TabButtonEQ_IsChecked.AddChanging(this, _MainModel_Binding127_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding127_Parameter1_Changed_CallbackHandle = _TabButtonEQ_IsChecked.AddChanged(this, _MainModel_Binding127_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				MainModel_Binding127_Parameter2_Coercing_CallbackHandle = _OutputVolumeRangeMin.AddCoercing(this, _MainModel_Binding127_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding127_Parameter2_Changing_CallbackHandle = _OutputVolumeRangeMin.AddChanging(this, _MainModel_Binding127_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding127_Parameter2_Changed_CallbackHandle = _OutputVolumeRangeMin.AddChanged(this, _MainModel_Binding127_Parameter2_Changed, this, false, CallbackAddPosition.Last);
				MainModel_Binding127_Parameter3_Coercing_CallbackHandle = _InputVolumeRangeMin.AddCoercing(this, _MainModel_Binding127_Parameter3_Coercing, this, false, CallbackAddPosition.Last);
				MainModel_Binding127_Parameter3_Changing_CallbackHandle = _InputVolumeRangeMin.AddChanging(this, _MainModel_Binding127_Parameter3_Changing, this, false, CallbackAddPosition.Last);
				MainModel_Binding127_Parameter3_Changed_CallbackHandle = _InputVolumeRangeMin.AddChanged(this, _MainModel_Binding127_Parameter3_Changed, this, false, CallbackAddPosition.Last);
				// Computes and applies the slider minimum right after registration, so it reflects
				// the current range before any input changes.
				MainModel_Binding127_Calculate();
				_LevelSlider_Minimum.BeforeApplyNewValue(this);
				_LevelSlider_Minimum.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// Selects the slider minimum's pending value from one of the two range minimums.
		/// </summary>
		private void MainModel_Binding127_Calculate()
		{
			// Example: toggle true with OutputVolumeRangeMin pending 10 and InputVolumeRangeMin
			// pending 20 gives the slider minimum 10; toggle false gives 20. The minimum therefore
			// comes from the same side whose level the slider drives in Bindings 125 and 126.
			_LevelSlider_Minimum.SetNewValue(this, _TabButtonEQ_IsChecked.NewValue ? _OutputVolumeRangeMin.NewValue : _InputVolumeRangeMin.NewValue);
		}

		/// <summary>
		/// Flipping the toggle re-selects which range minimum feeds the slider.
		/// </summary>
		private static void MainModel_Binding127_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding127_Calculate();
		}

		/// <summary>
		/// Prepares the slider minimum during the toggle's changing phase.
		/// </summary>
		private static void MainModel_Binding127_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._LevelSlider_Minimum.BeforeApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Applies the slider minimum after the toggle's change.
		/// </summary>
		private static void MainModel_Binding127_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._LevelSlider_Minimum.ApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// A change to the output range minimum recomputes the slider minimum; while the toggle is
		/// false, the result still comes from the input side.
		/// </summary>
		private static void MainModel_Binding127_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding127_Calculate();
		}

		/// <summary>
		/// Prepares the slider minimum during the output range minimum's changing phase.
		/// </summary>
		private static void MainModel_Binding127_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._LevelSlider_Minimum.BeforeApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Applies the slider minimum after the output range minimum changes.
		/// </summary>
		private static void MainModel_Binding127_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._LevelSlider_Minimum.ApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// A change to the input range minimum recomputes the slider minimum.
		/// </summary>
		private static void MainModel_Binding127_Parameter3_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter).MainModel_Binding127_Calculate();
		}

		/// <summary>
		/// Prepares the slider minimum during the input range minimum's changing phase.
		/// </summary>
		private static void MainModel_Binding127_Parameter3_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._LevelSlider_Minimum.BeforeApplyNewValue((MainModel)Parameter);
		}

		/// <summary>
		/// Applies the slider minimum after the input range minimum changes.
		/// </summary>
		private static void MainModel_Binding127_Parameter3_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((MainModel)Parameter)._LevelSlider_Minimum.ApplyNewValue((MainModel)Parameter);
		}

		#endregion

		#region Binding128 Methods

		/// <summary>
		/// Tears down Binding128, the slider-maximum counterpart of Binding127. When the count
		/// leaves 4, it removes the callbacks on the toggle and on both range-maximum properties
		/// and zeroes each handle.
		/// </summary>
		private void MainModel_Binding128_DecrementDependencyCounter()
		{
			// The postfix decrement makes only the step from 4 to 3 run the removal.
			if (MainModel_Binding128_DependencyCounter-- == 4)
			{
				// Removal uses the handles stored at registration, in the same property order.
				_TabButtonEQ_IsChecked.RemoveCoercing(this, _MainModel_Binding128_Parameter1_Coercing, MainModel_Binding128_Parameter1_Coercing_CallbackHandle, this, false);
				MainModel_Binding128_Parameter1_Coercing_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveChanging(this, _MainModel_Binding128_Parameter1_Changing, MainModel_Binding128_Parameter1_Changing_CallbackHandle, this, false);
				MainModel_Binding128_Parameter1_Changing_CallbackHandle = 0;
				_TabButtonEQ_IsChecked.RemoveChanged(this, _MainModel_Binding128_Parameter1_Changed, MainModel_Binding128_Parameter1_Changed_CallbackHandle, this, false);
				MainModel_Binding128_Parameter1_Changed_CallbackHandle = 0;
				_OutputVolumeRangeMax.RemoveCoercing(this, _MainModel_Binding128_Parameter2_Coercing, MainModel_Binding128_Parameter2_Coercing_CallbackHandle, this, false);
				MainModel_Binding128_Parameter2_Coercing_CallbackHandle = 0;
				_OutputVolumeRangeMax.RemoveChanging(this, _MainModel_Binding128_Parameter2_Changing, MainModel_Binding128_Parameter2_Changing_CallbackHandle, this, false);
				MainModel_Binding128_Parameter2_Changing_CallbackHandle = 0;
				_OutputVolumeRangeMax.RemoveChanged(this, _MainModel_Binding128_Parameter2_Changed, MainModel_Binding128_Parameter2_Changed_CallbackHandle, this, false);
				MainModel_Binding128_Parameter2_Changed_CallbackHandle = 0;
				_InputVolumeRangeMax.RemoveCoercing(this, _MainModel_Binding128_Parameter3_Coercing, MainModel_Binding128_Parameter3_Coercing_CallbackHandle, this, false);
				MainModel_Binding128_Parameter3_Coercing_CallbackHandle = 0;
				_InputVolumeRangeMax.RemoveChanging(this, _MainModel_Binding128_Parameter3_Changing, MainModel_Binding128_Parameter3_Changing_CallbackHandle, this, false);
				MainModel_Binding128_Parameter3_Changing_CallbackHandle = 0;
				_InputVolumeRangeMax.RemoveChanged(this, _MainModel_Binding128_Parameter3_Changed, MainModel_Binding128_Parameter3_Changed_CallbackHandle, this, false);
				MainModel_Binding128_Parameter3_Changed_CallbackHandle = 0;
				// As in Binding127, only a reference-typed slider maximum is set back to its
				// DefaultValue; a value-typed one keeps its last computed value.
				if (_LevelSlider_Maximum.IsReferenceType)
				{
					_LevelSlider_Maximum.SetValue(this, _LevelSlider_Maximum.DefaultValue);
				}
			}
		}
		#endregion
	}

	#endregion
}
