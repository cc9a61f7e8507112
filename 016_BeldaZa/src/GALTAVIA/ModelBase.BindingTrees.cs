/*
 * Keeps ModelBase's derived properties in step with their sources through reference-counted
 * bindings. Static tree callbacks, called by the framework with the model as Parameter, raise or
 * lower per-binding dependency counters on Set and Reset, and trees 6 and 9 also attach nested
 * tree callbacks to EFX._EndpointInfo or UserProfiles._CurrentItem only while they are set. Each
 * binding shown here (0 to 3) starts when its counter climbs to 2: it subscribes Coercing,
 * Changing and Changed callbacks on its source, stages the target value and applies it. It stops
 * when the counter falls back from 2, unsubscribing and, for reference-typed targets, restoring
 * the default. Every Reset here undoes its Set in mirror order, so the counts per binding must
 * stay balanced.
 */
namespace GALTAVIA
{
    internal partial class ModelBase
    {
        /// <summary>
        /// Parameter is the object the callback was registered with and is cast straight to
        /// ModelBase. Only Binding6's counter moves, by one, so this Set alone starts Binding6 only
        /// if another source already holds that counter at 1.
        /// </summary>
        static void ModelBase_BindingTree5_Set(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding6_IncrementDependencyCounter();
        }

        /// <summary>
        /// Mirrors ModelBase_BindingTree6_Set. It first detaches the tree-7 callbacks from
        /// EFX._EndpointInfo with their stored handles, then lowers every counter as many times as
        /// Set raised it, in reverse order.
        /// </summary>
        static void ModelBase_BindingTree6_Reset(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            // Removal needs the handle returned by AddSet, so it runs before the field is cleared.
            // It targets whatever model.EFX holds at reset time.
            SECOMNUW_INotifyingPropertyExtensions.RemoveSet(model.EFX._EndpointInfo, model.EFX, _ModelBase_BindingTree7_Set, model.ModelBase_BindingTree7_Set_CallbackHandle, model);
            // The cleared handle shows that no tree-7 Set callback is attached until tree 6 is set
            // again.
            model.ModelBase_BindingTree7_Set_CallbackHandle = 0;
            SECOMNUW_INotifyingPropertyExtensions.RemoveReset(model.EFX._EndpointInfo, model.EFX, _ModelBase_BindingTree7_Reset, model.ModelBase_BindingTree7_Reset_CallbackHandle, model);
            model.ModelBase_BindingTree7_Reset_CallbackHandle = 0;
            // Binding83 and Binding79 are each lowered twice because Tree6_Set raises them twice.
            // An unmatched count would leave a binding running, or stop it while its sources are
            // still set.
            model.ModelBase_Binding83_DecrementDependencyCounter();
            model.ModelBase_Binding83_DecrementDependencyCounter();
            model.ModelBase_Binding82_DecrementDependencyCounter();
            model.ModelBase_Binding79_DecrementDependencyCounter();
            model.ModelBase_Binding79_DecrementDependencyCounter();
            model.ModelBase_Binding78_DecrementDependencyCounter();
            model.ModelBase_Binding70_DecrementDependencyCounter();
            model.ModelBase_Binding69_DecrementDependencyCounter();
            model.ModelBase_Binding15_DecrementDependencyCounter();
            model.ModelBase_Binding14_DecrementDependencyCounter();
            model.ModelBase_Binding10_DecrementDependencyCounter();
            model.ModelBase_Binding9_DecrementDependencyCounter();
            model.ModelBase_Binding8_DecrementDependencyCounter();
            model.ModelBase_Binding7_DecrementDependencyCounter();
        }

