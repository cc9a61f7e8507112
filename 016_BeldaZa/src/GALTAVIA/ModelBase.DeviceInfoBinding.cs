/*
 * Keeps derived properties of ModelBase in step with the properties they come from, one numbered
 * binding per target, each with its own dependency counter and callback handles. A binding becomes
 * live when its counter is raised to 2: it registers coercing, changing and changed callbacks on
 * the source property, computes the target once, and commits it. While live, the coercing callback
 * recomputes the target's pending value from the source's pending value, and the changing and
 * changed callbacks forward the source's two commit phases to the target. Lowering the counter
 * from 2 removes the three callbacks by their stored handles. For some bindings it also resets a
 * reference-typed target to its default.
 */
using Brinenia.Framework;
using TALLALIO;
using GALTAVIA;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace GALTAVIA
{
	internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, System.Xml.Serialization.IXmlSerializable, IModelBase, IViewModel
	{
		/// <summary>
		/// Activates binding 17, whose target _HasOutputEndpointInfo is true when
		/// _OutputEndpointInfo holds a value. Counter 1 becomes 2 and subscribes; 2 becomes 3
		/// changes nothing, so callbacks are added once however many dependents follow.
		/// </summary>
		private void ModelBase_Binding17_IncrementDependencyCounter()
		{
			int _dc;
			// The incremented value is kept in _dc so the threshold test below checks the value
			// just stored, not a second read of the field.
			_dc = ModelBase_Binding17_DependencyCounter + 1;
			ModelBase_Binding17_DependencyCounter = _dc;
			// Only the exact step to 2 registers, so raising the counter past 2 never adds
			// duplicate callbacks that would each recompute and reapply the target.
			if (_dc == 2)
			{
				// Each Add returns a handle that is stored so the matching Remove can name this
				// registration. The instance is passed as both owner and parameter, which is how
				// the static callbacks below get back to it.
				ModelBase_Binding17_Parameter1_Coercing_CallbackHandle = _OutputEndpointInfo.AddCoercing<IPropertyOwner>(this, _ModelBase_Binding17_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding17_Parameter1_Changing_CallbackHandle = _OutputEndpointInfo.AddChanging<IPropertyOwner>(this, _ModelBase_Binding17_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding17_Parameter1_Changed_CallbackHandle = _OutputEndpointInfo.AddChanged<IPropertyOwner>(this, _ModelBase_Binding17_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				// Callbacks only fire on later changes, so the target is computed and committed
				// once here to match the source's current value. Calculate must run before
				// BeforeApplyNewValue and ApplyNewValue, or they would commit a stale pending
				// value.
				ModelBase_Binding17_Calculate();
				_HasOutputEndpointInfo.BeforeApplyNewValue<ModelBase>(this);
				_HasOutputEndpointInfo.ApplyNewValue<ModelBase>(this);
			}
		}
		/// <summary>
		/// Reads NewValue, the source's pending value, rather than its committed value. That lets
		/// it run inside the source's coercion and give the target a pending value that matches
		/// before either commits. Example: a null pending value yields false.
		/// </summary>
		private void ModelBase_Binding17_Calculate()
		{
			_HasOutputEndpointInfo.SetNewValue<ModelBase>(this, _OutputEndpointInfo.NewValue != null);
		}
		/// <summary>
		/// Static, so it holds no instance; Parameter is the ModelBase given at registration and is
		/// cast back to reach its fields.
		/// </summary>
		private static void ModelBase_Binding17_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding17_Calculate();
		}
		/// <summary>
		/// Runs as the source starts committing and opens the target's own commit, so both change
		/// in the same order.
		/// </summary>
		private static void ModelBase_Binding17_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._HasOutputEndpointInfo.BeforeApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Completes the target's commit after the source's committed value changes, pairing with
		/// the changing callback above.
		/// </summary>
		private static void ModelBase_Binding17_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._HasOutputEndpointInfo.ApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Post-decrement compares the old value with 2, so only the step 2 to 1 tears the binding
		/// down. Example: 3 to 2 leaves callbacks in place, 2 to 1 removes them, and 1 to 0 does
		/// nothing.
		/// </summary>
		private void ModelBase_Binding18_DecrementDependencyCounter()
		{
			if (ModelBase_Binding18_DependencyCounter-- == 2)
			{
				// Removal goes to the collection's _CurrentItem with the collection as owner,
				// matching how the increment registered, together with the stored handle for each
				// callback kind.
				BindableCollection<ModelBase, InputDeviceInfo> _inst = InputMediaDeviceInfos;
				_inst._CurrentItem.RemoveCoercing<IPropertyOwner>(_inst, _ModelBase_Binding18_Parameter1_Coercing, ModelBase_Binding18_Parameter1_Coercing_CallbackHandle, this, false);
				// Zeroing the handle after each removal leaves no stale handle behind once the
				// binding is inactive.
				ModelBase_Binding18_Parameter1_Coercing_CallbackHandle = 0;
				_inst._CurrentItem.RemoveChanging<IPropertyOwner>(_inst, _ModelBase_Binding18_Parameter1_Changing, ModelBase_Binding18_Parameter1_Changing_CallbackHandle, this, false);
				ModelBase_Binding18_Parameter1_Changing_CallbackHandle = 0;
				_inst._CurrentItem.RemoveChanged<IPropertyOwner>(_inst, _ModelBase_Binding18_Parameter1_Changed, ModelBase_Binding18_Parameter1_Changed_CallbackHandle, this, false);
				ModelBase_Binding18_Parameter1_Changed_CallbackHandle = 0;
				// Only a target whose IsReferenceType is true is reset to DefaultValue, which
				// drops its held reference. Any other target keeps the last value this binding
				// computed.
				if (_HasInputDeviceInfo.IsReferenceType)
				{
					_HasInputDeviceInfo.SetValue<ModelBase>(this, _HasInputDeviceInfo.DefaultValue);
				}
			}
		}
		/// <summary>
		/// Activates binding 18: _HasInputDeviceInfo follows whether InputMediaDeviceInfos has a
		/// current item. It uses the same threshold of 2 and the same register-then-sync order as
		/// binding 17.
		/// </summary>
		private void ModelBase_Binding18_IncrementDependencyCounter()
		{
			int _dc;
			_dc = ModelBase_Binding18_DependencyCounter + 1;
			ModelBase_Binding18_DependencyCounter = _dc;
			if (_dc == 2)
			{
				BindableCollection<ModelBase, InputDeviceInfo> _inst = InputMediaDeviceInfos;
				ModelBase_Binding18_Parameter1_Coercing_CallbackHandle = _inst._CurrentItem.AddCoercing<IPropertyOwner>(_inst, _ModelBase_Binding18_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding18_Parameter1_Changing_CallbackHandle = _inst._CurrentItem.AddChanging<IPropertyOwner>(_inst, _ModelBase_Binding18_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding18_Parameter1_Changed_CallbackHandle = _inst._CurrentItem.AddChanged<IPropertyOwner>(_inst, _ModelBase_Binding18_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				// Initial sync: the pending target value is computed from the collection's current
				// item, then committed in two phases.
				ModelBase_Binding18_Calculate();
				_HasInputDeviceInfo.BeforeApplyNewValue<ModelBase>(this);
				_HasInputDeviceInfo.ApplyNewValue<ModelBase>(this);
			}
		}
		/// <summary>
		/// True exactly when the pending current item of InputMediaDeviceInfos is non-null; an
		/// empty selection gives false.
		/// </summary>
		private void ModelBase_Binding18_Calculate()
		{
			_HasInputDeviceInfo.SetNewValue<ModelBase>(this, InputMediaDeviceInfos._CurrentItem.NewValue != null);
		}
		/// <summary>
		/// Recomputes the flag whenever the collection's current item is coerced.
		/// </summary>
		private static void ModelBase_Binding18_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding18_Calculate();
		}
		/// <summary>
		/// Mirrors the start of the current item's commit on _HasInputDeviceInfo.
		/// </summary>
		private static void ModelBase_Binding18_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._HasInputDeviceInfo.BeforeApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Mirrors the end of the current item's commit on _HasInputDeviceInfo.
		/// </summary>
		private static void ModelBase_Binding18_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._HasInputDeviceInfo.ApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Deactivates binding 19 on the step 2 to 1, removing its three callbacks from
		/// OutputMediaDeviceInfos._CurrentItem. It resets _HasOutputDeviceInfo only when it is
		/// reference-typed.
		/// </summary>
		private void ModelBase_Binding19_DecrementDependencyCounter()
		{
			if (ModelBase_Binding19_DependencyCounter-- == 2)
			{
				BindableCollection<ModelBase, OutputDeviceInfo> _inst = OutputMediaDeviceInfos;
				_inst._CurrentItem.RemoveCoercing<IPropertyOwner>(_inst, _ModelBase_Binding19_Parameter1_Coercing, ModelBase_Binding19_Parameter1_Coercing_CallbackHandle, this, false);
				ModelBase_Binding19_Parameter1_Coercing_CallbackHandle = 0;
				_inst._CurrentItem.RemoveChanging<IPropertyOwner>(_inst, _ModelBase_Binding19_Parameter1_Changing, ModelBase_Binding19_Parameter1_Changing_CallbackHandle, this, false);
				ModelBase_Binding19_Parameter1_Changing_CallbackHandle = 0;
				_inst._CurrentItem.RemoveChanged<IPropertyOwner>(_inst, _ModelBase_Binding19_Parameter1_Changed, ModelBase_Binding19_Parameter1_Changed_CallbackHandle, this, false);
				ModelBase_Binding19_Parameter1_Changed_CallbackHandle = 0;
				if (_HasOutputDeviceInfo.IsReferenceType)
				{
					_HasOutputDeviceInfo.SetValue<ModelBase>(this, _HasOutputDeviceInfo.DefaultValue);
				}
			}
		}
		/// <summary>
		/// Activates binding 19, the output-device counterpart of binding 18, whose target is
		/// _HasOutputDeviceInfo.
		/// </summary>
		private void ModelBase_Binding19_IncrementDependencyCounter()
		{
			int _dc;
			_dc = ModelBase_Binding19_DependencyCounter + 1;
			ModelBase_Binding19_DependencyCounter = _dc;
			if (_dc == 2)
			{
				BindableCollection<ModelBase, OutputDeviceInfo> _inst = OutputMediaDeviceInfos;
				ModelBase_Binding19_Parameter1_Coercing_CallbackHandle = _inst._CurrentItem.AddCoercing<IPropertyOwner>(_inst, _ModelBase_Binding19_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding19_Parameter1_Changing_CallbackHandle = _inst._CurrentItem.AddChanging<IPropertyOwner>(_inst, _ModelBase_Binding19_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding19_Parameter1_Changed_CallbackHandle = _inst._CurrentItem.AddChanged<IPropertyOwner>(_inst, _ModelBase_Binding19_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				ModelBase_Binding19_Calculate();
				_HasOutputDeviceInfo.BeforeApplyNewValue<ModelBase>(this);
				_HasOutputDeviceInfo.ApplyNewValue<ModelBase>(this);
			}
		}
		/// <summary>
		/// True exactly when OutputMediaDeviceInfos has a non-null pending current item.
		/// </summary>
		private void ModelBase_Binding19_Calculate()
		{
			_HasOutputDeviceInfo.SetNewValue<ModelBase>(this, OutputMediaDeviceInfos._CurrentItem.NewValue != null);
		}
		/// <summary>
		/// Coercion of the output collection's current item recomputes _HasOutputDeviceInfo.
		/// </summary>
		private static void ModelBase_Binding19_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding19_Calculate();
		}
		/// <summary>
		/// Starts _HasOutputDeviceInfo's commit alongside its source.
		/// </summary>
		private static void ModelBase_Binding19_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._HasOutputDeviceInfo.BeforeApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Finishes _HasOutputDeviceInfo's commit alongside its source.
		/// </summary>
		private static void ModelBase_Binding19_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._HasOutputDeviceInfo.ApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Deactivates binding 20, whose source, _IsSupported, lives on the EndpointInfo object
		/// reached through EFX rather than on this instance. Its callbacks are removed through the
		/// static extension helpers, passing that object as owner.
		/// </summary>
		private void ModelBase_Binding20_DecrementDependencyCounter()
		{
			if (ModelBase_Binding20_DependencyCounter-- == 2)
			{
				// The object is read from EFX here and at registration, so removal targets the
				// object that is current at this moment.
				TALLALIO.EndpointInfo _inst = EFX.EndpointInfo;
				SECOMNUW_INotifyingPropertyExtensions.RemoveCoercing(_inst._IsSupported, _inst, _ModelBase_Binding20_Parameter0_Coercing, ModelBase_Binding20_Parameter0_Coercing_CallbackHandle, this, false);
				ModelBase_Binding20_Parameter0_Coercing_CallbackHandle = 0;
				SECOMNUW_INotifyingPropertyExtensions.RemoveChanging(_inst._IsSupported, _inst, _ModelBase_Binding20_Parameter0_Changing, ModelBase_Binding20_Parameter0_Changing_CallbackHandle, this, false);
				ModelBase_Binding20_Parameter0_Changing_CallbackHandle = 0;
				SECOMNUW_INotifyingPropertyExtensions.RemoveChanged(_inst._IsSupported, _inst, _ModelBase_Binding20_Parameter0_Changed, ModelBase_Binding20_Parameter0_Changed_CallbackHandle, this, false);
				ModelBase_Binding20_Parameter0_Changed_CallbackHandle = 0;
				if (_IsEndpointSupported.IsReferenceType)
				{
					_IsEndpointSupported.SetValue<ModelBase>(this, _IsEndpointSupported.DefaultValue);
				}
			}
		}
		/// <summary>
		/// Activates binding 20, copying the pending _IsSupported flag of EFX.EndpointInfo into
		/// _IsEndpointSupported and committing it once.
		/// </summary>
		private void ModelBase_Binding20_IncrementDependencyCounter()
		{
			int _dc;
			_dc = ModelBase_Binding20_DependencyCounter + 1;
			ModelBase_Binding20_DependencyCounter = _dc;
			if (_dc == 2)
			{
				TALLALIO.EndpointInfo _inst = EFX.EndpointInfo;
				// The callbacks are added through static extension helpers on _IsSupported, with
				// the EndpointInfo as owner and this instance as parameter.
				ModelBase_Binding20_Parameter0_Coercing_CallbackHandle = SECOMNUW_INotifyingPropertyExtensions.AddCoercing(_inst._IsSupported, _inst, _ModelBase_Binding20_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding20_Parameter0_Changing_CallbackHandle = SECOMNUW_INotifyingPropertyExtensions.AddChanging(_inst._IsSupported, _inst, _ModelBase_Binding20_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding20_Parameter0_Changed_CallbackHandle = SECOMNUW_INotifyingPropertyExtensions.AddChanged(_inst._IsSupported, _inst, _ModelBase_Binding20_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				ModelBase_Binding20_Calculate();
				_IsEndpointSupported.BeforeApplyNewValue<ModelBase>(this);
				_IsEndpointSupported.ApplyNewValue<ModelBase>(this);
			}
		}
		/// <summary>
		/// The cast unboxes NewValue, so the source's pending value must be a boxed bool; a null
		/// pending value throws instead of mapping to false.
		/// </summary>
		private void ModelBase_Binding20_Calculate()
		{
			_IsEndpointSupported.SetNewValue<ModelBase>(this, (bool)EFX.EndpointInfo._IsSupported.NewValue);
		}
		/// <summary>
		/// Coercion of _IsSupported recomputes _IsEndpointSupported.
		/// </summary>
		private static void ModelBase_Binding20_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding20_Calculate();
		}
		/// <summary>
		/// Forwards the first commit phase from _IsSupported to _IsEndpointSupported.
		/// </summary>
		private static void ModelBase_Binding20_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._IsEndpointSupported.BeforeApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Forwards the second commit phase from _IsSupported to _IsEndpointSupported.
		/// </summary>
		private static void ModelBase_Binding20_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._IsEndpointSupported.ApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Deactivates binding 21 and may reset _CurrentEndpointInfo to its default if that
		/// property is reference-typed.
		/// </summary>
		private void ModelBase_Binding21_DecrementDependencyCounter()
		{
			if (ModelBase_Binding21_DependencyCounter-- == 2)
			{
				BindableCollection<ModelBase, EndpointInfo> _inst = EndpointInfos;
				_inst._CurrentItem.RemoveCoercing<IPropertyOwner>(_inst, _ModelBase_Binding21_Parameter0_Coercing, ModelBase_Binding21_Parameter0_Coercing_CallbackHandle, this, false);
				ModelBase_Binding21_Parameter0_Coercing_CallbackHandle = 0;
				_inst._CurrentItem.RemoveChanging<IPropertyOwner>(_inst, _ModelBase_Binding21_Parameter0_Changing, ModelBase_Binding21_Parameter0_Changing_CallbackHandle, this, false);
				ModelBase_Binding21_Parameter0_Changing_CallbackHandle = 0;
				_inst._CurrentItem.RemoveChanged<IPropertyOwner>(_inst, _ModelBase_Binding21_Parameter0_Changed, ModelBase_Binding21_Parameter0_Changed_CallbackHandle, this, false);
				ModelBase_Binding21_Parameter0_Changed_CallbackHandle = 0;
				if (_CurrentEndpointInfo.IsReferenceType)
				{
					_CurrentEndpointInfo.SetValue<ModelBase>(this, _CurrentEndpointInfo.DefaultValue);
				}
			}
		}
		/// <summary>
		/// Activates binding 21: _CurrentEndpointInfo mirrors the current item of EndpointInfos.
		/// Binding 22 copies in the opposite direction, so with both active a selection set on
		/// either side is carried to the other.
		/// </summary>
		private void ModelBase_Binding21_IncrementDependencyCounter()
		{
			int _dc;
			_dc = ModelBase_Binding21_DependencyCounter + 1;
			ModelBase_Binding21_DependencyCounter = _dc;
			if (_dc == 2)
			{
				BindableCollection<ModelBase, EndpointInfo> _inst = EndpointInfos;
				ModelBase_Binding21_Parameter0_Coercing_CallbackHandle = _inst._CurrentItem.AddCoercing<IPropertyOwner>(_inst, _ModelBase_Binding21_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding21_Parameter0_Changing_CallbackHandle = _inst._CurrentItem.AddChanging<IPropertyOwner>(_inst, _ModelBase_Binding21_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding21_Parameter0_Changed_CallbackHandle = _inst._CurrentItem.AddChanged<IPropertyOwner>(_inst, _ModelBase_Binding21_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				ModelBase_Binding21_Calculate();
				_CurrentEndpointInfo.BeforeApplyNewValue<ModelBase>(this);
				_CurrentEndpointInfo.ApplyNewValue<ModelBase>(this);
			}
		}
		/// <summary>
		/// Copies the pending current item as is, so no selection makes _CurrentEndpointInfo null.
		/// </summary>
		private void ModelBase_Binding21_Calculate()
		{
			_CurrentEndpointInfo.SetNewValue<ModelBase>(this, EndpointInfos._CurrentItem.NewValue);
		}
		/// <summary>
		/// Coercion of EndpointInfos._CurrentItem recomputes _CurrentEndpointInfo.
		/// </summary>
		private static void ModelBase_Binding21_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding21_Calculate();
		}
		/// <summary>
		/// Forwards the first commit phase from the collection's current item to
		/// _CurrentEndpointInfo.
		/// </summary>
		private static void ModelBase_Binding21_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._CurrentEndpointInfo.BeforeApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Forwards the second commit phase from the collection's current item to
		/// _CurrentEndpointInfo.
		/// </summary>
		private static void ModelBase_Binding21_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._CurrentEndpointInfo.ApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Deactivates binding 22 on the step 2 to 1. Unlike the bindings above, it does not reset
		/// its target, EndpointInfos._CurrentItem, when it unsubscribes.
		/// </summary>
		private void ModelBase_Binding22_DecrementDependencyCounter()
		{
			if (ModelBase_Binding22_DependencyCounter-- == 2)
			{
				_CurrentEndpointInfo.RemoveCoercing<IPropertyOwner>(this, _ModelBase_Binding22_Parameter0_Coercing, ModelBase_Binding22_Parameter0_Coercing_CallbackHandle, this, false);
				ModelBase_Binding22_Parameter0_Coercing_CallbackHandle = 0;
				_CurrentEndpointInfo.RemoveChanging<IPropertyOwner>(this, _ModelBase_Binding22_Parameter0_Changing, ModelBase_Binding22_Parameter0_Changing_CallbackHandle, this, false);
				ModelBase_Binding22_Parameter0_Changing_CallbackHandle = 0;
				_CurrentEndpointInfo.RemoveChanged<IPropertyOwner>(this, _ModelBase_Binding22_Parameter0_Changed, ModelBase_Binding22_Parameter0_Changed_CallbackHandle, this, false);
				ModelBase_Binding22_Parameter0_Changed_CallbackHandle = 0;
			}
		}
		/// <summary>
		/// Activates binding 22, the reverse of binding 21: the source is this instance's
		/// _CurrentEndpointInfo, and the target is the current item of EndpointInfos, committed
		/// with the collection as owner.
		/// </summary>
		private void ModelBase_Binding22_IncrementDependencyCounter()
		{
			int _dc;
			_dc = ModelBase_Binding22_DependencyCounter + 1;
			ModelBase_Binding22_DependencyCounter = _dc;
			if (_dc == 2)
			{
				ModelBase_Binding22_Parameter0_Coercing_CallbackHandle = _CurrentEndpointInfo.AddCoercing<IPropertyOwner>(this, _ModelBase_Binding22_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding22_Parameter0_Changing_CallbackHandle = _CurrentEndpointInfo.AddChanging<IPropertyOwner>(this, _ModelBase_Binding22_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding22_Parameter0_Changed_CallbackHandle = _CurrentEndpointInfo.AddChanged<IPropertyOwner>(this, _ModelBase_Binding22_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				// The collection is read after the callbacks are registered and used as the owner
				// for both commit phases of its current item.
				BindableCollection<ModelBase, EndpointInfo> _inst = EndpointInfos;
				ModelBase_Binding22_Calculate();
				_inst._CurrentItem.BeforeApplyNewValue<BindableCollection<ModelBase, EndpointInfo>>(_inst);
				_inst._CurrentItem.ApplyNewValue<BindableCollection<ModelBase, EndpointInfo>>(_inst);
			}
		}
		/// <summary>
		/// Sets the collection's pending current item to the pending value of _CurrentEndpointInfo.
		/// </summary>
		private void ModelBase_Binding22_Calculate()
		{
			BindableCollection<ModelBase, EndpointInfo> _inst = EndpointInfos;
			_inst._CurrentItem.SetNewValue<BindableCollection<ModelBase, EndpointInfo>>(_inst, _CurrentEndpointInfo.NewValue);
		}
		/// <summary>
		/// Coercion of _CurrentEndpointInfo recomputes the collection's pending current item.
		/// </summary>
		private static void ModelBase_Binding22_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding22_Calculate();
		}
		/// <summary>
		/// The collection is read from the instance on each call, not held from registration, so
		/// the first commit phase goes to the collection the instance holds at that moment.
		/// </summary>
		private static void ModelBase_Binding22_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			BindableCollection<ModelBase, EndpointInfo> _inst;
			_inst = ((ModelBase)Parameter).EndpointInfos;
			_inst._CurrentItem.BeforeApplyNewValue<BindableCollection<ModelBase, EndpointInfo>>(_inst);
		}
		/// <summary>
		/// Completes the commit of the collection's current item, with the collection as owner.
		/// </summary>
		private static void ModelBase_Binding22_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			BindableCollection<ModelBase, EndpointInfo> _inst;
			_inst = ((ModelBase)Parameter).EndpointInfos;
			_inst._CurrentItem.ApplyNewValue<BindableCollection<ModelBase, EndpointInfo>>(_inst);
		}
		/// <summary>
		/// Deactivates binding 23, removing its callbacks from InputMediaDeviceInfos._CurrentItem.
		/// Binding 18 registers on the same property with its own handles, so its callbacks stay in
		/// place.
		/// </summary>
		private void ModelBase_Binding23_DecrementDependencyCounter()
		{
			if (ModelBase_Binding23_DependencyCounter-- == 2)
			{
				BindableCollection<ModelBase, InputDeviceInfo> _inst = InputMediaDeviceInfos;
				_inst._CurrentItem.RemoveCoercing<IPropertyOwner>(_inst, _ModelBase_Binding23_Parameter0_Coercing, ModelBase_Binding23_Parameter0_Coercing_CallbackHandle, this, false);
				ModelBase_Binding23_Parameter0_Coercing_CallbackHandle = 0;
				_inst._CurrentItem.RemoveChanging<IPropertyOwner>(_inst, _ModelBase_Binding23_Parameter0_Changing, ModelBase_Binding23_Parameter0_Changing_CallbackHandle, this, false);
				ModelBase_Binding23_Parameter0_Changing_CallbackHandle = 0;
				_inst._CurrentItem.RemoveChanged<IPropertyOwner>(_inst, _ModelBase_Binding23_Parameter0_Changed, ModelBase_Binding23_Parameter0_Changed_CallbackHandle, this, false);
				ModelBase_Binding23_Parameter0_Changed_CallbackHandle = 0;
				if (_MainInputMenu_SelectedItem.IsReferenceType)
				{
					_MainInputMenu_SelectedItem.SetValue<ModelBase>(this, _MainInputMenu_SelectedItem.DefaultValue);
				}
			}
		}
		/// <summary>
		/// Activates binding 23: _MainInputMenu_SelectedItem follows the current item of
		/// InputMediaDeviceInfos.
		/// </summary>
		private void ModelBase_Binding23_IncrementDependencyCounter()
		{
			int _dc;
			_dc = ModelBase_Binding23_DependencyCounter + 1;
			ModelBase_Binding23_DependencyCounter = _dc;
			if (_dc == 2)
			{
				BindableCollection<ModelBase, InputDeviceInfo> _inst = InputMediaDeviceInfos;
				ModelBase_Binding23_Parameter0_Coercing_CallbackHandle = _inst._CurrentItem.AddCoercing<IPropertyOwner>(_inst, _ModelBase_Binding23_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding23_Parameter0_Changing_CallbackHandle = _inst._CurrentItem.AddChanging<IPropertyOwner>(_inst, _ModelBase_Binding23_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				ModelBase_Binding23_Parameter0_Changed_CallbackHandle = _inst._CurrentItem.AddChanged<IPropertyOwner>(_inst, _ModelBase_Binding23_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				ModelBase_Binding23_Calculate();
				_MainInputMenu_SelectedItem.BeforeApplyNewValue<ModelBase>(this);
				_MainInputMenu_SelectedItem.ApplyNewValue<ModelBase>(this);
			}
		}
		/// <summary>
		/// Copies the pending current input device unchanged; no current item gives a null
		/// selection.
		/// </summary>
		private void ModelBase_Binding23_Calculate()
		{
			_MainInputMenu_SelectedItem.SetNewValue<ModelBase>(this, InputMediaDeviceInfos._CurrentItem.NewValue);
		}
		/// <summary>
		/// Coercion of the input collection's current item recomputes the menu selection.
		/// </summary>
		private static void ModelBase_Binding23_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((ModelBase)Parameter).ModelBase_Binding23_Calculate();
		}
		/// <summary>
		/// Opens the menu selection's commit as the current item starts changing.
		/// </summary>
		private static void ModelBase_Binding23_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._MainInputMenu_SelectedItem.BeforeApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Completes the menu selection's commit as the current item finishes changing.
		/// </summary>
		private static void ModelBase_Binding23_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			ModelBase _this = (ModelBase)Parameter;
			_this._MainInputMenu_SelectedItem.ApplyNewValue<ModelBase>(_this);
		}
		/// <summary>
		/// Deactivates binding 24 by removing its three callbacks from this instance's
		/// _MainInputMenu_SelectedItem, the target of binding 23. It zeroes the handles and resets
		/// nothing.
		/// </summary>
		private void ModelBase_Binding24_DecrementDependencyCounter()
		{
			if (ModelBase_Binding24_DependencyCounter-- == 2)
			{
				_MainInputMenu_SelectedItem.RemoveCoercing<IPropertyOwner>(this, _ModelBase_Binding24_Parameter0_Coercing, ModelBase_Binding24_Parameter0_Coercing_CallbackHandle, this, false);
				ModelBase_Binding24_Parameter0_Coercing_CallbackHandle = 0;
				_MainInputMenu_SelectedItem.RemoveChanging<IPropertyOwner>(this, _ModelBase_Binding24_Parameter0_Changing, ModelBase_Binding24_Parameter0_Changing_CallbackHandle, this, false);
				ModelBase_Binding24_Parameter0_Changing_CallbackHandle = 0;
				_MainInputMenu_SelectedItem.RemoveChanged<IPropertyOwner>(this, _ModelBase_Binding24_Parameter0_Changed, ModelBase_Binding24_Parameter0_Changed_CallbackHandle, this, false);
				ModelBase_Binding24_Parameter0_Changed_CallbackHandle = 0;
			}
		}
	}
}
