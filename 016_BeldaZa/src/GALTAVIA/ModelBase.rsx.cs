/*
 * Keeps derived properties of ModelBase in step with source properties through numbered one-way
 * bindings built on Brinenia.Framework property callbacks. Each binding keeps a dependency
 * counter. When an increment brings it to its threshold (2 or 3), the binding registers coercing,
 * changing and changed callbacks on each source, stages a computed value on its target with
 * SetNewValue, and commits it with BeforeApplyNewValue then ApplyNewValue. When a decrement leaves
 * the threshold, it removes those callbacks, zeroes the stored handles and resets a
 * reference-typed target to its default. Bindings 69 and 70 map in opposite directions between
 * EndpointInfos' current item and EFX's endpoint info. Bindings 71 and 72 both write
 * _MessagePopup_IsVisibleName and also read it as one of their own sources.
 */
using System.Linq;
using Brinenia.Framework;
namespace GALTAVIA 
{
    partial class ModelBase 
    {
        /// <summary>
        /// Only the increment that brings the counter to exactly 2 wires the binding: 0→1 does
        /// nothing, 1→2 subscribes and pushes the first value, and any later 2→3 skips the block so
        /// the callbacks are not registered a second time.
        /// </summary>
        private void ModelBase_Binding68_IncrementDependencyCounter() 
        {
            ModelBase_Binding68_DependencyCounter++;
            if (ModelBase_Binding68_DependencyCounter == 2)
            {
                // The three returned handles are stored so the matching Remove calls can later
                // unregister exactly these callbacks. The instance is passed as the parameter that
                // the static handlers cast back to ModelBase.
                this.ModelBase_Binding68_Parameter1_Coercing_CallbackHandle = this._EndpointDoesntHaveEarCal.AddCoercing<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding68_Parameter1_Coercing, this);
                    
                this.ModelBase_Binding68_Parameter1_Changing_CallbackHandle = this._EndpointDoesntHaveEarCal.AddChanging<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding68_Parameter1_Changing, this);
                    
                this.ModelBase_Binding68_Parameter1_Changed_CallbackHandle = this._EndpointDoesntHaveEarCal.AddChanged<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding68_Parameter1_Changed, this);
                    
                // Calculate only stages the value with SetNewValue. The following
                // BeforeApplyNewValue/ApplyNewValue pair commits it, which are the same two steps
                // the Changing and Changed handlers run on later source changes.
                this.ModelBase_Binding68_Calculate();
                this._EndpointHasEarCal.BeforeApplyNewValue(this);
                this._EndpointHasEarCal.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Reads the source's pending NewValue rather than a committed value, so a call from the
        /// coercing callback sees the value being set. For example, a pending false on
        /// _EndpointDoesntHaveEarCal stages true on _EndpointHasEarCal.
        /// </summary>
        private void ModelBase_Binding68_Calculate()
        {
            this._EndpointHasEarCal.SetNewValue(this, !_EndpointDoesntHaveEarCal.NewValue);
        }