        /// <summary>
        /// Raises the counters in ascending order, then attaches tree-7 callbacks to
        /// EFX._EndpointInfo. Binding20 therefore tracks that nested property only while tree 6 is
        /// set.
        /// </summary>
        static void ModelBase_BindingTree6_Set(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding7_IncrementDependencyCounter();
            model.ModelBase_Binding8_IncrementDependencyCounter();
            model.ModelBase_Binding9_IncrementDependencyCounter();
            model.ModelBase_Binding10_IncrementDependencyCounter();
            model.ModelBase_Binding14_IncrementDependencyCounter();
            model.ModelBase_Binding15_IncrementDependencyCounter();
            model.ModelBase_Binding69_IncrementDependencyCounter();
            model.ModelBase_Binding70_IncrementDependencyCounter();
            model.ModelBase_Binding78_IncrementDependencyCounter();
            model.ModelBase_Binding79_IncrementDependencyCounter();
            // This is the second raise of Binding79. Counting only this tree, one Set takes its
            // counter from 0 to 2, and the second call is the one that starts it.
            model.ModelBase_Binding79_IncrementDependencyCounter();
            model.ModelBase_Binding82_IncrementDependencyCounter();
            model.ModelBase_Binding83_IncrementDependencyCounter();
            model.ModelBase_Binding83_IncrementDependencyCounter();
            // Reset is attached before Set, and Tree6_Reset removes them in the opposite order.
            // Both use position Last, so they run after callbacks already on the property. The
            // returned handles are kept so removal can find these exact registrations.
            model.ModelBase_BindingTree7_Reset_CallbackHandle = SECOMNUW_INotifyingPropertyExtensions.AddReset(model.EFX._EndpointInfo, model.EFX, _ModelBase_BindingTree7_Reset, model, Brinenia.Framework.CallbackAddPosition.Last);
            model.ModelBase_BindingTree7_Set_CallbackHandle = SECOMNUW_INotifyingPropertyExtensions.AddSet(model.EFX._EndpointInfo, model.EFX, _ModelBase_BindingTree7_Set, model, Brinenia.Framework.CallbackAddPosition.Last);
        }

        /// <summary>
        /// Registered by Tree6_Set on EFX._EndpointInfo. Each reset there lowers Binding20's
        /// counter by one.
        /// </summary>
        static void ModelBase_BindingTree7_Reset(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding20_DecrementDependencyCounter();
        }

        /// <summary>
        /// The counterpart of the reset above: each set of EFX._EndpointInfo raises Binding20's
        /// counter by one while tree 6 keeps the callback attached.
        /// </summary>
        static void ModelBase_BindingTree7_Set(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding20_IncrementDependencyCounter();
        }

        /// <summary>
        /// Lowers Binding70, 69, 22 and 21 once each, in reverse of Tree8_Set's single raises.
        /// </summary>
        static void ModelBase_BindingTree8_Reset(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding70_DecrementDependencyCounter();
            model.ModelBase_Binding69_DecrementDependencyCounter();
            model.ModelBase_Binding22_DecrementDependencyCounter();
            model.ModelBase_Binding21_DecrementDependencyCounter();
        }

        /// <summary>
        /// Binding69 and Binding70 are raised once here and once by Tree6_Set. Counting only these
        /// two trees and starting at 0, they reach 2 and start only when both trees are set.
        /// </summary>
        static void ModelBase_BindingTree8_Set(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding21_IncrementDependencyCounter();
            model.ModelBase_Binding22_IncrementDependencyCounter();
            model.ModelBase_Binding69_IncrementDependencyCounter();
            model.ModelBase_Binding70_IncrementDependencyCounter();
        }

        /// <summary>
        /// Mirrors ModelBase_BindingTree9_Set. Tree-10 callbacks come off UserProfiles'
        /// current-item property first, then the counters are lowered in reverse order.
        /// </summary>
        static void ModelBase_BindingTree9_Reset(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            // The generic removal is made on UserProfiles._CurrentItem with UserProfiles as owner,
            // the same pair Tree9_Set used for the add.
            model.UserProfiles._CurrentItem.RemoveSet<Brinenia.Framework.IPropertyOwner>(model.UserProfiles, _ModelBase_BindingTree10_Set, model.ModelBase_BindingTree10_Set_CallbackHandle, model);
            model.ModelBase_BindingTree10_Set_CallbackHandle = 0;
            model.UserProfiles._CurrentItem.RemoveReset<Brinenia.Framework.IPropertyOwner>(model.UserProfiles, _ModelBase_BindingTree10_Reset, model.ModelBase_BindingTree10_Reset_CallbackHandle, model);
            model.ModelBase_BindingTree10_Reset_CallbackHandle = 0;
            // Binding81, 80 and 78 get two decrements each to match their paired raises in
            // Tree9_Set, while Binding79 gets one.
            model.ModelBase_Binding81_DecrementDependencyCounter();
            model.ModelBase_Binding81_DecrementDependencyCounter();
            model.ModelBase_Binding80_DecrementDependencyCounter();
            model.ModelBase_Binding80_DecrementDependencyCounter();
            model.ModelBase_Binding79_DecrementDependencyCounter();
            model.ModelBase_Binding78_DecrementDependencyCounter();
            model.ModelBase_Binding78_DecrementDependencyCounter();
            model.ModelBase_Binding44_DecrementDependencyCounter();
            model.ModelBase_Binding43_DecrementDependencyCounter();
            model.ModelBase_Binding42_DecrementDependencyCounter();
            model.ModelBase_Binding41_DecrementDependencyCounter();
            model.ModelBase_Binding36_DecrementDependencyCounter();
            model.ModelBase_Binding35_DecrementDependencyCounter();
            model.ModelBase_Binding32_DecrementDependencyCounter();
            model.ModelBase_Binding31_DecrementDependencyCounter();
        }

