/*
 * Keeps three item indices in step through their _CurrentItemIndex properties:
 * CaptureDeviceInformations follows InputMediaDeviceInfos, OutputMediaDeviceInfos follows
 * RenderDeviceInformations, and RenderDeviceInformations follows OutputMediaDeviceInfos. Each
 * binding has a dependency counter. When an Increment call lifts that counter to the binding's
 * threshold, it registers coercing, changing and changed callbacks on the source indices and
 * pushes one computed value at once. The matching Decrement call, on the step back below the
 * threshold, removes those callbacks. While they are registered, coercing recomputes the target's
 * NewValue through the binding's Calculate method, changing calls BeforeApplyNewValue on the
 * target and changed calls ApplyNewValue, so the target follows its source through the same
 * phases.
 */
using Windows.Media.Devices;
using Windows.Devices.Enumeration;
using System.ComponentModel;
using System.Xml.Serialization;
using Brinenia.Framework;

#pragma warning disable 1591

namespace GALTAVIA
{
    /// <summary>
    /// Container for all data 
    /// </summary>
    internal partial class ModelBase : IModelBase
    {
        /* DO NOT MODIFY ANYTHING ABOVE THIS LINE (EXCEPT COMMENTS) */

        private void ModelBase_Binding85_DecrementDependencyCounter()
        {
            // Post-decrement compares the value from before the drop, so callbacks come off only
            // on the step from 3 to 2. A counter going from 4 to 3 leaves them registered, and a
            // counter already below 3 just keeps falling.
            if (this.ModelBase_Binding85_DependencyCounter-- == 3)
            {
                //Parameter 1//
                {
                    // Each Remove call hands back the handle that the matching Add call returned
                    // in Increment, so this block undoes exactly those registrations.
                    var SourceP = InputMediaDeviceInfos;
                    SourceP._CurrentItemIndex.RemoveCoercing(SourceP, _ModelBase_Binding85_Parameter1_Coercing, ModelBase_Binding85_Parameter1_Coercing_CallbackHandle, this);
                    // The handle is cleared once its callback is removed, so the field does not
                    // keep a value from a registration that no longer exists.
                    ModelBase_Binding85_Parameter1_Coercing_CallbackHandle = 0;
                    SourceP._CurrentItemIndex.RemoveChanging(SourceP, _ModelBase_Binding85_Parameter1_Changing, ModelBase_Binding85_Parameter1_Changing_CallbackHandle, this);
                    ModelBase_Binding85_Parameter1_Changing_CallbackHandle = 0;
                    SourceP._CurrentItemIndex.RemoveChanged(SourceP, _ModelBase_Binding85_Parameter1_Changed, ModelBase_Binding85_Parameter1_Changed_CallbackHandle, this);
                    ModelBase_Binding85_Parameter1_Changed_CallbackHandle = 0;
                }
                //Parameter 2//
                {
                    // Parameter 2 is the target itself. Callbacks on CaptureDeviceInformations'
                    // own index send values set directly on it through Calculate, where
                    // InputMediaDeviceInfos overrides them unless its index is -1.
                    var SourceP = CaptureDeviceInformations;
                    SourceP._CurrentItemIndex.RemoveCoercing(SourceP, _ModelBase_Binding85_Parameter2_Coercing, ModelBase_Binding85_Parameter2_Coercing_CallbackHandle, this);
                    ModelBase_Binding85_Parameter2_Coercing_CallbackHandle = 0;
                    SourceP._CurrentItemIndex.RemoveChanging(SourceP, _ModelBase_Binding85_Parameter2_Changing, ModelBase_Binding85_Parameter2_Changing_CallbackHandle, this);
                    ModelBase_Binding85_Parameter2_Changing_CallbackHandle = 0;
                    SourceP._CurrentItemIndex.RemoveChanged(SourceP, _ModelBase_Binding85_Parameter2_Changed, ModelBase_Binding85_Parameter2_Changed_CallbackHandle, this);
                    ModelBase_Binding85_Parameter2_Changed_CallbackHandle = 0;
                }
                {
                    // On deactivation, the target is reset to DefaultValue through SetValue only
                    // if its index is a reference type. A value-type index keeps whatever the
                    // binding last applied.
                    var TargetP = CaptureDeviceInformations;
                    if (TargetP._CurrentItemIndex.IsReferenceType)
                        TargetP._CurrentItemIndex.SetValue(TargetP, TargetP._CurrentItemIndex.DefaultValue);
                }
            }
        }
        /// <summary>
        /// Activates Binding85 once its counter reaches 3 and brings CaptureDeviceInformations up
        /// to date right away, without waiting for the next source callback.
        /// </summary>
        private void ModelBase_Binding85_IncrementDependencyCounter()
        {
            // Pre-increment means registration happens only on the step from 2 to 3, which mirrors
            // the 3-to-2 step in Decrement. Further increments past 3 register nothing more.
            if (++ModelBase_Binding85_DependencyCounter == 3)
            {
                //Parameter 1//
                {
                    var SourceP = InputMediaDeviceInfos;
                    // The returned handles are stored in fields because Decrement needs them to
                    // remove these exact callbacks. The ModelBase passed as the last argument
                    // comes back to the static handlers as Parameter.
                    ModelBase_Binding85_Parameter1_Coercing_CallbackHandle = SourceP._CurrentItemIndex.AddCoercing(SourceP, _ModelBase_Binding85_Parameter1_Coercing, this);
                    ModelBase_Binding85_Parameter1_Changing_CallbackHandle = SourceP._CurrentItemIndex.AddChanging(SourceP, _ModelBase_Binding85_Parameter1_Changing, this);
                    ModelBase_Binding85_Parameter1_Changed_CallbackHandle = SourceP._CurrentItemIndex.AddChanged(SourceP, _ModelBase_Binding85_Parameter1_Changed, this);
                }
                //Parameter 2//
                {
                    var SourceP = CaptureDeviceInformations;
                    ModelBase_Binding85_Parameter2_Coercing_CallbackHandle = SourceP._CurrentItemIndex.AddCoercing(SourceP, _ModelBase_Binding85_Parameter2_Coercing, this);
                    ModelBase_Binding85_Parameter2_Changing_CallbackHandle = SourceP._CurrentItemIndex.AddChanging(SourceP, _ModelBase_Binding85_Parameter2_Changing, this);
                    ModelBase_Binding85_Parameter2_Changed_CallbackHandle = SourceP._CurrentItemIndex.AddChanged(SourceP, _ModelBase_Binding85_Parameter2_Changed, this);
                }
                {
                    var TargetP = CaptureDeviceInformations;
                    // Calculate writes the target's NewValue through SetNewValue.
                    // BeforeApplyNewValue and ApplyNewValue then follow in the same order the
                    // changing and changed callbacks use.
                    ModelBase_Binding85_Calculate();

                    TargetP._CurrentItemIndex.BeforeApplyNewValue(TargetP);
                    TargetP._CurrentItemIndex.ApplyNewValue(TargetP);
                }
            }
        }
        private void ModelBase_Binding85_Calculate()
        {
            var TargetP = CaptureDeviceInformations;
            // Input's NewValue is used unless it is -1; in that case the target's own NewValue is
            // written back unchanged. Example: Input 2 and Capture 5 give 2, while Input -1 and
            // Capture 5 give 5.
            TargetP._CurrentItemIndex.SetNewValue(TargetP, InputMediaDeviceInfos._CurrentItemIndex.NewValue != -1 ? InputMediaDeviceInfos._CurrentItemIndex.NewValue : CaptureDeviceInformations._CurrentItemIndex.NewValue); 
        }
        /// <summary>
        /// The instance is recovered by casting Parameter, which is the ModelBase registered in
        /// Increment. Owner, Property and CallReason are not used.
        /// </summary>
        private static void ModelBase_Binding85_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding85_Calculate();
        }
        /// <summary>
        /// Forwards the source's changing phase to the target, so CaptureDeviceInformations gets
        /// its BeforeApplyNewValue call while InputMediaDeviceInfos is changing.
        /// </summary>
        private static void ModelBase_Binding85_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TargetP = ((ModelBase)Parameter).CaptureDeviceInformations;
            TargetP._CurrentItemIndex.BeforeApplyNewValue(TargetP);
        }
        /// <summary>
        /// Pairs with the changing handler above: the target gets ApplyNewValue when the source
        /// reports that it has changed.
        /// </summary>
        private static void ModelBase_Binding85_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TargetP = ((ModelBase)Parameter).CaptureDeviceInformations;
            TargetP._CurrentItemIndex.ApplyNewValue(TargetP);
        }
        /// <summary>
        /// Same recomputation as Parameter 1, but triggered from CaptureDeviceInformations' own
        /// index. A value set directly on the target is therefore re-derived, with Input taking
        /// precedence unless Input is -1.
        /// </summary>
        private static void ModelBase_Binding85_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding85_Calculate();
        }
        private static void ModelBase_Binding85_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TargetP = ((ModelBase)Parameter).CaptureDeviceInformations;
            TargetP._CurrentItemIndex.BeforeApplyNewValue(TargetP);
        }
        private static void ModelBase_Binding85_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TargetP = ((ModelBase)Parameter).CaptureDeviceInformations;
            TargetP._CurrentItemIndex.ApplyNewValue(TargetP);
        }
        private void ModelBase_Binding86_DecrementDependencyCounter()
        {
            // Binding86 has one source and a threshold of 2, so its callback is removed only when
            // the counter steps from 2 to 1.
            if (this.ModelBase_Binding86_DependencyCounter-- == 2)
            {
                //Parameter 1//
                {
                    // The handles stored by Increment are passed back here and then cleared, in
                    // the same pattern as Binding85.
                    var SourceP = RenderDeviceInformations;
                    SourceP._CurrentItemIndex.RemoveCoercing(SourceP, _ModelBase_Binding86_Parameter1_Coercing, ModelBase_Binding86_Parameter1_Coercing_CallbackHandle, this);
                    ModelBase_Binding86_Parameter1_Coercing_CallbackHandle = 0;
                    SourceP._CurrentItemIndex.RemoveChanging(SourceP, _ModelBase_Binding86_Parameter1_Changing, ModelBase_Binding86_Parameter1_Changing_CallbackHandle, this);
                    ModelBase_Binding86_Parameter1_Changing_CallbackHandle = 0;
                    SourceP._CurrentItemIndex.RemoveChanged(SourceP, _ModelBase_Binding86_Parameter1_Changed, ModelBase_Binding86_Parameter1_Changed_CallbackHandle, this);
                    ModelBase_Binding86_Parameter1_Changed_CallbackHandle = 0;
                }
                {
                    // Same reset rule as Binding85: only a reference-type OutputMediaDeviceInfos
                    // index goes back to DefaultValue.
                    var TargetP = OutputMediaDeviceInfos;
                    if (TargetP._CurrentItemIndex.IsReferenceType)
                        TargetP._CurrentItemIndex.SetValue(TargetP, TargetP._CurrentItemIndex.DefaultValue);
                }
            }
        }
        private void ModelBase_Binding86_IncrementDependencyCounter()
        {
            // Registration happens only on the step from 1 to 2.
            if (++ModelBase_Binding86_DependencyCounter == 2)
            {
                //Parameter 1//
                {
                    var SourceP = RenderDeviceInformations;
                    ModelBase_Binding86_Parameter1_Coercing_CallbackHandle = SourceP._CurrentItemIndex.AddCoercing(SourceP, _ModelBase_Binding86_Parameter1_Coercing, this);
                    ModelBase_Binding86_Parameter1_Changing_CallbackHandle = SourceP._CurrentItemIndex.AddChanging(SourceP, _ModelBase_Binding86_Parameter1_Changing, this);
                    ModelBase_Binding86_Parameter1_Changed_CallbackHandle = SourceP._CurrentItemIndex.AddChanged(SourceP, _ModelBase_Binding86_Parameter1_Changed, this);
                }
                {
                    var TargetP = OutputMediaDeviceInfos;
                    // The value is pushed immediately on activation, so OutputMediaDeviceInfos
                    // matches RenderDeviceInformations before any source callback fires.
                    ModelBase_Binding86_Calculate();

                    TargetP._CurrentItemIndex.BeforeApplyNewValue(TargetP);
                    TargetP._CurrentItemIndex.ApplyNewValue(TargetP);
                }
            }
        }
        private void ModelBase_Binding86_Calculate()
        {
            var TargetP = OutputMediaDeviceInfos;
            // Unlike Binding85 and Binding87, there is no -1 check here. A pending -1 on
            // RenderDeviceInformations is copied to OutputMediaDeviceInfos as is; for example,
            // Render -1 gives Output -1.
            TargetP._CurrentItemIndex.SetNewValue(TargetP, RenderDeviceInformations._CurrentItemIndex.NewValue);
        }
        /// <summary>
        /// Apart from the call in Increment, this handler is the only caller of Binding86's
        /// Calculate in this code.
        /// </summary>
        private static void ModelBase_Binding86_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding86_Calculate();
        }
        /// <summary>
        /// The changing and changed handlers route OutputMediaDeviceInfos through
        /// BeforeApplyNewValue and then ApplyNewValue, as Render moves through the same phases.
        /// </summary>
        private static void ModelBase_Binding86_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TargetP = ((ModelBase)Parameter).OutputMediaDeviceInfos;
            TargetP._CurrentItemIndex.BeforeApplyNewValue(TargetP);
        }
        private static void ModelBase_Binding86_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TargetP = ((ModelBase)Parameter).OutputMediaDeviceInfos;
            TargetP._CurrentItemIndex.ApplyNewValue(TargetP);
        }
        private void ModelBase_Binding87_DecrementDependencyCounter()
        {
            // Threshold 3, as in Binding85: callbacks come off only on the step from 3 to 2.
            if (this.ModelBase_Binding87_DependencyCounter-- == 3)
            {
                //Parameter 1//
                {
                    // Binding87 reads OutputMediaDeviceInfos, which Binding86 writes, and writes
                    // RenderDeviceInformations, which Binding86 reads. While both bindings are
                    // active, callbacks run in both directions between these two indices.
                    var SourceP = OutputMediaDeviceInfos;
                    SourceP._CurrentItemIndex.RemoveCoercing(SourceP, _ModelBase_Binding87_Parameter1_Coercing, ModelBase_Binding87_Parameter1_Coercing_CallbackHandle, this);
                    ModelBase_Binding87_Parameter1_Coercing_CallbackHandle = 0;
                    SourceP._CurrentItemIndex.RemoveChanging(SourceP, _ModelBase_Binding87_Parameter1_Changing, ModelBase_Binding87_Parameter1_Changing_CallbackHandle, this);
                    ModelBase_Binding87_Parameter1_Changing_CallbackHandle = 0;
                    SourceP._CurrentItemIndex.RemoveChanged(SourceP, _ModelBase_Binding87_Parameter1_Changed, ModelBase_Binding87_Parameter1_Changed_CallbackHandle, this);
                    ModelBase_Binding87_Parameter1_Changed_CallbackHandle = 0;
                }
                //Parameter 2//
                {
                    var SourceP = RenderDeviceInformations;
                    SourceP._CurrentItemIndex.RemoveCoercing(SourceP, _ModelBase_Binding87_Parameter2_Coercing, ModelBase_Binding87_Parameter2_Coercing_CallbackHandle, this);
                    ModelBase_Binding87_Parameter2_Coercing_CallbackHandle = 0;
                    SourceP._CurrentItemIndex.RemoveChanging(SourceP, _ModelBase_Binding87_Parameter2_Changing, ModelBase_Binding87_Parameter2_Changing_CallbackHandle, this);
                    ModelBase_Binding87_Parameter2_Changing_CallbackHandle = 0;
                    SourceP._CurrentItemIndex.RemoveChanged(SourceP, _ModelBase_Binding87_Parameter2_Changed, ModelBase_Binding87_Parameter2_Changed_CallbackHandle, this);
                    ModelBase_Binding87_Parameter2_Changed_CallbackHandle = 0;
                }
                {
                    // Same reset rule: only a reference-type RenderDeviceInformations index
                    // returns to DefaultValue.
                    var TargetP = RenderDeviceInformations;
                    if (TargetP._CurrentItemIndex.IsReferenceType)
                        TargetP._CurrentItemIndex.SetValue(TargetP, TargetP._CurrentItemIndex.DefaultValue);
                }
            }
        }
        private void ModelBase_Binding87_IncrementDependencyCounter()
        {
            // Registration happens only on the step from 2 to 3.
            if (++ModelBase_Binding87_DependencyCounter == 3)
            {
                //Parameter 1//
                {
                    var SourceP = OutputMediaDeviceInfos;
                    ModelBase_Binding87_Parameter1_Coercing_CallbackHandle = SourceP._CurrentItemIndex.AddCoercing(SourceP, _ModelBase_Binding87_Parameter1_Coercing, this);
                    ModelBase_Binding87_Parameter1_Changing_CallbackHandle = SourceP._CurrentItemIndex.AddChanging(SourceP, _ModelBase_Binding87_Parameter1_Changing, this);
                    ModelBase_Binding87_Parameter1_Changed_CallbackHandle = SourceP._CurrentItemIndex.AddChanged(SourceP, _ModelBase_Binding87_Parameter1_Changed, this);
                }
                //Parameter 2//
                {
                    var SourceP = RenderDeviceInformations;
                    ModelBase_Binding87_Parameter2_Coercing_CallbackHandle = SourceP._CurrentItemIndex.AddCoercing(SourceP, _ModelBase_Binding87_Parameter2_Coercing, this);
                    ModelBase_Binding87_Parameter2_Changing_CallbackHandle = SourceP._CurrentItemIndex.AddChanging(SourceP, _ModelBase_Binding87_Parameter2_Changing, this);
                    ModelBase_Binding87_Parameter2_Changed_CallbackHandle = SourceP._CurrentItemIndex.AddChanged(SourceP, _ModelBase_Binding87_Parameter2_Changed, this);
                }
                {
                    // The value is pushed on activation, so RenderDeviceInformations reflects
                    // OutputMediaDeviceInfos at once.
                    var TargetP = RenderDeviceInformations;
                    ModelBase_Binding87_Calculate();

                    TargetP._CurrentItemIndex.BeforeApplyNewValue(TargetP);
                    TargetP._CurrentItemIndex.ApplyNewValue(TargetP);
                }
            }
        }
        private void ModelBase_Binding87_Calculate()
        {
            var TargetP = RenderDeviceInformations;
            // Output's NewValue wins unless it is -1; in that case Render's own NewValue is kept.
            // Example: Output 3 and Render 0 give 3. If Binding86 has just copied Render into
            // Output, this expression yields that same value, including -1, so the two indices
            // agree.
            TargetP._CurrentItemIndex.SetNewValue(TargetP, OutputMediaDeviceInfos._CurrentItemIndex.NewValue != -1 ? OutputMediaDeviceInfos._CurrentItemIndex.NewValue : RenderDeviceInformations._CurrentItemIndex.NewValue); 
        }
        /// <summary>
        /// Recomputes RenderDeviceInformations whenever OutputMediaDeviceInfos raises its coercing
        /// callback.
        /// </summary>
        private static void ModelBase_Binding87_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding87_Calculate();
        }
        private static void ModelBase_Binding87_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TargetP = ((ModelBase)Parameter).RenderDeviceInformations;
            TargetP._CurrentItemIndex.BeforeApplyNewValue(TargetP);
        }
        private static void ModelBase_Binding87_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TargetP = ((ModelBase)Parameter).RenderDeviceInformations;
            TargetP._CurrentItemIndex.ApplyNewValue(TargetP);
        }
        /// <summary>
        /// Parameter 2 is RenderDeviceInformations itself. A value set directly on it is replaced
        /// by Output's NewValue unless that value is -1.
        /// </summary>
        private static void ModelBase_Binding87_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding87_Calculate();
        }
        /// <summary>
        /// The callback comes from Render's own index and calls BeforeApplyNewValue on that same
        /// index.
        /// </summary>
        private static void ModelBase_Binding87_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TargetP = ((ModelBase)Parameter).RenderDeviceInformations;
            TargetP._CurrentItemIndex.BeforeApplyNewValue(TargetP);
        }
        /// <summary>
        /// The callback comes from Render's own index and calls ApplyNewValue on that same
        /// property.
        /// </summary>
        private static void ModelBase_Binding87_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var TargetP = ((ModelBase)Parameter).RenderDeviceInformations;
            TargetP._CurrentItemIndex.ApplyNewValue(TargetP);
        }
        /* DO NOT MODIFY ANYTHING BELOW THIS LINE (EXCEPT COMMENTS) */
    }
}
#pragma warning restore 1591
