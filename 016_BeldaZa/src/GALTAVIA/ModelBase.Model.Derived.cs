/*
 * Keeps several ModelBase properties in step with properties on other objects through bindings
 * that attach only while they are in use. Each binding's increment method attaches coercing,
 * changing and changed callbacks to a source property when its counter reaches 2, then pushes the
 * source's pending value through the target's three update steps. The matching decrement method
 * detaches those callbacks when the counter drops back from 2 to 1. While a binding is attached,
 * the source's coercion step recalculates the target's pending value, and the source's changing
 * and changed steps drive the target's BeforeApplyNewValue and ApplyNewValue, so the two
 * properties move through each step together. Bindings 7 and 8, and bindings 9 and 10, form
 * two-way pairs between this model's ear-calibration flags and the matching properties on the EFX
 * view model.
 */
using TALLALIO_INotifyingPropertyExtensions = GALTAVIA.SECOMNUW_INotifyingPropertyExtensions;
using System.ComponentModel;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Brinenia.Framework;
using TALLALIO;

namespace GALTAVIA
{
    internal partial class ModelBase : IModelBase
    {
        // Derive OutputMediaDeviceInfo from OutputMediaDeviceInfos
        private void ModelBase_Binding4_DecrementDependencyCounter()
        {
            // The post-decrement compares the old count, so teardown runs only on the step from 2
            // to 1. For example, going from 3 to 2 does nothing, 2 to 1 detaches, and 1 to 0 does
            // nothing. Together with the increment's threshold of 2, the callbacks are attached
            // exactly while the count is 2 or more.
            if (ModelBase_Binding4_DependencyCounter-- == 2)
            {
                // The collection is read again here. Removal therefore reaches the callbacks only
                // if this getter returns the same collection whose current item received them at
                // attach time.
                BindableCollection<ModelBase, OutputDeviceInfo> source = OutputMediaDeviceInfos;
                // Each removal passes the handle stored at attach time, together with the same
                // handler and this as the parameter, so the source can find that exact
                // registration.
                source._CurrentItem.RemoveCoercing<IPropertyOwner>(source, _ModelBase_Binding4_Parameter0_Coercing, ModelBase_Binding4_Parameter0_Coercing_CallbackHandle, this, false);
                // Zeroing the handle marks the slot as empty until the next attach stores a fresh
                // handle.
                ModelBase_Binding4_Parameter0_Coercing_CallbackHandle = 0;
                source._CurrentItem.RemoveChanging<IPropertyOwner>(source, _ModelBase_Binding4_Parameter0_Changing, ModelBase_Binding4_Parameter0_Changing_CallbackHandle, this, false);
                ModelBase_Binding4_Parameter0_Changing_CallbackHandle = 0;
                source._CurrentItem.RemoveChanged<IPropertyOwner>(source, _ModelBase_Binding4_Parameter0_Changed, ModelBase_Binding4_Parameter0_Changed_CallbackHandle, this, false);
                ModelBase_Binding4_Parameter0_Changed_CallbackHandle = 0;
                // After detaching, a reference-type target is reset to its default, so the model
                // no longer keeps the last derived object. A value-type target keeps its last
                // value.
                if (_OutputMediaDeviceInfo.IsReferenceType)
                {
                    _OutputMediaDeviceInfo.SetValue(this, _OutputMediaDeviceInfo.DefaultValue);
                }
            }
        }