        /// <summary>
        /// Raises fifteen counter steps over eleven bindings, then attaches tree 10 to
        /// UserProfiles' current-item property. Binding33 and Binding34 therefore react to that
        /// nested property only while tree 9 is set.
        /// </summary>
        static void ModelBase_BindingTree9_Set(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding31_IncrementDependencyCounter();
            model.ModelBase_Binding32_IncrementDependencyCounter();
            model.ModelBase_Binding35_IncrementDependencyCounter();
            model.ModelBase_Binding36_IncrementDependencyCounter();
            model.ModelBase_Binding41_IncrementDependencyCounter();
            model.ModelBase_Binding42_IncrementDependencyCounter();
            model.ModelBase_Binding43_IncrementDependencyCounter();
            model.ModelBase_Binding44_IncrementDependencyCounter();
            // Binding78 is raised twice here and once by Tree6_Set. Counting only those trees,
            // tree 9 alone gives 2 and starts it, tree 6 alone gives 1 and does not, and both give
            // 3.
            model.ModelBase_Binding78_IncrementDependencyCounter();
            model.ModelBase_Binding78_IncrementDependencyCounter();
            model.ModelBase_Binding79_IncrementDependencyCounter();
            model.ModelBase_Binding80_IncrementDependencyCounter();
            model.ModelBase_Binding80_IncrementDependencyCounter();
            model.ModelBase_Binding81_IncrementDependencyCounter();
            model.ModelBase_Binding81_IncrementDependencyCounter();
            // Reset is attached before Set and removed after it in Tree9_Reset. The handles are
            // stored on the model for that removal.
            model.ModelBase_BindingTree10_Reset_CallbackHandle = model.UserProfiles._CurrentItem.AddReset<Brinenia.Framework.IPropertyOwner>(model.UserProfiles, _ModelBase_BindingTree10_Reset, model, Brinenia.Framework.CallbackAddPosition.Last);
            model.ModelBase_BindingTree10_Set_CallbackHandle = model.UserProfiles._CurrentItem.AddSet<Brinenia.Framework.IPropertyOwner>(model.UserProfiles, _ModelBase_BindingTree10_Set, model, Brinenia.Framework.CallbackAddPosition.Last);
        }

        /// <summary>
        /// Lowers Binding34 then Binding33, the reverse of Tree10_Set, when UserProfiles' current
        /// item is reset while tree 9 has this callback attached.
        /// </summary>
        static void ModelBase_BindingTree10_Reset(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding34_DecrementDependencyCounter();
            model.ModelBase_Binding33_DecrementDependencyCounter();
        }

        /// <summary>
        /// Raises Binding33 and Binding34 once each, so each starts only if another source already
        /// holds its counter at 1.
        /// </summary>
        static void ModelBase_BindingTree10_Set(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding33_IncrementDependencyCounter();
            model.ModelBase_Binding34_IncrementDependencyCounter();
        }

        /// <summary>
        /// Reverse of Tree11_Set. Binding83 and Binding82 are lowered twice each to match their
        /// paired raises there.
        /// </summary>
        static void ModelBase_BindingTree11_Reset(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding83_DecrementDependencyCounter();
            model.ModelBase_Binding83_DecrementDependencyCounter();
            model.ModelBase_Binding82_DecrementDependencyCounter();
            model.ModelBase_Binding82_DecrementDependencyCounter();
            model.ModelBase_Binding40_DecrementDependencyCounter();
            model.ModelBase_Binding39_DecrementDependencyCounter();
            model.ModelBase_Binding38_DecrementDependencyCounter();
            model.ModelBase_Binding37_DecrementDependencyCounter();
        }