        /// <summary>
        /// Coercion of the source recomputes the target's staged value. Owner, Property and
        /// CallReason are ignored, and all state comes from the ModelBase passed as Parameter.
        /// </summary>
        static private void ModelBase_Binding68_Parameter1_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding68_Calculate();
        }
        /// <summary>
        /// Forwards the source's changing phase to the target, so the target's before-apply step
        /// runs while the source change is under way.
        /// </summary>
        static private void ModelBase_Binding68_Parameter1_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = (ModelBase)Parameter;
            O._EndpointHasEarCal.BeforeApplyNewValue(O);
        }
        /// <summary>
        /// Commits the target's staged value once the source has changed, closing the pair opened
        /// by the Changing handler.
        /// </summary>
        static private void ModelBase_Binding68_Parameter1_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = (ModelBase)Parameter;
            O._EndpointHasEarCal.ApplyNewValue(O);
        }

        /// <summary>
        /// Teardown counterpart of binding 69's increment, undoing its subscriptions on
        /// EndpointInfos' current-item property.
        /// </summary>
        private void ModelBase_Binding69_DecrementDependencyCounter()
        {
            // The post-decrement compares the old value, so the block runs only when the counter
            // drops from 2 to 1, mirroring the 1→2 step that wired the binding. A drop from 3 or
            // from 1 skips it.
            if (ModelBase_Binding69_DependencyCounter-- == 2)
            {
				// Each handle is set to 0 right after its removal, so the fields hold 0 while the
				// binding is unwired.
				this.EndpointInfos._CurrentItem.RemoveCoercing<global::Brinenia.Framework.IPropertyOwner>(this.EndpointInfos, _ModelBase_Binding69_Parameter1_Coercing, ModelBase_Binding69_Parameter1_Coercing_CallbackHandle, this);
				ModelBase_Binding69_Parameter1_Coercing_CallbackHandle = 0;
				this.EndpointInfos._CurrentItem.RemoveChanging<global::Brinenia.Framework.IPropertyOwner>(this.EndpointInfos, _ModelBase_Binding69_Parameter1_Changing, ModelBase_Binding69_Parameter1_Changing_CallbackHandle, this);
				ModelBase_Binding69_Parameter1_Changing_CallbackHandle = 0;
				this.EndpointInfos._CurrentItem.RemoveChanged<global::Brinenia.Framework.IPropertyOwner>(this.EndpointInfos, _ModelBase_Binding69_Parameter1_Changed, ModelBase_Binding69_Parameter1_Changed_CallbackHandle, this);
				ModelBase_Binding69_Parameter1_Changed_CallbackHandle = 0;
				// After unwiring, a reference-typed target on EFX is reset to its DefaultValue, so
				// it no longer holds the endpoint info last copied from the current item. A
				// value-typed target keeps its last value.
				var O = EFX; 
					if (O._EndpointInfo.IsReferenceType)
					{
					   	O._EndpointInfo.SetValue(O, O._EndpointInfo.DefaultValue);
					}
            }
        }

        /// <summary>
        /// Wires binding 69 on the 1→2 step. The callbacks go on EndpointInfos' current-item
        /// property with EndpointInfos as owner, while the target is EFX's endpoint-info property.
        /// </summary>
        private void ModelBase_Binding69_IncrementDependencyCounter()
        {
            ModelBase_Binding69_DependencyCounter++;
            if (ModelBase_Binding69_DependencyCounter == 2)
            {
                var O = EndpointInfos;
                this.ModelBase_Binding69_Parameter1_Coercing_CallbackHandle = O._CurrentItem.AddCoercing<global::Brinenia.Framework.IPropertyOwner>(O, _ModelBase_Binding69_Parameter1_Coercing, this);
                    
                this.ModelBase_Binding69_Parameter1_Changing_CallbackHandle = O._CurrentItem.AddChanging<global::Brinenia.Framework.IPropertyOwner>(O, _ModelBase_Binding69_Parameter1_Changing, this);
                    
                this.ModelBase_Binding69_Parameter1_Changed_CallbackHandle = O._CurrentItem.AddChanged<global::Brinenia.Framework.IPropertyOwner>(O, _ModelBase_Binding69_Parameter1_Changed, this);
                    
                // Calculate stages the value on EFX's endpoint info, and the two calls on that
                // same property then commit it.
                var Target = EFX;
                this.ModelBase_Binding69_Calculate();
                Target._EndpointInfo.BeforeApplyNewValue(Target);
                Target._EndpointInfo.ApplyNewValue(Target);
            }
        }
        
        /// <summary>
        /// The null-conditional makes a missing current item yield null instead of throwing. With
        /// no current item, EFX's endpoint info is staged as null; otherwise it takes that item's
        /// epInfo.
        /// </summary>
        private void ModelBase_Binding69_Calculate()
        {
            var Target = EFX;
            Target._EndpointInfo.SetNewValue(Target, EndpointInfos._CurrentItem.NewValue?.epInfo);
        }

        /// <summary>
        /// Recomputes EFX's staged endpoint info whenever the current item is coerced.
        /// </summary>
        static private void ModelBase_Binding69_Parameter1_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding69_Calculate();
        }
        /// <summary>
        /// Resolves EFX at call time, so the before-apply step goes to whatever EFX refers to when
        /// the source starts changing.
        /// </summary>
        static private void ModelBase_Binding69_Parameter1_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = ((ModelBase)Parameter).EFX;
            O._EndpointInfo.BeforeApplyNewValue(O);
        }
        /// <summary>
        /// Commits EFX's staged endpoint info after the current item has changed.
        /// </summary>
        static private void ModelBase_Binding69_Parameter1_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = ((ModelBase)Parameter).EFX;
            O._EndpointInfo.ApplyNewValue(O);
        }

        /// <summary>
        /// Teardown of binding 70, the reverse of binding 69. These remove calls take no explicit
        /// type argument and pass an extra false.
        /// </summary>
        private void ModelBase_Binding70_DecrementDependencyCounter()
        {
            // Runs only when the counter falls from 2 to 1, matching the increment below.
            if (ModelBase_Binding70_DependencyCounter-- == 2)
            {
				var O = EFX; 
                    O._EndpointInfo.RemoveCoercing(O, _ModelBase_Binding70_Parameter1_Coercing, ModelBase_Binding70_Parameter1_Coercing_CallbackHandle, this, false);
				ModelBase_Binding70_Parameter1_Coercing_CallbackHandle = 0;
				O._EndpointInfo.RemoveChanging(O, _ModelBase_Binding70_Parameter1_Changing, ModelBase_Binding70_Parameter1_Changing_CallbackHandle, this, false);
				ModelBase_Binding70_Parameter1_Changing_CallbackHandle = 0;
				O._EndpointInfo.RemoveChanged(O, _ModelBase_Binding70_Parameter1_Changed, ModelBase_Binding70_Parameter1_Changed_CallbackHandle, this, false);
				ModelBase_Binding70_Parameter1_Changed_CallbackHandle = 0;
				// Resets EndpointInfos' current item to its default when that property is
				// reference-typed, dropping the item that was matched from EFX.
				var P = EndpointInfos; 
					if (P._CurrentItem.IsReferenceType)
					{
					   	P._CurrentItem.SetValue(P, P._CurrentItem.DefaultValue);
					}
            }
        }

        /// <summary>
        /// Wires binding 70 on the 1→2 step, subscribing to EFX's endpoint-info property so that
        /// changes there select the matching item in EndpointInfos.
        /// </summary>
        private void ModelBase_Binding70_IncrementDependencyCounter()
        {
            ModelBase_Binding70_DependencyCounter++;
            if (ModelBase_Binding70_DependencyCounter == 2)
            {
                var O = EFX;
                this.ModelBase_Binding70_Parameter1_Coercing_CallbackHandle = O._EndpointInfo.AddCoercing(O, _ModelBase_Binding70_Parameter1_Coercing, this);
                    
                this.ModelBase_Binding70_Parameter1_Changing_CallbackHandle = O._EndpointInfo.AddChanging(O, _ModelBase_Binding70_Parameter1_Changing, this);
                    
                this.ModelBase_Binding70_Parameter1_Changed_CallbackHandle = O._EndpointInfo.AddChanged(O, _ModelBase_Binding70_Parameter1_Changed, this);
                    
                // Stages the matched item on EndpointInfos' current item and commits it with the
                // same before-apply/apply pair the handlers use.
                var Target = EndpointInfos;
                this.ModelBase_Binding70_Calculate();
                Target._CurrentItem.BeforeApplyNewValue(Target);
                Target._CurrentItem.ApplyNewValue(Target);
            }
        }
        
        /// <summary>
        /// Together with binding 69 this forms a round trip: selecting an item sets EFX to that
        /// item's epInfo, and setting EFX selects the item that holds it.
        /// </summary>
        private void ModelBase_Binding70_Calculate()
        {
            var Target = EndpointInfos;
            // The object casts force a reference comparison, bypassing any overloaded ==. If no
            // item's epInfo is the pending object, FirstOrDefault stages null; a null pending
            // value matches only an item whose epInfo is also null.
            Target._CurrentItem.SetNewValue(Target, _EndpointInfos.FirstOrDefault(ei => (object)ei.epInfo == (object)EFX._EndpointInfo.NewValue));
        }

        /// <summary>
        /// Re-runs the lookup whenever EFX's endpoint info is coerced.
        /// </summary>
        static private void ModelBase_Binding70_Parameter1_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding70_Calculate();
        }
        /// <summary>
        /// Forwards EFX's changing phase to EndpointInfos' current item.
        /// </summary>
        static private void ModelBase_Binding70_Parameter1_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = ((ModelBase)Parameter).EndpointInfos;
            O._CurrentItem.BeforeApplyNewValue(O);
        }
        /// <summary>
        /// Commits the current item staged by the lookup once EFX's endpoint info has changed.
        /// </summary>
        static private void ModelBase_Binding70_Parameter1_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = ((ModelBase)Parameter).EndpointInfos;
            O._CurrentItem.ApplyNewValue(O);
        }

        /// <summary>
        /// Teardown of binding 71, which has two sources and a threshold of 3 instead of 2.
        /// </summary>
        private void ModelBase_Binding71_DecrementDependencyCounter()
        {
            // Runs only on the 3→2 step; other decrements just lower the counter.
            if (ModelBase_Binding71_DependencyCounter-- == 3)
            {
				this._MessagePopup_IsVisible.RemoveCoercing<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding71_Parameter1_Coercing, ModelBase_Binding71_Parameter1_Coercing_CallbackHandle, this);
				ModelBase_Binding71_Parameter1_Coercing_CallbackHandle = 0;
				this._MessagePopup_IsVisible.RemoveChanging<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding71_Parameter1_Changing, ModelBase_Binding71_Parameter1_Changing_CallbackHandle, this);
				ModelBase_Binding71_Parameter1_Changing_CallbackHandle = 0;
				this._MessagePopup_IsVisible.RemoveChanged<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding71_Parameter1_Changed, ModelBase_Binding71_Parameter1_Changed_CallbackHandle, this);
				ModelBase_Binding71_Parameter1_Changed_CallbackHandle = 0;
				// Parameter 2 is the target property itself, so its own callbacks on
				// _MessagePopup_IsVisibleName are removed as well.
				this._MessagePopup_IsVisibleName.RemoveCoercing<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding71_Parameter2_Coercing, ModelBase_Binding71_Parameter2_Coercing_CallbackHandle, this);
				ModelBase_Binding71_Parameter2_Coercing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanging<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding71_Parameter2_Changing, ModelBase_Binding71_Parameter2_Changing_CallbackHandle, this);
				ModelBase_Binding71_Parameter2_Changing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanged<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding71_Parameter2_Changed, ModelBase_Binding71_Parameter2_Changed_CallbackHandle, this);
				ModelBase_Binding71_Parameter2_Changed_CallbackHandle = 0;
				// Resets the popup name to its DefaultValue when it is reference-typed, leaving no
				// name behind once the binding is unwired.
				var O = this; 
					if (O._MessagePopup_IsVisibleName.IsReferenceType)
					{
					   	O._MessagePopup_IsVisibleName.SetValue(O, O._MessagePopup_IsVisibleName.DefaultValue);
					}
            }
        }

        /// <summary>
        /// Wires binding 71 only on the increment that reaches exactly 3, so 0→1 and 1→2 do nothing
        /// and later increments do not subscribe again.
        /// </summary>
        private void ModelBase_Binding71_IncrementDependencyCounter()
        {
            ModelBase_Binding71_DependencyCounter++;
            if (ModelBase_Binding71_DependencyCounter == 3)
            {
                var O = this;
                this.ModelBase_Binding71_Parameter1_Coercing_CallbackHandle = O._MessagePopup_IsVisible.AddCoercing<global::Brinenia.Framework.IPropertyOwner>(O, _ModelBase_Binding71_Parameter1_Coercing, this);
                    
                this.ModelBase_Binding71_Parameter1_Changing_CallbackHandle = O._MessagePopup_IsVisible.AddChanging<global::Brinenia.Framework.IPropertyOwner>(O, _ModelBase_Binding71_Parameter1_Changing, this);
                    
                this.ModelBase_Binding71_Parameter1_Changed_CallbackHandle = O._MessagePopup_IsVisible.AddChanged<global::Brinenia.Framework.IPropertyOwner>(O, _ModelBase_Binding71_Parameter1_Changed, this);
                    
                // The target is also registered as a source. Any change written to
                // _MessagePopup_IsVisibleName reruns Calculate during its own coercion, so every
                // written name passes through the visibility check.
                var P = this;
                this.ModelBase_Binding71_Parameter2_Coercing_CallbackHandle = P._MessagePopup_IsVisibleName.AddCoercing<global::Brinenia.Framework.IPropertyOwner>(P, _ModelBase_Binding71_Parameter2_Coercing, this);
                    
                this.ModelBase_Binding71_Parameter2_Changing_CallbackHandle = P._MessagePopup_IsVisibleName.AddChanging<global::Brinenia.Framework.IPropertyOwner>(P, _ModelBase_Binding71_Parameter2_Changing, this);
                    
                this.ModelBase_Binding71_Parameter2_Changed_CallbackHandle = P._MessagePopup_IsVisibleName.AddChanged<global::Brinenia.Framework.IPropertyOwner>(P, _ModelBase_Binding71_Parameter2_Changed, this);
                    
                // Stages and commits the initial name right after both sets of callbacks are in
                // place.
                var Target = this;
                this.ModelBase_Binding71_Calculate();
                Target._MessagePopup_IsVisibleName.BeforeApplyNewValue(Target);
                Target._MessagePopup_IsVisibleName.ApplyNewValue(Target);
            }
        }
        
        /// <summary>
        /// Keeps the name only while the popup is visible.
        /// </summary>
        private void ModelBase_Binding71_Calculate()
        {
            // With IsVisible pending true, a pending name passes through unchanged. With IsVisible
            // false, the name is staged as null whatever was written.
            this._MessagePopup_IsVisibleName.SetNewValue(this, _MessagePopup_IsVisible.NewValue ? _MessagePopup_IsVisibleName.NewValue : null);
        }

        /// <summary>
        /// Recomputes the name when the visibility flag is coerced.
        /// </summary>
        static private void ModelBase_Binding71_Parameter1_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding71_Calculate();
        }
        /// <summary>
        /// Visibility changing starts the name's before-apply step, because the name's value
        /// depends on it.
        /// </summary>
        static private void ModelBase_Binding71_Parameter1_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = (ModelBase)Parameter;
            O._MessagePopup_IsVisibleName.BeforeApplyNewValue(O);
        }
        static private void ModelBase_Binding71_Parameter1_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = (ModelBase)Parameter;
            O._MessagePopup_IsVisibleName.ApplyNewValue(O);
        }
        /// <summary>
        /// Coercion of the name itself reruns the visibility filter on the value being written.
        /// </summary>
        static private void ModelBase_Binding71_Parameter2_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding71_Calculate();
        }
        /// <summary>
        /// Before-apply on the name when the name is the changing source.
        /// </summary>
        static private void ModelBase_Binding71_Parameter2_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = (ModelBase)Parameter;
            O._MessagePopup_IsVisibleName.BeforeApplyNewValue(O);
        }
        /// <summary>
        /// Commits the filtered name after the name itself has changed.
        /// </summary>
        static private void ModelBase_Binding71_Parameter2_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = (ModelBase)Parameter;
            O._MessagePopup_IsVisibleName.ApplyNewValue(O);
        }


        /// <summary>
        /// Teardown of binding 72, which ties the About view's visibility to the popup name; it
        /// also has two sources and threshold 3.
        /// </summary>
        private void ModelBase_Binding72_DecrementDependencyCounter()
        {
            // Runs only when the counter drops from 3 to 2.
            if (ModelBase_Binding72_DependencyCounter-- == 3)
            {
				this._About_IsVisible.RemoveCoercing<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding72_Parameter1_Coercing, ModelBase_Binding72_Parameter1_Coercing_CallbackHandle, this);
				ModelBase_Binding72_Parameter1_Coercing_CallbackHandle = 0;
				this._About_IsVisible.RemoveChanging<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding72_Parameter1_Changing, ModelBase_Binding72_Parameter1_Changing_CallbackHandle, this);
				ModelBase_Binding72_Parameter1_Changing_CallbackHandle = 0;
				this._About_IsVisible.RemoveChanged<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding72_Parameter1_Changed, ModelBase_Binding72_Parameter1_Changed_CallbackHandle, this);
				ModelBase_Binding72_Parameter1_Changed_CallbackHandle = 0;
				// Binding 72 registers its own callbacks on _MessagePopup_IsVisibleName, separate
				// from binding 71's, and removes only its own handles here.
				this._MessagePopup_IsVisibleName.RemoveCoercing<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding72_Parameter2_Coercing, ModelBase_Binding72_Parameter2_Coercing_CallbackHandle, this);
				ModelBase_Binding72_Parameter2_Coercing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanging<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding72_Parameter2_Changing, ModelBase_Binding72_Parameter2_Changing_CallbackHandle, this);
				ModelBase_Binding72_Parameter2_Changing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanged<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding72_Parameter2_Changed, ModelBase_Binding72_Parameter2_Changed_CallbackHandle, this);
				ModelBase_Binding72_Parameter2_Changed_CallbackHandle = 0;
				// A reference-typed popup name is reset to its DefaultValue once this binding is
				// unwired.
				var O = this; 
					if (O._MessagePopup_IsVisibleName.IsReferenceType)
					{
					   	O._MessagePopup_IsVisibleName.SetValue(O, O._MessagePopup_IsVisibleName.DefaultValue);
					}
            }
        }

        /// <summary>
        /// Wires binding 72 on the increment that reaches exactly 3.
        /// </summary>
        private void ModelBase_Binding72_IncrementDependencyCounter()
        {
            ModelBase_Binding72_DependencyCounter++;
            if (ModelBase_Binding72_DependencyCounter == 3)
            {
                var O = this;
                this.ModelBase_Binding72_Parameter1_Coercing_CallbackHandle = O._About_IsVisible.AddCoercing<global::Brinenia.Framework.IPropertyOwner>(O, _ModelBase_Binding72_Parameter1_Coercing, this);
                    
                this.ModelBase_Binding72_Parameter1_Changing_CallbackHandle = O._About_IsVisible.AddChanging<global::Brinenia.Framework.IPropertyOwner>(O, _ModelBase_Binding72_Parameter1_Changing, this);
                    
                this.ModelBase_Binding72_Parameter1_Changed_CallbackHandle = O._About_IsVisible.AddChanged<global::Brinenia.Framework.IPropertyOwner>(O, _ModelBase_Binding72_Parameter1_Changed, this);
                    
                // The name is again both target and source, so writes to it are recomputed by
                // Calculate below.
                var P = this;
                this.ModelBase_Binding72_Parameter2_Coercing_CallbackHandle = P._MessagePopup_IsVisibleName.AddCoercing<global::Brinenia.Framework.IPropertyOwner>(P, _ModelBase_Binding72_Parameter2_Coercing, this);
                    
                this.ModelBase_Binding72_Parameter2_Changing_CallbackHandle = P._MessagePopup_IsVisibleName.AddChanging<global::Brinenia.Framework.IPropertyOwner>(P, _ModelBase_Binding72_Parameter2_Changing, this);
                    
                this.ModelBase_Binding72_Parameter2_Changed_CallbackHandle = P._MessagePopup_IsVisibleName.AddChanged<global::Brinenia.Framework.IPropertyOwner>(P, _ModelBase_Binding72_Parameter2_Changed, this);
                    
                // Pushes the first computed name once the subscriptions exist.
                var Target = this;
                this.ModelBase_Binding72_Calculate();
                Target._MessagePopup_IsVisibleName.BeforeApplyNewValue(Target);
                Target._MessagePopup_IsVisibleName.ApplyNewValue(Target);
            }
        }
        
        /// <summary>
        /// Makes "About" the popup name while About is visible, and clears it only if it still
        /// names About once hidden.
        /// </summary>
        private void ModelBase_Binding72_Calculate()
        {
            // If About is visible, this stages "About". Otherwise a pending "About" becomes null
            // and any other name, including null, is kept. For example: visible gives "About";
            // hidden with "About" gives null; hidden with "Help" gives "Help".
            this._MessagePopup_IsVisibleName.SetNewValue(this, _About_IsVisible.NewValue ? "About" : _MessagePopup_IsVisibleName.NewValue == "About" ? null : _MessagePopup_IsVisibleName.NewValue);
        }

        /// <summary>
        /// Recomputes the name when About's visibility is coerced.
        /// </summary>
        static private void ModelBase_Binding72_Parameter1_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding72_Calculate();
        }
        /// <summary>
        /// About's visibility changing opens the name's before-apply step.
        /// </summary>
        static private void ModelBase_Binding72_Parameter1_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = (ModelBase)Parameter;
            O._MessagePopup_IsVisibleName.BeforeApplyNewValue(O);
        }
        /// <summary>
        /// Commits the recomputed name after About's visibility has changed.
        /// </summary>
        static private void ModelBase_Binding72_Parameter1_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = (ModelBase)Parameter;
            O._MessagePopup_IsVisibleName.ApplyNewValue(O);
        }
        /// <summary>
        /// Coercion of the name reruns the About rule on the value being written.
        /// </summary>
        static private void ModelBase_Binding72_Parameter2_Coercing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding72_Calculate();
        }
        /// <summary>
        /// Before-apply on the name when the name itself is the changing source.
        /// </summary>
        static private void ModelBase_Binding72_Parameter2_Changing(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = (ModelBase)Parameter;
            O._MessagePopup_IsVisibleName.BeforeApplyNewValue(O);
        }
        /// <summary>
        /// Commits the name after it has changed.
        /// </summary>
        static private void ModelBase_Binding72_Parameter2_Changed(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var O = (ModelBase)Parameter;
            O._MessagePopup_IsVisibleName.ApplyNewValue(O);
        }

        /// <summary>
        /// Teardown of binding 73, which reads _NewProfile_IsVisible and the popup name with
        /// threshold 3.
        /// </summary>
        private void ModelBase_Binding73_DecrementDependencyCounter()
        {
            // Runs only on the 3→2 step, after which the callbacks below are removed and their
            // handles zeroed.
            if (ModelBase_Binding73_DependencyCounter-- == 3)
            {
				this._NewProfile_IsVisible.RemoveCoercing<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding73_Parameter1_Coercing, ModelBase_Binding73_Parameter1_Coercing_CallbackHandle, this);
				ModelBase_Binding73_Parameter1_Coercing_CallbackHandle = 0;
				this._NewProfile_IsVisible.RemoveChanging<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding73_Parameter1_Changing, ModelBase_Binding73_Parameter1_Changing_CallbackHandle, this);
				ModelBase_Binding73_Parameter1_Changing_CallbackHandle = 0;
				this._NewProfile_IsVisible.RemoveChanged<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding73_Parameter1_Changed, ModelBase_Binding73_Parameter1_Changed_CallbackHandle, this);
				ModelBase_Binding73_Parameter1_Changed_CallbackHandle = 0;
				// Removes the callbacks binding 73 registered on the popup name, leaving other
				// bindings' handles on that property untouched.
				this._MessagePopup_IsVisibleName.RemoveCoercing<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding73_Parameter2_Coercing, ModelBase_Binding73_Parameter2_Coercing_CallbackHandle, this);
				ModelBase_Binding73_Parameter2_Coercing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanging<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding73_Parameter2_Changing, ModelBase_Binding73_Parameter2_Changing_CallbackHandle, this);
				ModelBase_Binding73_Parameter2_Changing_CallbackHandle = 0;
				this._MessagePopup_IsVisibleName.RemoveChanged<global::Brinenia.Framework.IPropertyOwner>(this, _ModelBase_Binding73_Parameter2_Changed, ModelBase_Binding73_Parameter2_Changed_CallbackHandle, this);
				ModelBase_Binding73_Parameter2_Changed_CallbackHandle = 0;
				// As in bindings 71 and 72, a reference-typed popup name is reset to its
				// DefaultValue after unwiring.
				var O = this; 
					if (O._MessagePopup_IsVisibleName.IsReferenceType)
					{
					   	O._MessagePopup_IsVisibleName.SetValue(O, O._MessagePopup_IsVisibleName.DefaultValue);
					}
            }
        }
    }
}
