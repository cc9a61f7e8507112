/*
 * Keeps computed properties of ModelBase in step with the properties they are derived from. Every
 * binding has a dependency counter. When incrementing brings it to the binding's threshold, the
 * binding registers coercing, changing and changed callbacks on its source properties, then
 * computes and applies the target value at once. When decrementing leaves that threshold, the
 * callbacks are removed and their handles zeroed, and a reference-typed target is reset to its
 * default. While a binding is attached, the source's coercing phase recomputes the target's
 * pending value, its changing phase calls BeforeApplyNewValue on the target and its changed phase
 * calls ApplyNewValue, so source and target pass through the same phases together.
 */
using Brinenia.Framework;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace GALTAVIA
{
	/// <summary>Base implementation of the IModelBase interface.</summary>
	internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, global::TALLALIO.IViewModel
	{
		#region Binding : EFX::SystemHasEar - SystemHasEar

		/// <summary>
		/// The post-decrement compares the old value, so detaching happens exactly when the counter
		/// falls from 2 to 1, the same boundary the increment attaches at. For example, going from
		/// 3 to 2 does nothing, while going from 2 to 1 removes all three callbacks.
		/// </summary>
		private void ModelBase_Binding11_DecrementDependencyCounter() 
		{
			if (ModelBase_Binding11_DependencyCounter-- == 2) 
			{
				// Each removal passes the handle saved when the callback was added, then sets it
				// to 0 so the field no longer holds the handle of a removed callback.
				_EFX_SystemHasEarCal.RemoveCoercing(this, _ModelBase_Binding11_Parameter1_Coercing, ModelBase_Binding11_Parameter1_Coercing_CallbackHandle, this, false);
				ModelBase_Binding11_Parameter1_Coercing_CallbackHandle = 0;
				_EFX_SystemHasEarCal.RemoveChanging(this, _ModelBase_Binding11_Parameter1_Changing, ModelBase_Binding11_Parameter1_Changing_CallbackHandle, this, false);
				ModelBase_Binding11_Parameter1_Changing_CallbackHandle = 0;
				_EFX_SystemHasEarCal.RemoveChanged(this, _ModelBase_Binding11_Parameter1_Changed, ModelBase_Binding11_Parameter1_Changed_CallbackHandle, this, false);
				ModelBase_Binding11_Parameter1_Changed_CallbackHandle = 0;
				// Only a reference-typed target is reset to its default once the binding detaches;
				// a value-typed target keeps its last computed value.
				if (_SystemHasEarCal.IsReferenceType) 
				{
					_SystemHasEarCal.SetValue(this, _SystemHasEarCal.DefaultValue);
				}
			}
		}

		/// <summary>
		/// The pre-increment means attaching happens when the counter rises from 1 to 2. Higher
		/// counts leave the registration alone, so the callbacks are added once for each crossing
		/// of that boundary.
		/// </summary>
		private void ModelBase_Binding11_IncrementDependencyCounter() 
		{
			if (++ModelBase_Binding11_DependencyCounter == 2) 
			{
				// The callbacks are appended after those already on the source
				// (CallbackAddPosition.Last) and carry this as their parameter, which is how the
				// static handlers below reach this instance.
				ModelBase_Binding11_Parameter1_Coercing_CallbackHandle = _EFX_SystemHasEarCal.AddCoercing(this, _ModelBase_Binding11_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding11_Parameter1_Changing_CallbackHandle = _EFX_SystemHasEarCal.AddChanging(this, _ModelBase_Binding11_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding11_Parameter1_Changed_CallbackHandle = _EFX_SystemHasEarCal.AddChanged(this, _ModelBase_Binding11_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				// The pending value must be computed before BeforeApplyNewValue and ApplyNewValue
				// run. Doing all three here makes the target match the source as soon as the
				// binding attaches, instead of waiting for the next source change.
				ModelBase_Binding11_Calculate();
				_SystemHasEarCal.BeforeApplyNewValue(this);
				_SystemHasEarCal.ApplyNewValue(this);
			}
		}

		/// <summary>
		/// Copies the source's pending NewValue, so during a source change the target follows the
		/// value currently being coerced.
		/// </summary>
		private void ModelBase_Binding11_Calculate()
		{
			_SystemHasEarCal.SetNewValue(this, _EFX_SystemHasEarCal.NewValue);
		}

		/// <summary>
		/// Runs in the source's coercing phase and recomputes the target's pending value. The
		/// ModelBase is taken from Parameter, the object supplied when the callback was registered.
		/// </summary>
		private static void ModelBase_Binding11_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase).ModelBase_Binding11_Calculate();
		}

		/// <summary>
		/// Forwards the source's changing phase to the target as BeforeApplyNewValue.
		/// </summary>
		private static void ModelBase_Binding11_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._SystemHasEarCal.BeforeApplyNewValue(Parameter as ModelBase);
		}

		/// <summary>
		/// Forwards the source's changed phase, so the target applies the pending value set by the
		/// coercing handler.
		/// </summary>
		private static void ModelBase_Binding11_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._SystemHasEarCal.ApplyNewValue(Parameter as ModelBase);
		}

		#endregion

		#region Binding : OutputMediaDeviceInfo <> null - EndpointHasEar

		/// <summary>
		/// This binding has two sources and a threshold of 3. Detaching happens on the step from 3
		/// to 2, and both sources lose their callbacks together.
		/// </summary>
		private void ModelBase_Binding12_DecrementDependencyCounter() 
		{
			if (ModelBase_Binding12_DependencyCounter-- == 3) 
			{
				_OutputMediaDeviceInfo.RemoveCoercing(this, _ModelBase_Binding12_Parameter1_Coercing, ModelBase_Binding12_Parameter1_Coercing_CallbackHandle, this, false);
				ModelBase_Binding12_Parameter1_Coercing_CallbackHandle = 0;
				_OutputMediaDeviceInfo.RemoveChanging(this, _ModelBase_Binding12_Parameter1_Changing, ModelBase_Binding12_Parameter1_Changing_CallbackHandle, this, false);
				ModelBase_Binding12_Parameter1_Changing_CallbackHandle = 0;
				_OutputMediaDeviceInfo.RemoveChanged(this, _ModelBase_Binding12_Parameter1_Changed, ModelBase_Binding12_Parameter1_Changed_CallbackHandle, this, false);
				ModelBase_Binding12_Parameter1_Changed_CallbackHandle = 0;
				// The second source's callbacks are removed with their own saved handles, which
				// are then cleared.
				_EFX_EndpointHasEarCal.RemoveCoercing(this, _ModelBase_Binding12_Parameter2_Coercing, ModelBase_Binding12_Parameter2_Coercing_CallbackHandle, this, false);
				ModelBase_Binding12_Parameter2_Coercing_CallbackHandle = 0;
				_EFX_EndpointHasEarCal.RemoveChanging(this, _ModelBase_Binding12_Parameter2_Changing, ModelBase_Binding12_Parameter2_Changing_CallbackHandle, this, false);
				ModelBase_Binding12_Parameter2_Changing_CallbackHandle = 0;
				_EFX_EndpointHasEarCal.RemoveChanged(this, _ModelBase_Binding12_Parameter2_Changed, ModelBase_Binding12_Parameter2_Changed_CallbackHandle, this, false);
				ModelBase_Binding12_Parameter2_Changed_CallbackHandle = 0;
				if (_EndpointHasEarCal.IsReferenceType) 
				{
					_EndpointHasEarCal.SetValue(this, _EndpointHasEarCal.DefaultValue);
				}
			}
		}

		private void ModelBase_Binding12_IncrementDependencyCounter() 
		{
			// Attaches on the step from 2 to 3. Six callbacks are added across the two sources,
			// and then the target is computed and applied once.
			if (++ModelBase_Binding12_DependencyCounter == 3) 
			{
				ModelBase_Binding12_Parameter1_Coercing_CallbackHandle = _OutputMediaDeviceInfo.AddCoercing(this, _ModelBase_Binding12_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding12_Parameter1_Changing_CallbackHandle = _OutputMediaDeviceInfo.AddChanging(this, _ModelBase_Binding12_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding12_Parameter1_Changed_CallbackHandle = _OutputMediaDeviceInfo.AddChanged(this, _ModelBase_Binding12_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				ModelBase_Binding12_Parameter2_Coercing_CallbackHandle = _EFX_EndpointHasEarCal.AddCoercing(this, _ModelBase_Binding12_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding12_Parameter2_Changing_CallbackHandle = _EFX_EndpointHasEarCal.AddChanging(this, _ModelBase_Binding12_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding12_Parameter2_Changed_CallbackHandle = _EFX_EndpointHasEarCal.AddChanged(this, _ModelBase_Binding12_Parameter2_Changed, this, false, CallbackAddPosition.Last);
				ModelBase_Binding12_Calculate();
				_EndpointHasEarCal.BeforeApplyNewValue(this);
				_EndpointHasEarCal.ApplyNewValue(this);
			}
		}

		private void ModelBase_Binding12_Calculate()
		{
			// If OutputMediaDeviceInfo's pending value is null, the result is false whatever the
			// EFX value is. If it is non-null, EFX's pending EndpointHasEarCal passes through, so
			// true yields true.
			_EndpointHasEarCal.SetNewValue(this, _OutputMediaDeviceInfo.NewValue != null ? _EFX_EndpointHasEarCal.NewValue : false);
		}

		/// <summary>
		/// A coercion of either source recomputes the target from both sources' pending values.
		/// </summary>
		private static void ModelBase_Binding12_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase).ModelBase_Binding12_Calculate();
		}

		private static void ModelBase_Binding12_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._EndpointHasEarCal.BeforeApplyNewValue(Parameter as ModelBase);
		}

		private static void ModelBase_Binding12_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._EndpointHasEarCal.ApplyNewValue(Parameter as ModelBase);
		}

		/// <summary>
		/// Coercing the second source goes through the same calculation as the first, so the order
		/// in which the sources change does not matter.
		/// </summary>
		private static void ModelBase_Binding12_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase).ModelBase_Binding12_Calculate();
		}

		/// <summary>
		/// The changing and changed phases of the second source drive the same target steps as the
		/// first source's.
		/// </summary>
		private static void ModelBase_Binding12_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._EndpointHasEarCal.BeforeApplyNewValue(Parameter as ModelBase);
		}

		private static void ModelBase_Binding12_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._EndpointHasEarCal.ApplyNewValue(Parameter as ModelBase);
		}

		#endregion

		#region Binding : EndpointHasEar => false - EndpointDoesntHaveEar

		/// <summary>
		/// Detaches on the step from 2 to 1. The single source is EndpointHasEarCal, which is
		/// itself the target of the binding above.
		/// </summary>
		private void ModelBase_Binding13_DecrementDependencyCounter() 
		{
			if (ModelBase_Binding13_DependencyCounter-- == 2) 
			{
				_EndpointHasEarCal.RemoveCoercing(this, _ModelBase_Binding13_Parameter1_Coercing, ModelBase_Binding13_Parameter1_Coercing_CallbackHandle, this, false);
				ModelBase_Binding13_Parameter1_Coercing_CallbackHandle = 0;
				_EndpointHasEarCal.RemoveChanging(this, _ModelBase_Binding13_Parameter1_Changing, ModelBase_Binding13_Parameter1_Changing_CallbackHandle, this, false);
				ModelBase_Binding13_Parameter1_Changing_CallbackHandle = 0;
				_EndpointHasEarCal.RemoveChanged(this, _ModelBase_Binding13_Parameter1_Changed, ModelBase_Binding13_Parameter1_Changed_CallbackHandle, this, false);
				ModelBase_Binding13_Parameter1_Changed_CallbackHandle = 0;
				if (_EndpointDoesntHaveEarCal.IsReferenceType) 
				{
					_EndpointDoesntHaveEarCal.SetValue(this, _EndpointDoesntHaveEarCal.DefaultValue);
				}
			}
		}

		private void ModelBase_Binding13_IncrementDependencyCounter() 
		{
			// Attaches on the step from 1 to 2 and immediately computes and applies the negated
			// value.
			if (++ModelBase_Binding13_DependencyCounter == 2) 
			{
				ModelBase_Binding13_Parameter1_Coercing_CallbackHandle = _EndpointHasEarCal.AddCoercing(this, _ModelBase_Binding13_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding13_Parameter1_Changing_CallbackHandle = _EndpointHasEarCal.AddChanging(this, _ModelBase_Binding13_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding13_Parameter1_Changed_CallbackHandle = _EndpointHasEarCal.AddChanged(this, _ModelBase_Binding13_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				ModelBase_Binding13_Calculate();
				_EndpointDoesntHaveEarCal.BeforeApplyNewValue(this);
				_EndpointDoesntHaveEarCal.ApplyNewValue(this);
			}
		}

		private void ModelBase_Binding13_Calculate()
		{
			// Negates EndpointHasEarCal's pending value, so the two stay opposite during a change.
			// For example, a pending false there yields a pending true here.
			_EndpointDoesntHaveEarCal.SetNewValue(this, !_EndpointHasEarCal.NewValue);
		}

		private static void ModelBase_Binding13_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase).ModelBase_Binding13_Calculate();
		}

		private static void ModelBase_Binding13_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._EndpointDoesntHaveEarCal.BeforeApplyNewValue(Parameter as ModelBase);
		}

		private static void ModelBase_Binding13_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._EndpointDoesntHaveEarCal.ApplyNewValue(Parameter as ModelBase);
		}

		#endregion

		#region Binding : EFX::DetectedContentType - ModelBase::DetectedContentType

		/// <summary>
		/// The callbacks are on the view model's DetectedContentType, so removal passes vm as the
		/// owner and this as the parameter. vm is read from EFX again at this point, so it has to
		/// be the instance the callbacks were added to.
		/// </summary>
		private void ModelBase_Binding14_DecrementDependencyCounter() 
		{
			if (ModelBase_Binding14_DependencyCounter-- == 2) 
			{
				TALLALIO.ViewModel vm = EFX;
				vm._DetectedContentType.RemoveCoercing(vm, _ModelBase_Binding14_Parameter0_Coercing, ModelBase_Binding14_Parameter0_Coercing_CallbackHandle, this, false);
				ModelBase_Binding14_Parameter0_Coercing_CallbackHandle = 0;
				vm._DetectedContentType.RemoveChanging(vm, _ModelBase_Binding14_Parameter0_Changing, ModelBase_Binding14_Parameter0_Changing_CallbackHandle, this, false);
				ModelBase_Binding14_Parameter0_Changing_CallbackHandle = 0;
				vm._DetectedContentType.RemoveChanged(vm, _ModelBase_Binding14_Parameter0_Changed, ModelBase_Binding14_Parameter0_Changed_CallbackHandle, this, false);
				ModelBase_Binding14_Parameter0_Changed_CallbackHandle = 0;
				// A reference-typed DetectedContentType on this object is reset to its default
				// after detaching.
				if (_DetectedContentType.IsReferenceType) 
				{
					_DetectedContentType.SetValue(this, _DetectedContentType.DefaultValue);
				}
			}
		}

		private void ModelBase_Binding14_IncrementDependencyCounter() 
		{
			if (++ModelBase_Binding14_DependencyCounter == 2) 
			{
				// Registers with vm as the owner but this as the parameter, so the static handlers
				// reach this ModelBase rather than the view model.
				TALLALIO.ViewModel vm = EFX;
				ModelBase_Binding14_Parameter0_Coercing_CallbackHandle = vm._DetectedContentType.AddCoercing(vm, _ModelBase_Binding14_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding14_Parameter0_Changing_CallbackHandle = vm._DetectedContentType.AddChanging(vm, _ModelBase_Binding14_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding14_Parameter0_Changed_CallbackHandle = vm._DetectedContentType.AddChanged(vm, _ModelBase_Binding14_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				ModelBase_Binding14_Calculate();
				_DetectedContentType.BeforeApplyNewValue(this);
				_DetectedContentType.ApplyNewValue(this);
			}
		}

		private void ModelBase_Binding14_Calculate()
		{
			// Pulls the view model's pending DetectedContentType into this object's pending value,
			// cast to string.
			_DetectedContentType.SetNewValue(this, (string)EFX._DetectedContentType.NewValue);
		}

		private static void ModelBase_Binding14_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase).ModelBase_Binding14_Calculate();
		}

		private static void ModelBase_Binding14_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._DetectedContentType.BeforeApplyNewValue(Parameter as ModelBase);
		}

		private static void ModelBase_Binding14_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._DetectedContentType.ApplyNewValue(Parameter as ModelBase);
		}

		#endregion

		#region Binding : ModelBase::DetectedContentType - EFX::DetectedContentType

		/// <summary>
		/// This is the reverse of the binding above: this object's DetectedContentType drives the
		/// view model's. Detaching resets nothing, so the view model keeps its last value.
		/// </summary>
		private void ModelBase_Binding15_DecrementDependencyCounter() 
		{
			if (ModelBase_Binding15_DependencyCounter-- == 2) 
			{
				_DetectedContentType.RemoveCoercing(this, _ModelBase_Binding15_Parameter0_Coercing, ModelBase_Binding15_Parameter0_Coercing_CallbackHandle, this, false);
				ModelBase_Binding15_Parameter0_Coercing_CallbackHandle = 0;
				_DetectedContentType.RemoveChanging(this, _ModelBase_Binding15_Parameter0_Changing, ModelBase_Binding15_Parameter0_Changing_CallbackHandle, this, false);
				ModelBase_Binding15_Parameter0_Changing_CallbackHandle = 0;
				_DetectedContentType.RemoveChanged(this, _ModelBase_Binding15_Parameter0_Changed, ModelBase_Binding15_Parameter0_Changed_CallbackHandle, this, false);
				ModelBase_Binding15_Parameter0_Changed_CallbackHandle = 0;
			}
		}

		private void ModelBase_Binding15_IncrementDependencyCounter() 
		{
			if (++ModelBase_Binding15_DependencyCounter == 2) 
			{
				// The callbacks go on this object's property, while the computed value and its
				// apply steps are sent to the view model.
				ModelBase_Binding15_Parameter0_Coercing_CallbackHandle = _DetectedContentType.AddCoercing(this, _ModelBase_Binding15_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding15_Parameter0_Changing_CallbackHandle = _DetectedContentType.AddChanging(this, _ModelBase_Binding15_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding15_Parameter0_Changed_CallbackHandle = _DetectedContentType.AddChanged(this, _ModelBase_Binding15_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				TALLALIO.ViewModel vm = EFX;
				// The view model's pending value is set first and then applied, so it picks up
				// this object's current value as soon as the binding attaches.
				ModelBase_Binding15_Calculate();
				vm._DetectedContentType.BeforeApplyNewValue(vm);
				vm._DetectedContentType.ApplyNewValue(vm);
			}
		}

		private void ModelBase_Binding15_Calculate()
		{
			TALLALIO.ViewModel vm = EFX;
			// EFX is read on each calculation, so the write goes to whichever view model EFX
			// returns at that moment.
			vm._DetectedContentType.SetNewValue(vm, _DetectedContentType.NewValue);
		}

		private static void ModelBase_Binding15_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase).ModelBase_Binding15_Calculate();
		}

		private static void ModelBase_Binding15_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			// The changing and changed phases are forwarded to the view model that EFX returns
			// when the callback runs.
			TALLALIO.ViewModel vm = (Parameter as ModelBase).EFX;
			vm._DetectedContentType.BeforeApplyNewValue(vm);
		}

		private static void ModelBase_Binding15_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			TALLALIO.ViewModel vm = (Parameter as ModelBase).EFX;
			vm._DetectedContentType.ApplyNewValue(vm);
		}

		#endregion

		#region Binding : InputEndpointInfo <> null - HasInputEndpointInfo

		/// <summary>
		/// Detaches on the step from 2 to 1 and drops the three callbacks on InputEndpointInfo.
		/// </summary>
		private void ModelBase_Binding16_DecrementDependencyCounter() 
		{
			if (ModelBase_Binding16_DependencyCounter-- == 2) 
			{
				_InputEndpointInfo.RemoveCoercing(this, _ModelBase_Binding16_Parameter1_Coercing, ModelBase_Binding16_Parameter1_Coercing_CallbackHandle, this, false);
				ModelBase_Binding16_Parameter1_Coercing_CallbackHandle = 0;
				_InputEndpointInfo.RemoveChanging(this, _ModelBase_Binding16_Parameter1_Changing, ModelBase_Binding16_Parameter1_Changing_CallbackHandle, this, false);
				ModelBase_Binding16_Parameter1_Changing_CallbackHandle = 0;
				_InputEndpointInfo.RemoveChanged(this, _ModelBase_Binding16_Parameter1_Changed, ModelBase_Binding16_Parameter1_Changed_CallbackHandle, this, false);
				ModelBase_Binding16_Parameter1_Changed_CallbackHandle = 0;
				if (_HasInputEndpointInfo.IsReferenceType) 
				{
					_HasInputEndpointInfo.SetValue(this, _HasInputEndpointInfo.DefaultValue);
				}
			}
		}

		private void ModelBase_Binding16_IncrementDependencyCounter() 
		{
			// Attaches on the step from 1 to 2, then computes and applies HasInputEndpointInfo
			// right away.
			if (++ModelBase_Binding16_DependencyCounter == 2) 
			{
				ModelBase_Binding16_Parameter1_Coercing_CallbackHandle = _InputEndpointInfo.AddCoercing(this, _ModelBase_Binding16_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding16_Parameter1_Changing_CallbackHandle = _InputEndpointInfo.AddChanging(this, _ModelBase_Binding16_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding16_Parameter1_Changed_CallbackHandle = _InputEndpointInfo.AddChanged(this, _ModelBase_Binding16_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				ModelBase_Binding16_Calculate();
				_HasInputEndpointInfo.BeforeApplyNewValue(this);
				_HasInputEndpointInfo.ApplyNewValue(this);
			}
		}

		private void ModelBase_Binding16_Calculate()
		{
			// True when InputEndpointInfo's pending value is non-null. For example, a pending null
			// yields false and any object yields true.
			_HasInputEndpointInfo.SetNewValue(this, _InputEndpointInfo.NewValue != null);
		}

		private static void ModelBase_Binding16_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase).ModelBase_Binding16_Calculate();
		}

		private static void ModelBase_Binding16_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._HasInputEndpointInfo.BeforeApplyNewValue(Parameter as ModelBase);
		}

		private static void ModelBase_Binding16_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) 
		{
			(Parameter as ModelBase)._HasInputEndpointInfo.ApplyNewValue(Parameter as ModelBase);
		}

		#endregion

		#region Binding : OutputEndpointInfo <> null - HasOutputEndpointInfo

		/// <summary>
		/// Uses the same rule of detaching on the step from 2 to 1 for the OutputEndpointInfo
		/// source. HasOutputEndpointInfo is reset to its default only if it is reference-typed.
		/// </summary>
		private void ModelBase_Binding17_DecrementDependencyCounter() 
		{
			if (ModelBase_Binding17_DependencyCounter-- == 2) 
			{
				_OutputEndpointInfo.RemoveCoercing(this, _ModelBase_Binding17_Parameter1_Coercing, ModelBase_Binding17_Parameter1_Coercing_CallbackHandle, this, false);
				ModelBase_Binding17_Parameter1_Coercing_CallbackHandle = 0;
				_OutputEndpointInfo.RemoveChanging(this, _ModelBase_Binding17_Parameter1_Changing, ModelBase_Binding17_Parameter1_Changing_CallbackHandle, this, false);
				ModelBase_Binding17_Parameter1_Changing_CallbackHandle = 0;
				_OutputEndpointInfo.RemoveChanged(this, _ModelBase_Binding17_Parameter1_Changed, ModelBase_Binding17_Parameter1_Changed_CallbackHandle, this, false);
				ModelBase_Binding17_Parameter1_Changed_CallbackHandle = 0;
				if (_HasOutputEndpointInfo.IsReferenceType) 
				{
					_HasOutputEndpointInfo.SetValue(this, _HasOutputEndpointInfo.DefaultValue);
				}
			}
		}

		#endregion
	}
}