        /// <summary>
        /// Binding82 is raised twice here and once by Tree6_Set. Binding83 is raised twice by each
        /// tree. Either tree alone can therefore take both from 0 to the start threshold of 2.
        /// </summary>
        static void ModelBase_BindingTree11_Set(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding37_IncrementDependencyCounter();
            model.ModelBase_Binding38_IncrementDependencyCounter();
            model.ModelBase_Binding39_IncrementDependencyCounter();
            model.ModelBase_Binding40_IncrementDependencyCounter();
            model.ModelBase_Binding82_IncrementDependencyCounter();
            model.ModelBase_Binding82_IncrementDependencyCounter();
            model.ModelBase_Binding83_IncrementDependencyCounter();
            model.ModelBase_Binding83_IncrementDependencyCounter();
        }

        /// <summary>
        /// Lowers Binding85 twice and Binding84 once, undoing Tree12_Set exactly.
        /// </summary>
        static void ModelBase_BindingTree12_Reset(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding85_DecrementDependencyCounter();
            model.ModelBase_Binding85_DecrementDependencyCounter();
            model.ModelBase_Binding84_DecrementDependencyCounter();
        }

        /// <summary>
        /// Starting at 0, the two raises of Binding85 take it to 2 and start it from this tree
        /// alone. Binding84 moves only to 1 and needs another source to start.
        /// </summary>
        static void ModelBase_BindingTree12_Set(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding84_IncrementDependencyCounter();
            model.ModelBase_Binding85_IncrementDependencyCounter();
            model.ModelBase_Binding85_IncrementDependencyCounter();
        }

        /// <summary>
        /// Reverse of Tree13_Set, with two decrements for Binding87 and one for Binding86.
        /// </summary>
        static void ModelBase_BindingTree13_Reset(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding87_DecrementDependencyCounter();
            model.ModelBase_Binding87_DecrementDependencyCounter();
            model.ModelBase_Binding86_DecrementDependencyCounter();
        }

        /// <summary>
        /// Same pattern as tree 12: Binding87 reaches 2 from 0 on this Set alone, while Binding86
        /// reaches only 1.
        /// </summary>
        static void ModelBase_BindingTree13_Set(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.ModelBase_Binding86_IncrementDependencyCounter();
            model.ModelBase_Binding87_IncrementDependencyCounter();
            model.ModelBase_Binding87_IncrementDependencyCounter();
        }