        private void ModelBase_Binding4_IncrementDependencyCounter()
        {
            // The pre-increment means attaching happens on the step from 1 to 2. A count of 1
            // never attaches, and increments past 2 leave the existing registration alone.
            if (++ModelBase_Binding4_DependencyCounter == 2)
            {
                BindableCollection<ModelBase, OutputDeviceInfo> source = OutputMediaDeviceInfos;
                // CallbackAddPosition.Last puts this binding's handlers after any already
                // registered on the current-item property. The returned handles are what the
                // decrement needs to remove them later.
                ModelBase_Binding4_Parameter0_Coercing_CallbackHandle = source._CurrentItem.AddCoercing<IPropertyOwner>(source, _ModelBase_Binding4_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding4_Parameter0_Changing_CallbackHandle = source._CurrentItem.AddChanging<IPropertyOwner>(source, _ModelBase_Binding4_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding4_Parameter0_Changed_CallbackHandle = source._CurrentItem.AddChanged<IPropertyOwner>(source, _ModelBase_Binding4_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Without this first push, the derived property would keep its old value until the
                // current item next changed. Calculate loads the pending value, then the two apply
                // calls commit it, in the same order the callbacks use.
                ModelBase_Binding4_Calculate();
                _OutputMediaDeviceInfo.BeforeApplyNewValue(this);
                _OutputMediaDeviceInfo.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Copies the source's pending NewValue, not its committed value. When this runs from the
        /// coercing callback, the target already holds the value the current item is about to take.
        /// </summary>
        private void ModelBase_Binding4_Calculate()
        {
            ModelBase model = this;
            model._OutputMediaDeviceInfo.SetNewValue(model, OutputMediaDeviceInfos._CurrentItem.NewValue);
        }

        /// <summary>
        /// Runs during the source's coercion step. The model arrives as Parameter because this was
        /// passed as the parameter argument when the callback was added, which lets every handler
        /// here be static.
        /// </summary>
        private static void ModelBase_Binding4_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding4_Calculate();
        }

        /// <summary>
        /// Runs during the source's changing step and starts the same step on the derived property,
        /// so observers of both see the change begin together.
        /// </summary>
        private static void ModelBase_Binding4_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase model = (ModelBase)Parameter;
            model._OutputMediaDeviceInfo.BeforeApplyNewValue(model);
        }

        /// <summary>
        /// Finishes the derived property's update during the source's changed step. By then the
        /// coercing handler has already set the pending value.
        /// </summary>
        private static void ModelBase_Binding4_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase model = (ModelBase)Parameter;
            model._OutputMediaDeviceInfo.ApplyNewValue(model);
        }

        // Derive InputEndpointInfo from InputMediaDeviceInfo
        private void ModelBase_Binding5_DecrementDependencyCounter()
        {
            // Uses the same 2-to-1 teardown as binding 4, with the EndpointInfo of the input
            // device object as the source.
            if (ModelBase_Binding5_DependencyCounter-- == 2)
            {
                // The device object is read at teardown. Removal relies on it being the same
                // object whose EndpointInfo received the callbacks during the increment.
                InputDeviceInfo source = InputMediaDeviceInfo;
                source._EndpointInfo.RemoveCoercing<IPropertyOwner>(source, _ModelBase_Binding5_Parameter0_Coercing, ModelBase_Binding5_Parameter0_Coercing_CallbackHandle, this, false);
                ModelBase_Binding5_Parameter0_Coercing_CallbackHandle = 0;
                source._EndpointInfo.RemoveChanging<IPropertyOwner>(source, _ModelBase_Binding5_Parameter0_Changing, ModelBase_Binding5_Parameter0_Changing_CallbackHandle, this, false);
                ModelBase_Binding5_Parameter0_Changing_CallbackHandle = 0;
                source._EndpointInfo.RemoveChanged<IPropertyOwner>(source, _ModelBase_Binding5_Parameter0_Changed, ModelBase_Binding5_Parameter0_Changed_CallbackHandle, this, false);
                ModelBase_Binding5_Parameter0_Changed_CallbackHandle = 0;
                // As in binding 4, only a reference-type target is written back to its default.
                // Otherwise the last endpoint value stays in place.
                if (_InputEndpointInfo.IsReferenceType)
                {
                    _InputEndpointInfo.SetValue(this, _InputEndpointInfo.DefaultValue);
                }
            }
        }

        private void ModelBase_Binding5_IncrementDependencyCounter()
        {
            // On reaching 2, subscribes to the input device's EndpointInfo and at once copies that
            // property's pending value into InputEndpointInfo.
            if (++ModelBase_Binding5_DependencyCounter == 2)
            {
                InputDeviceInfo source = InputMediaDeviceInfo;
                ModelBase_Binding5_Parameter0_Coercing_CallbackHandle = source._EndpointInfo.AddCoercing<IPropertyOwner>(source, _ModelBase_Binding5_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding5_Parameter0_Changing_CallbackHandle = source._EndpointInfo.AddChanging<IPropertyOwner>(source, _ModelBase_Binding5_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding5_Parameter0_Changed_CallbackHandle = source._EndpointInfo.AddChanged<IPropertyOwner>(source, _ModelBase_Binding5_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Calculate must run before the two apply calls, because ApplyNewValue commits
                // whatever pending value SetNewValue left behind.
                ModelBase_Binding5_Calculate();
                _InputEndpointInfo.BeforeApplyNewValue(this);
                _InputEndpointInfo.ApplyNewValue(this);
            }
        }

        private void ModelBase_Binding5_Calculate()
        {
            ModelBase model = this;
            // The source's NewValue is passed straight through with no cast. Bindings 7 and 9
            // differ: there the view model's value has to be unboxed.
            model._InputEndpointInfo.SetNewValue(model, InputMediaDeviceInfo._EndpointInfo.NewValue);
        }

        /// <summary>
        /// Coercion of the endpoint source recalculates the derived endpoint's pending value before
        /// either property commits.
        /// </summary>
        private static void ModelBase_Binding5_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding5_Calculate();
        }

        private static void ModelBase_Binding5_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase model = (ModelBase)Parameter;
            model._InputEndpointInfo.BeforeApplyNewValue(model);
        }

        /// <summary>
        /// Commits InputEndpointInfo in the same changed step that commits the device's
        /// EndpointInfo.
        /// </summary>
        private static void ModelBase_Binding5_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase model = (ModelBase)Parameter;
            model._InputEndpointInfo.ApplyNewValue(model);
        }

        // Derive OutputEndpointInfo from OutputMediaDeviceInfo
        private void ModelBase_Binding6_DecrementDependencyCounter()
        {
            // The source object is read from OutputMediaDeviceInfo both here and at attach time.
            // Removal finds the callbacks only if both reads return the same device object.
            if (ModelBase_Binding6_DependencyCounter-- == 2)
            {
                OutputDeviceInfo source = OutputMediaDeviceInfo;
                source._EndpointInfo.RemoveCoercing<IPropertyOwner>(source, _ModelBase_Binding6_Parameter0_Coercing, ModelBase_Binding6_Parameter0_Coercing_CallbackHandle, this, false);
                ModelBase_Binding6_Parameter0_Coercing_CallbackHandle = 0;
                source._EndpointInfo.RemoveChanging<IPropertyOwner>(source, _ModelBase_Binding6_Parameter0_Changing, ModelBase_Binding6_Parameter0_Changing_CallbackHandle, this, false);
                ModelBase_Binding6_Parameter0_Changing_CallbackHandle = 0;
                source._EndpointInfo.RemoveChanged<IPropertyOwner>(source, _ModelBase_Binding6_Parameter0_Changed, ModelBase_Binding6_Parameter0_Changed_CallbackHandle, this, false);
                ModelBase_Binding6_Parameter0_Changed_CallbackHandle = 0;
                // As with the other one-way bindings, only a reference-type target is reset after
                // detaching.
                if (_OutputEndpointInfo.IsReferenceType)
                {
                    _OutputEndpointInfo.SetValue(this, _OutputEndpointInfo.DefaultValue);
                }
            }
        }

        private void ModelBase_Binding6_IncrementDependencyCounter()
        {
            if (++ModelBase_Binding6_DependencyCounter == 2)
            {
                // This device object keeps the callbacks until the matching decrement removes them
                // by their handles.
                OutputDeviceInfo source = OutputMediaDeviceInfo;
                ModelBase_Binding6_Parameter0_Coercing_CallbackHandle = source._EndpointInfo.AddCoercing<IPropertyOwner>(source, _ModelBase_Binding6_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding6_Parameter0_Changing_CallbackHandle = source._EndpointInfo.AddChanging<IPropertyOwner>(source, _ModelBase_Binding6_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding6_Parameter0_Changed_CallbackHandle = source._EndpointInfo.AddChanged<IPropertyOwner>(source, _ModelBase_Binding6_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Seeds OutputEndpointInfo from the device's current pending endpoint, so the
                // derived value is correct right after attaching and not only after the next
                // change.
                ModelBase_Binding6_Calculate();
                _OutputEndpointInfo.BeforeApplyNewValue(this);
                _OutputEndpointInfo.ApplyNewValue(this);
            }
        }

        private void ModelBase_Binding6_Calculate()
        {
            ModelBase model = this;
            // The derived value follows the EndpointInfo of whatever object OutputMediaDeviceInfo
            // returns at the moment of calculation.
            model._OutputEndpointInfo.SetNewValue(model, OutputMediaDeviceInfo._EndpointInfo.NewValue);
        }

        private static void ModelBase_Binding6_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding6_Calculate();
        }

        private static void ModelBase_Binding6_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase model = (ModelBase)Parameter;
            model._OutputEndpointInfo.BeforeApplyNewValue(model);
        }

        private static void ModelBase_Binding6_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase model = (ModelBase)Parameter;
            model._OutputEndpointInfo.ApplyNewValue(model);
        }

        // Derive EFX_SystemHasEarCal from ViewModel.HasEarCal
        private void ModelBase_Binding7_DecrementDependencyCounter()
        {
            // Bindings 7 and 8 link the same flag in opposite directions. Each has its own
            // counter, so one direction can be attached while the other is not.
            if (ModelBase_Binding7_DependencyCounter-- == 2)
            {
                TALLALIO.ViewModel source = EFX;
                // View model properties are reached through the aliased extension class, called as
                // static methods with the property passed in explicitly. This model's own
                // properties expose the same operations as instance methods.
                TALLALIO_INotifyingPropertyExtensions.RemoveCoercing(source._HasEarCal, source, _ModelBase_Binding7_Parameter0_Coercing, ModelBase_Binding7_Parameter0_Coercing_CallbackHandle, this, false);
                ModelBase_Binding7_Parameter0_Coercing_CallbackHandle = 0;
                TALLALIO_INotifyingPropertyExtensions.RemoveChanging(source._HasEarCal, source, _ModelBase_Binding7_Parameter0_Changing, ModelBase_Binding7_Parameter0_Changing_CallbackHandle, this, false);
                ModelBase_Binding7_Parameter0_Changing_CallbackHandle = 0;
                TALLALIO_INotifyingPropertyExtensions.RemoveChanged(source._HasEarCal, source, _ModelBase_Binding7_Parameter0_Changed, ModelBase_Binding7_Parameter0_Changed_CallbackHandle, this, false);
                ModelBase_Binding7_Parameter0_Changed_CallbackHandle = 0;
                // A reference-type target gets its default written back. Otherwise the flag keeps
                // its last derived value after detaching.
                if (_EFX_SystemHasEarCal.IsReferenceType)
                {
                    _EFX_SystemHasEarCal.SetValue(this, _EFX_SystemHasEarCal.DefaultValue);
                }
            }
        }

        private void ModelBase_Binding7_IncrementDependencyCounter()
        {
            // On reaching 2, subscribes to EFX's HasEarCal and copies its pending value into the
            // model's flag.
            if (++ModelBase_Binding7_DependencyCounter == 2)
            {
                TALLALIO.ViewModel source = EFX;
                // Each extension call returns a handle that must be kept, because the matching
                // RemoveCoercing, RemoveChanging and RemoveChanged calls need it to find the
                // registration.
                ModelBase_Binding7_Parameter0_Coercing_CallbackHandle = TALLALIO_INotifyingPropertyExtensions.AddCoercing(source._HasEarCal, source, _ModelBase_Binding7_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding7_Parameter0_Changing_CallbackHandle = TALLALIO_INotifyingPropertyExtensions.AddChanging(source._HasEarCal, source, _ModelBase_Binding7_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding7_Parameter0_Changed_CallbackHandle = TALLALIO_INotifyingPropertyExtensions.AddChanged(source._HasEarCal, source, _ModelBase_Binding7_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                ModelBase_Binding7_Calculate();
                _EFX_SystemHasEarCal.BeforeApplyNewValue(this);
                _EFX_SystemHasEarCal.ApplyNewValue(this);
            }
        }

        private void ModelBase_Binding7_Calculate()
        {
            ModelBase model = this;
            // The view model's pending value is unboxed to bool. This throws InvalidCastException
            // if that pending value is null or is not a boxed bool.
            model._EFX_SystemHasEarCal.SetNewValue(model, (bool)EFX._HasEarCal.NewValue);
        }

        private static void ModelBase_Binding7_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding7_Calculate();
        }

        /// <summary>
        /// Starts the model flag's changing step whenever the view model's HasEarCal enters its
        /// own.
        /// </summary>
        private static void ModelBase_Binding7_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase model = (ModelBase)Parameter;
            model._EFX_SystemHasEarCal.BeforeApplyNewValue(model);
        }

        private static void ModelBase_Binding7_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase model = (ModelBase)Parameter;
            model._EFX_SystemHasEarCal.ApplyNewValue(model);
        }

        // Derive ViewModel.HasEarCal from EFX_SystemHasEarCal
        private void ModelBase_Binding8_DecrementDependencyCounter()
        {
            // Unlike the one-way bindings, this teardown writes no default into the view model's
            // HasEarCal, so it keeps its last value.
            if (ModelBase_Binding8_DependencyCounter-- == 2)
            {
                // The source is the model itself. The callbacks therefore sit on its own
                // _EFX_SystemHasEarCal, and this is both the owner and the parameter.
                ModelBase source = this;
                source._EFX_SystemHasEarCal.RemoveCoercing<IPropertyOwner>(source, _ModelBase_Binding8_Parameter0_Coercing, ModelBase_Binding8_Parameter0_Coercing_CallbackHandle, this, false);
                ModelBase_Binding8_Parameter0_Coercing_CallbackHandle = 0;
                source._EFX_SystemHasEarCal.RemoveChanging<IPropertyOwner>(source, _ModelBase_Binding8_Parameter0_Changing, ModelBase_Binding8_Parameter0_Changing_CallbackHandle, this, false);
                ModelBase_Binding8_Parameter0_Changing_CallbackHandle = 0;
                source._EFX_SystemHasEarCal.RemoveChanged<IPropertyOwner>(source, _ModelBase_Binding8_Parameter0_Changed, ModelBase_Binding8_Parameter0_Changed_CallbackHandle, this, false);
                ModelBase_Binding8_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        private void ModelBase_Binding8_IncrementDependencyCounter()
        {
            // On reaching 2, subscribes to the model's own flag and pushes its pending value out
            // to the view model.
            if (++ModelBase_Binding8_DependencyCounter == 2)
            {
                ModelBase source = this;
                ModelBase_Binding8_Parameter0_Coercing_CallbackHandle = source._EFX_SystemHasEarCal.AddCoercing<IPropertyOwner>(source, _ModelBase_Binding8_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding8_Parameter0_Changing_CallbackHandle = source._EFX_SystemHasEarCal.AddChanging<IPropertyOwner>(source, _ModelBase_Binding8_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding8_Parameter0_Changed_CallbackHandle = source._EFX_SystemHasEarCal.AddChanged<IPropertyOwner>(source, _ModelBase_Binding8_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // The target is captured before Calculate, which reads EFX again on its own.
                // Calculate and the apply calls act on the same object only if the getter returns
                // the same view model both times.
                TALLALIO.ViewModel target = EFX;
                ModelBase_Binding8_Calculate();
                // The apply steps run on the view model's property with the view model as owner.
                // This mirrors the one-way bindings, but the update goes outward.
                TALLALIO_INotifyingPropertyExtensions.BeforeApplyNewValue(target._HasEarCal, target);
                TALLALIO_INotifyingPropertyExtensions.ApplyNewValue(target._HasEarCal, target);
            }
        }

        private void ModelBase_Binding8_Calculate()
        {
            TALLALIO.ViewModel viewModel = EFX;
            // The pending bool is boxed explicitly to object to match the untyped value the view
            // model property receives. Binding 7 unboxes it on the way back.
            TALLALIO_INotifyingPropertyExtensions.SetNewValue(viewModel._HasEarCal, viewModel, (object)_EFX_SystemHasEarCal.NewValue);
        }

        /// <summary>
        /// Coercion of the model flag recalculates the view model's pending HasEarCal, so both hold
        /// the incoming value before either commits.
        /// </summary>
        private static void ModelBase_Binding8_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding8_Calculate();
        }

        private static void ModelBase_Binding8_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // The handlers look up EFX on every call rather than caching it. They act on whichever
            // view model the model exposes when the source changes.
            TALLALIO.ViewModel viewModel = ((ModelBase)Parameter).EFX;
            TALLALIO_INotifyingPropertyExtensions.BeforeApplyNewValue(viewModel._HasEarCal, viewModel);
        }

        private static void ModelBase_Binding8_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            TALLALIO.ViewModel viewModel = ((ModelBase)Parameter).EFX;
            // Commits the view model's HasEarCal during the model flag's changed step.
            TALLALIO_INotifyingPropertyExtensions.ApplyNewValue(viewModel._HasEarCal, viewModel);
        }

        // Derive EFX_EndpointHasEarCal from ViewModel.EndpointHasEarCal
        private void ModelBase_Binding9_DecrementDependencyCounter()
        {
            // Binding 9 is the endpoint counterpart of binding 7 and uses the same 2-to-1 teardown
            // and handle clearing.
            if (ModelBase_Binding9_DependencyCounter-- == 2)
            {
                TALLALIO.ViewModel source = EFX;
                TALLALIO_INotifyingPropertyExtensions.RemoveCoercing(source._EndpointHasEarCal, source, _ModelBase_Binding9_Parameter0_Coercing, ModelBase_Binding9_Parameter0_Coercing_CallbackHandle, this, false);
                ModelBase_Binding9_Parameter0_Coercing_CallbackHandle = 0;
                TALLALIO_INotifyingPropertyExtensions.RemoveChanging(source._EndpointHasEarCal, source, _ModelBase_Binding9_Parameter0_Changing, ModelBase_Binding9_Parameter0_Changing_CallbackHandle, this, false);
                ModelBase_Binding9_Parameter0_Changing_CallbackHandle = 0;
                TALLALIO_INotifyingPropertyExtensions.RemoveChanged(source._EndpointHasEarCal, source, _ModelBase_Binding9_Parameter0_Changed, ModelBase_Binding9_Parameter0_Changed_CallbackHandle, this, false);
                ModelBase_Binding9_Parameter0_Changed_CallbackHandle = 0;
                // Only a reference-type flag is reset to its default once detached.
                if (_EFX_EndpointHasEarCal.IsReferenceType)
                {
                    _EFX_EndpointHasEarCal.SetValue(this, _EFX_EndpointHasEarCal.DefaultValue);
                }
            }
        }

        private void ModelBase_Binding9_IncrementDependencyCounter()
        {
            // On reaching 2, subscribes to EFX's EndpointHasEarCal and seeds the model's endpoint
            // flag from its pending value.
            if (++ModelBase_Binding9_DependencyCounter == 2)
            {
                TALLALIO.ViewModel source = EFX;
                ModelBase_Binding9_Parameter0_Coercing_CallbackHandle = TALLALIO_INotifyingPropertyExtensions.AddCoercing(source._EndpointHasEarCal, source, _ModelBase_Binding9_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding9_Parameter0_Changing_CallbackHandle = TALLALIO_INotifyingPropertyExtensions.AddChanging(source._EndpointHasEarCal, source, _ModelBase_Binding9_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding9_Parameter0_Changed_CallbackHandle = TALLALIO_INotifyingPropertyExtensions.AddChanged(source._EndpointHasEarCal, source, _ModelBase_Binding9_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // This single calculation plus the two apply calls gives the flag its first value.
                // Afterwards, only the three callbacks keep it current.
                ModelBase_Binding9_Calculate();
                _EFX_EndpointHasEarCal.BeforeApplyNewValue(this);
                _EFX_EndpointHasEarCal.ApplyNewValue(this);
            }
        }

        private void ModelBase_Binding9_Calculate()
        {
            ModelBase model = this;
            // Unboxes the view model's pending endpoint flag. A null or non-bool value there makes
            // the cast throw.
            model._EFX_EndpointHasEarCal.SetNewValue(model, (bool)EFX._EndpointHasEarCal.NewValue);
        }

        private static void ModelBase_Binding9_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding9_Calculate();
        }

        /// <summary>
        /// Starts the endpoint flag's changing step together with the view model's.
        /// </summary>
        private static void ModelBase_Binding9_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase model = (ModelBase)Parameter;
            model._EFX_EndpointHasEarCal.BeforeApplyNewValue(model);
        }

        private static void ModelBase_Binding9_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase model = (ModelBase)Parameter;
            model._EFX_EndpointHasEarCal.ApplyNewValue(model);
        }

        // Derive ViewModel.EndpointHasEarCal from EFX_EndpointHasEarCal
        private void ModelBase_Binding10_DecrementDependencyCounter()
        {
            // Binding 10 pushes the model's endpoint flag back to the view model. Its teardown,
            // like binding 8's, leaves the view model's value untouched.
            if (ModelBase_Binding10_DependencyCounter-- == 2)
            {
                // The callbacks live on the model's own _EFX_EndpointHasEarCal, so this source
                // never changes between attach and detach.
                ModelBase source = this;
                source._EFX_EndpointHasEarCal.RemoveCoercing<IPropertyOwner>(source, _ModelBase_Binding10_Parameter0_Coercing, ModelBase_Binding10_Parameter0_Coercing_CallbackHandle, this, false);
                ModelBase_Binding10_Parameter0_Coercing_CallbackHandle = 0;
                source._EFX_EndpointHasEarCal.RemoveChanging<IPropertyOwner>(source, _ModelBase_Binding10_Parameter0_Changing, ModelBase_Binding10_Parameter0_Changing_CallbackHandle, this, false);
                ModelBase_Binding10_Parameter0_Changing_CallbackHandle = 0;
                source._EFX_EndpointHasEarCal.RemoveChanged<IPropertyOwner>(source, _ModelBase_Binding10_Parameter0_Changed, ModelBase_Binding10_Parameter0_Changed_CallbackHandle, this, false);
                ModelBase_Binding10_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        private void ModelBase_Binding10_IncrementDependencyCounter()
        {
            // On reaching 2, subscribes to the model's endpoint flag and copies it to EFX's
            // EndpointHasEarCal.
            if (++ModelBase_Binding10_DependencyCounter == 2)
            {
                ModelBase source = this;
                ModelBase_Binding10_Parameter0_Coercing_CallbackHandle = source._EFX_EndpointHasEarCal.AddCoercing<IPropertyOwner>(source, _ModelBase_Binding10_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding10_Parameter0_Changing_CallbackHandle = source._EFX_EndpointHasEarCal.AddChanging<IPropertyOwner>(source, _ModelBase_Binding10_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding10_Parameter0_Changed_CallbackHandle = source._EFX_EndpointHasEarCal.AddChanged<IPropertyOwner>(source, _ModelBase_Binding10_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // As in binding 8, the captured target and the EFX read inside Calculate refer to
                // one object only if the getter is stable.
                TALLALIO.ViewModel target = EFX;
                ModelBase_Binding10_Calculate();
                TALLALIO_INotifyingPropertyExtensions.BeforeApplyNewValue(target._EndpointHasEarCal, target);
                TALLALIO_INotifyingPropertyExtensions.ApplyNewValue(target._EndpointHasEarCal, target);
            }
        }

        private void ModelBase_Binding10_Calculate()
        {
            TALLALIO.ViewModel viewModel = EFX;
            // Boxes the pending bool explicitly as object before handing it to the view model
            // property, reversing binding 9's unboxing.
            TALLALIO_INotifyingPropertyExtensions.SetNewValue(viewModel._EndpointHasEarCal, viewModel, (object)_EFX_EndpointHasEarCal.NewValue);
        }

        /// <summary>
        /// Recalculates the view model's pending endpoint flag while the model's flag is being
        /// coerced.
        /// </summary>
        private static void ModelBase_Binding10_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding10_Calculate();
        }

        private static void ModelBase_Binding10_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // EFX is fetched on every call, so the changing step reaches the view model the model
            // currently exposes.
            TALLALIO.ViewModel viewModel = ((ModelBase)Parameter).EFX;
            TALLALIO_INotifyingPropertyExtensions.BeforeApplyNewValue(viewModel._EndpointHasEarCal, viewModel);
        }

        private static void ModelBase_Binding10_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Commits the view model's EndpointHasEarCal during the model flag's changed step,
            // completing this direction of the pair.
            TALLALIO.ViewModel viewModel = ((ModelBase)Parameter).EFX;
            TALLALIO_INotifyingPropertyExtensions.ApplyNewValue(viewModel._EndpointHasEarCal, viewModel);
        }
    }
}