        /// <summary>
        /// Post-decrement compares the old value, so teardown runs only on the step from 2 to 1.
        /// Steps such as 3 to 2 or 1 to 0 leave the subscriptions in place.
        /// </summary>
        void ModelBase_Binding0_DecrementDependencyCounter()
        {
            if (ModelBase_Binding0_DependencyCounter-- == 2)
            {
                var collection = EFXs;
                // Removes from EFXs' current-item property, the same property Increment subscribed
                // to, using the handles saved then. Each handle is cleared right after its
                // removal.
                collection._CurrentItem.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding0_Parameter0_Coercing, ModelBase_Binding0_Parameter0_Coercing_CallbackHandle, this, false);
                ModelBase_Binding0_Parameter0_Coercing_CallbackHandle = 0;
                collection._CurrentItem.RemoveChanging<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding0_Parameter0_Changing, ModelBase_Binding0_Parameter0_Changing_CallbackHandle, this, false);
                ModelBase_Binding0_Parameter0_Changing_CallbackHandle = 0;
                collection._CurrentItem.RemoveChanged<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding0_Parameter0_Changed, ModelBase_Binding0_Parameter0_Changed_CallbackHandle, this, false);
                ModelBase_Binding0_Parameter0_Changed_CallbackHandle = 0;
                var target = this;
                // After the binding stops, a reference-typed _EFX is set back to its DefaultValue
                // so it does not keep the last propagated value. When IsReferenceType is false,
                // the value stays as it is.
                if (target.@_EFX.IsReferenceType)
                {
                    target.@_EFX.SetValue(target, target.@_EFX.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Pre-increment means setup runs only on the step from 1 to 2. A further rise from 2 to 3
        /// adds nothing, so each callback is registered once per active period.
        /// </summary>
        void ModelBase_Binding0_IncrementDependencyCounter()
        {
            if (++ModelBase_Binding0_DependencyCounter == 2)
            {
                var collection = EFXs;
                // Subscriptions come before the first calculation, so any later coerce, change or
                // changed on EFXs' current item reaches _EFX.
                ModelBase_Binding0_Parameter0_Coercing_CallbackHandle = collection._CurrentItem.AddCoercing<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding0_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                ModelBase_Binding0_Parameter0_Changing_CallbackHandle = collection._CurrentItem.AddChanging<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding0_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                ModelBase_Binding0_Parameter0_Changed_CallbackHandle = collection._CurrentItem.AddChanged<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding0_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                var target = this;
                // For the initial push, Calculate stages the source value on _EFX, then
                // BeforeApplyNewValue and ApplyNewValue commit it. These are the same two phases
                // the Changing and Changed callbacks run later.
                ModelBase_Binding0_Calculate();
                target.@_EFX.BeforeApplyNewValue(target);
                target.@_EFX.ApplyNewValue(target);
            }
        }

        /// <summary>
        /// Copies the NewValue of EFXs' current-item property into _EFX through SetNewValue.
        /// Nothing is applied here: applying waits for BeforeApplyNewValue and ApplyNewValue.
        /// </summary>
        void ModelBase_Binding0_Calculate()
        {
            var target = this;
            target.@_EFX.SetNewValue(target, @EFXs._CurrentItem.NewValue);
        }

        /// <summary>
        /// Runs while the source value is being coerced and re-stages _EFX from the source's
        /// NewValue.
        /// </summary>
        static void ModelBase_Binding0_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding0_Calculate();
        }

        /// <summary>
        /// Source is about to change, so _EFX gets its before-apply step now, keeping the two
        /// properties' phases aligned.
        /// </summary>
        static void ModelBase_Binding0_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.@_EFX.BeforeApplyNewValue(model);
        }

        /// <summary>
        /// Source has changed, so _EFX applies the value staged during coercing.
        /// </summary>
        static void ModelBase_Binding0_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.@_EFX.ApplyNewValue(model);
        }


        /// <summary>
        /// Same 2-to-1 teardown as Binding0, but the callbacks come off _EFX. No default is written
        /// back into EFXs' current item.
        /// </summary>
        void ModelBase_Binding1_DecrementDependencyCounter()
        {
            if (ModelBase_Binding1_DependencyCounter-- == 2)
            {
                var target = this;
                target.@_EFX.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding1_Parameter0_Coercing, ModelBase_Binding1_Parameter0_Coercing_CallbackHandle, this, false);
                ModelBase_Binding1_Parameter0_Coercing_CallbackHandle = 0;
                target.@_EFX.RemoveChanging<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding1_Parameter0_Changing, ModelBase_Binding1_Parameter0_Changing_CallbackHandle, this, false);
                ModelBase_Binding1_Parameter0_Changing_CallbackHandle = 0;
                target.@_EFX.RemoveChanged<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding1_Parameter0_Changed, ModelBase_Binding1_Parameter0_Changed_CallbackHandle, this, false);
                ModelBase_Binding1_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Runs in the direction opposite to Binding0: it subscribes on _EFX and writes into
        /// EFXs._CurrentItem. While both bindings are active, a change on either side is pushed to
        /// the other.
        /// </summary>
        void ModelBase_Binding1_IncrementDependencyCounter()
        {
            if (++ModelBase_Binding1_DependencyCounter == 2)
            {
                var target = this;
                ModelBase_Binding1_Parameter0_Coercing_CallbackHandle = target.@_EFX.AddCoercing<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding1_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                ModelBase_Binding1_Parameter0_Changing_CallbackHandle = target.@_EFX.AddChanging<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding1_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                ModelBase_Binding1_Parameter0_Changed_CallbackHandle = target.@_EFX.AddChanged<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding1_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                var collection = EFXs;
                ModelBase_Binding1_Calculate();
                // The commit is made on the collection's current-item property with the collection
                // itself as owner, as the Add and Remove calls for that property do.
                collection._CurrentItem.BeforeApplyNewValue(collection);
                collection._CurrentItem.ApplyNewValue(collection);
            }
        }

        /// <summary>
        /// Stages _EFX.NewValue into EFXs' current-item property. The apply steps come from
        /// Increment or from the Changing and Changed callbacks.
        /// </summary>
        void ModelBase_Binding1_Calculate()
        {
            var collection = EFXs;
            collection._CurrentItem.SetNewValue(collection, @_EFX.NewValue);
        }

        static void ModelBase_Binding1_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding1_Calculate();
        }

        /// <summary>
        /// Forwards the before-apply phase from _EFX to EFXs' current-item property, reading the
        /// collection from the model each time.
        /// </summary>
        static void ModelBase_Binding1_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var collection = ((ModelBase)Parameter).EFXs;
            collection._CurrentItem.BeforeApplyNewValue(collection);
        }

        /// <summary>
        /// Completes the change on EFXs' current-item property once _EFX has changed.
        /// </summary>
        static void ModelBase_Binding1_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var collection = ((ModelBase)Parameter).EFXs;
            collection._CurrentItem.ApplyNewValue(collection);
        }


        /// <summary>
        /// Stops the IsLeftToRightLanguage binding on the step from 2 to 1 by detaching its three
        /// callbacks from _IsRightToLeftLanguage.
        /// </summary>
        void ModelBase_Binding2_DecrementDependencyCounter()
        {
            if (ModelBase_Binding2_DependencyCounter-- == 2)
            {
                var target = this;
                target.@_IsRightToLeftLanguage.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding2_Parameter1_Coercing, ModelBase_Binding2_Parameter1_Coercing_CallbackHandle, this, false);
                ModelBase_Binding2_Parameter1_Coercing_CallbackHandle = 0;
                target.@_IsRightToLeftLanguage.RemoveChanging<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding2_Parameter1_Changing, ModelBase_Binding2_Parameter1_Changing_CallbackHandle, this, false);
                ModelBase_Binding2_Parameter1_Changing_CallbackHandle = 0;
                target.@_IsRightToLeftLanguage.RemoveChanged<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding2_Parameter1_Changed, ModelBase_Binding2_Parameter1_Changed_CallbackHandle, this, false);
                ModelBase_Binding2_Parameter1_Changed_CallbackHandle = 0;
                var owner = this;
                // The target is restored to its DefaultValue only when its property reports
                // IsReferenceType. Otherwise the last derived value remains.
                if (owner.@_IsLeftToRightLanguage.IsReferenceType)
                {
                    owner.@_IsLeftToRightLanguage.SetValue(owner, owner.@_IsLeftToRightLanguage.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Starts on the step from 1 to 2. It subscribes to _IsRightToLeftLanguage first, then
        /// derives and applies _IsLeftToRightLanguage once so the target is correct right away.
        /// </summary>
        void ModelBase_Binding2_IncrementDependencyCounter()
        {
            if (++ModelBase_Binding2_DependencyCounter == 2)
            {
                var target = this;
                ModelBase_Binding2_Parameter1_Coercing_CallbackHandle = target.@_IsRightToLeftLanguage.AddCoercing<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding2_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                ModelBase_Binding2_Parameter1_Changing_CallbackHandle = target.@_IsRightToLeftLanguage.AddChanging<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding2_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                ModelBase_Binding2_Parameter1_Changed_CallbackHandle = target.@_IsRightToLeftLanguage.AddChanged<Brinenia.Framework.IPropertyOwner>(target, _ModelBase_Binding2_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                var owner = this;
                ModelBase_Binding2_Calculate();
                owner.@_IsLeftToRightLanguage.BeforeApplyNewValue(owner);
                owner.@_IsLeftToRightLanguage.ApplyNewValue(owner);
            }
        }

        /// <summary>
        /// Stages the negation of the source's NewValue. A right-to-left value of true stages false
        /// for left-to-right, and false stages true.
        /// </summary>
        void ModelBase_Binding2_Calculate()
        {
            var target = this;
            target.@_IsLeftToRightLanguage.SetNewValue(target, !@_IsRightToLeftLanguage.NewValue);
        }

        /// <summary>
        /// Recomputes the negated value whenever _IsRightToLeftLanguage is coerced, before any
        /// apply step runs.
        /// </summary>
        static void ModelBase_Binding2_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding2_Calculate();
        }

        /// <summary>
        /// Runs the target's before-apply step when _IsRightToLeftLanguage begins to change.
        /// </summary>
        static void ModelBase_Binding2_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.@_IsLeftToRightLanguage.BeforeApplyNewValue(model);
        }

        /// <summary>
        /// Commits the negated value staged during coercing once the source has changed.
        /// </summary>
        static void ModelBase_Binding2_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.@_IsLeftToRightLanguage.ApplyNewValue(model);
        }


        /// <summary>
        /// Teardown on the step from 2 to 1. It detaches from InputMediaDeviceInfos' current-item
        /// property with the stored handles, clearing each one.
        /// </summary>
        void ModelBase_Binding3_DecrementDependencyCounter()
        {
            if (ModelBase_Binding3_DependencyCounter-- == 2)
            {
                var collection = InputMediaDeviceInfos;
                collection._CurrentItem.RemoveCoercing<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding3_Parameter0_Coercing, ModelBase_Binding3_Parameter0_Coercing_CallbackHandle, this, false);
                ModelBase_Binding3_Parameter0_Coercing_CallbackHandle = 0;
                collection._CurrentItem.RemoveChanging<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding3_Parameter0_Changing, ModelBase_Binding3_Parameter0_Changing_CallbackHandle, this, false);
                ModelBase_Binding3_Parameter0_Changing_CallbackHandle = 0;
                collection._CurrentItem.RemoveChanged<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding3_Parameter0_Changed, ModelBase_Binding3_Parameter0_Changed_CallbackHandle, this, false);
                ModelBase_Binding3_Parameter0_Changed_CallbackHandle = 0;
                var target = this;
                // A reference-typed _InputMediaDeviceInfo is reset to its DefaultValue so the last
                // selected entry is not kept after the binding stops.
                if (target.@_InputMediaDeviceInfo.IsReferenceType)
                {
                    target.@_InputMediaDeviceInfo.SetValue(target, target.@_InputMediaDeviceInfo.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Starts on the step from 1 to 2, following the same order as Binding0: subscribe on the
        /// collection's current item, stage, then apply.
        /// </summary>
        void ModelBase_Binding3_IncrementDependencyCounter()
        {
            if (++ModelBase_Binding3_DependencyCounter == 2)
            {
                var collection = InputMediaDeviceInfos;
                ModelBase_Binding3_Parameter0_Coercing_CallbackHandle = collection._CurrentItem.AddCoercing<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding3_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                ModelBase_Binding3_Parameter0_Changing_CallbackHandle = collection._CurrentItem.AddChanging<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding3_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                ModelBase_Binding3_Parameter0_Changed_CallbackHandle = collection._CurrentItem.AddChanged<Brinenia.Framework.IPropertyOwner>(collection, _ModelBase_Binding3_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                var target = this;
                ModelBase_Binding3_Calculate();
                target.@_InputMediaDeviceInfo.BeforeApplyNewValue(target);
                target.@_InputMediaDeviceInfo.ApplyNewValue(target);
            }
        }

        /// <summary>
        /// Stages the NewValue of InputMediaDeviceInfos' current-item property on
        /// _InputMediaDeviceInfo without applying it.
        /// </summary>
        void ModelBase_Binding3_Calculate()
        {
            var target = this;
            target.@_InputMediaDeviceInfo.SetNewValue(target, @InputMediaDeviceInfos._CurrentItem.NewValue);
        }

        /// <summary>
        /// Re-stages _InputMediaDeviceInfo whenever the collection's current item is coerced.
        /// </summary>
        static void ModelBase_Binding3_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding3_Calculate();
        }

        /// <summary>
        /// Runs the target's before-apply step when the current item begins to change.
        /// </summary>
        static void ModelBase_Binding3_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.@_InputMediaDeviceInfo.BeforeApplyNewValue(model);
        }

        /// <summary>
        /// Applies the value staged during coercing once the current item has changed.
        /// </summary>
        static void ModelBase_Binding3_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner,Brinenia.Framework.IBindableProperty Property,object Parameter,Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            var model = (ModelBase)Parameter;
            model.@_InputMediaDeviceInfo.ApplyNewValue(model);
        }
    }
}
