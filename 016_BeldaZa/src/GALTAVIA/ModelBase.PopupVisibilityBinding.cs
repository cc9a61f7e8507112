/*
 * Derives seven visibility values of ModelBase from one source property,
 * _MessagePopup_IsVisibleName. One target is true whenever the source's NewValue is non-null, and
 * each of the other six is true only when that NewValue compares equal to its own popup-name
 * literal. Each binding keeps a dependency counter: its increment method subscribes three static
 * handlers to the source's coercing, changing and changed notifications and pushes an initial
 * value, and its decrement method removes those handlers again. While subscribed, coercing
 * recomputes the target's staged value, changing calls BeforeApplyNewValue on the target and
 * changed calls ApplyNewValue, so the target's two-phase update runs in step with the source's.
 * Increment and decrement calls must stay balanced per binding, because the handle fields hold the
 * only record of what was subscribed.
 */
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 1591
namespace GALTAVIA
{
    [Brinenia.Framework.IsAssignableFrom(typeof(Brinenia.Framework.IPropertyOwner), typeof(GALTAVIA.IModelBase), false)]
    internal partial class ModelBase : Brinenia.Framework.IPropertyOwner, System.ComponentModel.INotifyPropertyChanged, System.Xml.Serialization.IXmlSerializable, GALTAVIA.IModelBase, TALLALIO.IViewModel
    {
        /// <summary>
        /// Detaches binding 45, which drives _MessagePopup_IsVisible, from the source property; it
        /// undoes exactly what ModelBase_Binding45_IncrementDependencyCounter set up.
        /// </summary>
        private void ModelBase_Binding45_DecrementDependencyCounter()
        {
            // The post-decrement compares the old value, so teardown runs only on the step from 2
            // to 1: a counter of 3 drops to 2 and keeps the subscription, and 1 drops to 0 with
            // nothing to remove. With balanced calls the handlers are therefore attached exactly
            // while the counter is 2 or more.
            if (this.ModelBase_Binding45_DependencyCounter-- == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                // Each Remove call passes the same static delegate field and the handle that the
                // matching Add call returned, so the stored handle must still be the one saved on
                // activation; the three removals mirror the three additions.
                parameter._MessagePopup_IsVisibleName.RemoveCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding45_Parameter1_Coercing, this.ModelBase_Binding45_Parameter1_Coercing_CallbackHandle, this, false);
                // The handle is cleared once its callback is removed, so no handle field holds a
                // value for a subscription that no longer exists.
                this.ModelBase_Binding45_Parameter1_Coercing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding45_Parameter1_Changing, this.ModelBase_Binding45_Parameter1_Changing_CallbackHandle, this, false);
                this.ModelBase_Binding45_Parameter1_Changing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding45_Parameter1_Changed, this.ModelBase_Binding45_Parameter1_Changed_CallbackHandle, this, false);
                this.ModelBase_Binding45_Parameter1_Changed_CallbackHandle = 0;
                // Only a target that reports a reference type is put back to its DefaultValue on
                // detach; otherwise the last computed value simply stays in place after the source
                // stops feeding it.
                if (this._MessagePopup_IsVisible.IsReferenceType)
                {
                    this._MessagePopup_IsVisible.SetValue(this, this._MessagePopup_IsVisible.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches binding 45 to the source property and brings _MessagePopup_IsVisible up to date
        /// at once.
        /// </summary>
        private void ModelBase_Binding45_IncrementDependencyCounter()
        {
            // The pre-increment tests the new value, so activation happens only on the step from 1
            // to 2; a second activation request (2 to 3) does nothing, which keeps the handlers
            // from being registered twice.
            if ((++this.ModelBase_Binding45_DependencyCounter) == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                // Each Add returns a handle that is stored for the later Remove. Passing this as
                // the Parameter argument is what lets the static handlers cast it back to the
                // owning ModelBase, and the handlers are added at CallbackAddPosition.Last.
                this.ModelBase_Binding45_Parameter1_Coercing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding45_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding45_Parameter1_Changing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding45_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding45_Parameter1_Changed_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding45_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // After subscribing, the target's value is computed from the source's current
                // state and run through BeforeApplyNewValue then ApplyNewValue, the same order the
                // Changing and Changed handlers use, so the target is correct right away instead
                // of waiting for the next source change.
                this.ModelBase_Binding45_Calculate();
                this._MessagePopup_IsVisible.BeforeApplyNewValue(this);
                this._MessagePopup_IsVisible.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Reads the source's NewValue and only stages the result with SetNewValue; committing it
        /// is left to BeforeApplyNewValue and ApplyNewValue, called either from the increment
        /// method or from the Changing and Changed handlers.
        /// </summary>
        private void ModelBase_Binding45_Calculate()
        {
            // Any popup name at all makes the target true, and a null name makes it false; for
            // example "About" or "ResetAll" gives true, null gives false.
            this._MessagePopup_IsVisible.SetNewValue(this, (_MessagePopup_IsVisibleName.NewValue != null));
        }

        /// <summary>
        /// Runs during the source's coercing stage; Owner, Property and CallReason are ignored, and
        /// only the instance passed as Parameter is used to recompute the staged value.
        /// </summary>
        private static void ModelBase_Binding45_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((GALTAVIA.ModelBase)Parameter).ModelBase_Binding45_Calculate();
        }

        /// <summary>
        /// Runs as the source starts to change and opens the target's own update with
        /// BeforeApplyNewValue, using the instance carried in Parameter.
        /// </summary>
        private static void ModelBase_Binding45_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._MessagePopup_IsVisible.BeforeApplyNewValue(parameter);
        }

        /// <summary>
        /// Runs after the source has changed and completes the target's update with ApplyNewValue,
        /// pairing with the BeforeApplyNewValue call made in the Changing handler.
        /// </summary>
        private static void ModelBase_Binding45_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._MessagePopup_IsVisible.ApplyNewValue(parameter);
        }

        /// <summary>
        /// Detaches binding 46, which drives _About_IsVisible; same step-from-2 rule as the other
        /// decrement methods, removing the handlers with the handles saved on activation.
        /// </summary>
        private void ModelBase_Binding46_DecrementDependencyCounter()
        {
            if (this.ModelBase_Binding46_DependencyCounter-- == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                parameter._MessagePopup_IsVisibleName.RemoveCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding46_Parameter1_Coercing, this.ModelBase_Binding46_Parameter1_Coercing_CallbackHandle, this, false);
                this.ModelBase_Binding46_Parameter1_Coercing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding46_Parameter1_Changing, this.ModelBase_Binding46_Parameter1_Changing_CallbackHandle, this, false);
                this.ModelBase_Binding46_Parameter1_Changing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding46_Parameter1_Changed, this.ModelBase_Binding46_Parameter1_Changed_CallbackHandle, this, false);
                this.ModelBase_Binding46_Parameter1_Changed_CallbackHandle = 0;
                // As with the other targets, only a reference-type target is reset to its
                // DefaultValue; otherwise _About_IsVisible keeps its last value once detached.
                if (this._About_IsVisible.IsReferenceType)
                {
                    this._About_IsVisible.SetValue(this, this._About_IsVisible.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches binding 46 on the step from 1 to 2 and stores the three handles needed to
        /// remove the handlers later.
        /// </summary>
        private void ModelBase_Binding46_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding46_DependencyCounter) == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                this.ModelBase_Binding46_Parameter1_Coercing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding46_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding46_Parameter1_Changing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding46_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding46_Parameter1_Changed_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding46_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Seeds _About_IsVisible from the current source value through the same calculate,
                // BeforeApplyNewValue, ApplyNewValue sequence used on every later source change.
                this.ModelBase_Binding46_Calculate();
                this._About_IsVisible.BeforeApplyNewValue(this);
                this._About_IsVisible.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages _About_IsVisible from the source's NewValue without committing it.
        /// </summary>
        private void ModelBase_Binding46_Calculate()
        {
            // True only when the name compares equal to "About"; null or any other name, such as
            // "NewProfile", gives false, so at most one of the name-specific targets is true for a
            // given name.
            this._About_IsVisible.SetNewValue(this, (_MessagePopup_IsVisibleName.NewValue == "About"));
        }

        /// <summary>
        /// Coercing handler for binding 46: recomputes the staged About value on the instance
        /// carried in Parameter.
        /// </summary>
        private static void ModelBase_Binding46_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((GALTAVIA.ModelBase)Parameter).ModelBase_Binding46_Calculate();
        }

        /// <summary>
        /// Starts the _About_IsVisible update in step with the source's changing notification.
        /// </summary>
        private static void ModelBase_Binding46_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._About_IsVisible.BeforeApplyNewValue(parameter);
        }

        /// <summary>
        /// Finishes the _About_IsVisible update once the source has changed.
        /// </summary>
        private static void ModelBase_Binding46_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._About_IsVisible.ApplyNewValue(parameter);
        }

        /// <summary>
        /// Detaches binding 47, which drives _NewProfile_IsVisible, when its counter falls from 2
        /// to 1.
        /// </summary>
        private void ModelBase_Binding47_DecrementDependencyCounter()
        {
            if (this.ModelBase_Binding47_DependencyCounter-- == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                parameter._MessagePopup_IsVisibleName.RemoveCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding47_Parameter1_Coercing, this.ModelBase_Binding47_Parameter1_Coercing_CallbackHandle, this, false);
                this.ModelBase_Binding47_Parameter1_Coercing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding47_Parameter1_Changing, this.ModelBase_Binding47_Parameter1_Changing_CallbackHandle, this, false);
                this.ModelBase_Binding47_Parameter1_Changing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding47_Parameter1_Changed, this.ModelBase_Binding47_Parameter1_Changed_CallbackHandle, this, false);
                this.ModelBase_Binding47_Parameter1_Changed_CallbackHandle = 0;
                // Only a reference-type _NewProfile_IsVisible is reset to its DefaultValue on
                // detach.
                if (this._NewProfile_IsVisible.IsReferenceType)
                {
                    this._NewProfile_IsVisible.SetValue(this, this._NewProfile_IsVisible.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches binding 47 on the step from 1 to 2; further increments only raise the counter.
        /// </summary>
        private void ModelBase_Binding47_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding47_DependencyCounter) == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                this.ModelBase_Binding47_Parameter1_Coercing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding47_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding47_Parameter1_Changing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding47_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding47_Parameter1_Changed_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding47_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Seeds _NewProfile_IsVisible from the source's current value before any source
                // change arrives.
                this.ModelBase_Binding47_Calculate();
                this._NewProfile_IsVisible.BeforeApplyNewValue(this);
                this._NewProfile_IsVisible.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages _NewProfile_IsVisible from the source's NewValue; the result is committed later
        /// by ApplyNewValue.
        /// </summary>
        private void ModelBase_Binding47_Calculate()
        {
            // True only for a name equal to "NewProfile"; for example "EditProfile" or null gives
            // false.
            this._NewProfile_IsVisible.SetNewValue(this, (_MessagePopup_IsVisibleName.NewValue == "NewProfile"));
        }

        /// <summary>
        /// Coercing handler for binding 47: recomputes the staged NewProfile value.
        /// </summary>
        private static void ModelBase_Binding47_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((GALTAVIA.ModelBase)Parameter).ModelBase_Binding47_Calculate();
        }

        /// <summary>
        /// Starts the _NewProfile_IsVisible update as the source begins changing.
        /// </summary>
        private static void ModelBase_Binding47_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._NewProfile_IsVisible.BeforeApplyNewValue(parameter);
        }

        /// <summary>
        /// Commits the staged _NewProfile_IsVisible value after the source has changed.
        /// </summary>
        private static void ModelBase_Binding47_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._NewProfile_IsVisible.ApplyNewValue(parameter);
        }

        /// <summary>
        /// Detaches binding 48, which drives _EditProfile_IsVisible, when its counter falls from 2
        /// to 1.
        /// </summary>
        private void ModelBase_Binding48_DecrementDependencyCounter()
        {
            if (this.ModelBase_Binding48_DependencyCounter-- == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                parameter._MessagePopup_IsVisibleName.RemoveCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding48_Parameter1_Coercing, this.ModelBase_Binding48_Parameter1_Coercing_CallbackHandle, this, false);
                this.ModelBase_Binding48_Parameter1_Coercing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding48_Parameter1_Changing, this.ModelBase_Binding48_Parameter1_Changing_CallbackHandle, this, false);
                this.ModelBase_Binding48_Parameter1_Changing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding48_Parameter1_Changed, this.ModelBase_Binding48_Parameter1_Changed_CallbackHandle, this, false);
                this.ModelBase_Binding48_Parameter1_Changed_CallbackHandle = 0;
                // Only a reference-type _EditProfile_IsVisible is reset to its DefaultValue on
                // detach.
                if (this._EditProfile_IsVisible.IsReferenceType)
                {
                    this._EditProfile_IsVisible.SetValue(this, this._EditProfile_IsVisible.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches binding 48 on the step from 1 to 2 and records the three callback handles.
        /// </summary>
        private void ModelBase_Binding48_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding48_DependencyCounter) == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                this.ModelBase_Binding48_Parameter1_Coercing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding48_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding48_Parameter1_Changing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding48_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding48_Parameter1_Changed_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding48_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Seeds _EditProfile_IsVisible from the source's current value immediately after
                // subscribing.
                this.ModelBase_Binding48_Calculate();
                this._EditProfile_IsVisible.BeforeApplyNewValue(this);
                this._EditProfile_IsVisible.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages _EditProfile_IsVisible from the source's NewValue without applying it.
        /// </summary>
        private void ModelBase_Binding48_Calculate()
        {
            // True only for a name equal to "EditProfile"; null or any other name gives false.
            this._EditProfile_IsVisible.SetNewValue(this, (_MessagePopup_IsVisibleName.NewValue == "EditProfile"));
        }

        /// <summary>
        /// Coercing handler for binding 48: recomputes the staged EditProfile value.
        /// </summary>
        private static void ModelBase_Binding48_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((GALTAVIA.ModelBase)Parameter).ModelBase_Binding48_Calculate();
        }

        /// <summary>
        /// Starts the _EditProfile_IsVisible update in step with the source.
        /// </summary>
        private static void ModelBase_Binding48_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._EditProfile_IsVisible.BeforeApplyNewValue(parameter);
        }

        /// <summary>
        /// Commits the staged _EditProfile_IsVisible value after the source has changed.
        /// </summary>
        private static void ModelBase_Binding48_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._EditProfile_IsVisible.ApplyNewValue(parameter);
        }

        /// <summary>
        /// Detaches binding 49, which drives _DeleteProfile_IsVisible, when its counter falls from
        /// 2 to 1.
        /// </summary>
        private void ModelBase_Binding49_DecrementDependencyCounter()
        {
            if (this.ModelBase_Binding49_DependencyCounter-- == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                parameter._MessagePopup_IsVisibleName.RemoveCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding49_Parameter1_Coercing, this.ModelBase_Binding49_Parameter1_Coercing_CallbackHandle, this, false);
                this.ModelBase_Binding49_Parameter1_Coercing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding49_Parameter1_Changing, this.ModelBase_Binding49_Parameter1_Changing_CallbackHandle, this, false);
                this.ModelBase_Binding49_Parameter1_Changing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding49_Parameter1_Changed, this.ModelBase_Binding49_Parameter1_Changed_CallbackHandle, this, false);
                this.ModelBase_Binding49_Parameter1_Changed_CallbackHandle = 0;
                // Only a reference-type _DeleteProfile_IsVisible is reset to its DefaultValue on
                // detach.
                if (this._DeleteProfile_IsVisible.IsReferenceType)
                {
                    this._DeleteProfile_IsVisible.SetValue(this, this._DeleteProfile_IsVisible.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches binding 49 on the step from 1 to 2 and records the three callback handles.
        /// </summary>
        private void ModelBase_Binding49_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding49_DependencyCounter) == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                this.ModelBase_Binding49_Parameter1_Coercing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding49_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding49_Parameter1_Changing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding49_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding49_Parameter1_Changed_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding49_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Seeds _DeleteProfile_IsVisible from the source's current value immediately after
                // subscribing.
                this.ModelBase_Binding49_Calculate();
                this._DeleteProfile_IsVisible.BeforeApplyNewValue(this);
                this._DeleteProfile_IsVisible.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages _DeleteProfile_IsVisible from the source's NewValue without applying it.
        /// </summary>
        private void ModelBase_Binding49_Calculate()
        {
            // True only for a name equal to "DeleteProfile"; null or any other name gives false.
            this._DeleteProfile_IsVisible.SetNewValue(this, (_MessagePopup_IsVisibleName.NewValue == "DeleteProfile"));
        }

        /// <summary>
        /// Coercing handler for binding 49: recomputes the staged DeleteProfile value.
        /// </summary>
        private static void ModelBase_Binding49_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((GALTAVIA.ModelBase)Parameter).ModelBase_Binding49_Calculate();
        }

        /// <summary>
        /// Starts the _DeleteProfile_IsVisible update in step with the source.
        /// </summary>
        private static void ModelBase_Binding49_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._DeleteProfile_IsVisible.BeforeApplyNewValue(parameter);
        }

        /// <summary>
        /// Commits the staged _DeleteProfile_IsVisible value after the source has changed.
        /// </summary>
        private static void ModelBase_Binding49_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._DeleteProfile_IsVisible.ApplyNewValue(parameter);
        }

        /// <summary>
        /// Detaches binding 50, which drives _ResetProfile_IsVisible, when its counter falls from 2
        /// to 1.
        /// </summary>
        private void ModelBase_Binding50_DecrementDependencyCounter()
        {
            if (this.ModelBase_Binding50_DependencyCounter-- == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                parameter._MessagePopup_IsVisibleName.RemoveCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding50_Parameter1_Coercing, this.ModelBase_Binding50_Parameter1_Coercing_CallbackHandle, this, false);
                this.ModelBase_Binding50_Parameter1_Coercing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding50_Parameter1_Changing, this.ModelBase_Binding50_Parameter1_Changing_CallbackHandle, this, false);
                this.ModelBase_Binding50_Parameter1_Changing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding50_Parameter1_Changed, this.ModelBase_Binding50_Parameter1_Changed_CallbackHandle, this, false);
                this.ModelBase_Binding50_Parameter1_Changed_CallbackHandle = 0;
                // Only a reference-type _ResetProfile_IsVisible is reset to its DefaultValue on
                // detach.
                if (this._ResetProfile_IsVisible.IsReferenceType)
                {
                    this._ResetProfile_IsVisible.SetValue(this, this._ResetProfile_IsVisible.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches binding 50 on the step from 1 to 2 and records the three callback handles.
        /// </summary>
        private void ModelBase_Binding50_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding50_DependencyCounter) == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                this.ModelBase_Binding50_Parameter1_Coercing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding50_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding50_Parameter1_Changing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding50_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding50_Parameter1_Changed_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding50_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Seeds _ResetProfile_IsVisible from the source's current value immediately after
                // subscribing.
                this.ModelBase_Binding50_Calculate();
                this._ResetProfile_IsVisible.BeforeApplyNewValue(this);
                this._ResetProfile_IsVisible.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages _ResetProfile_IsVisible from the source's NewValue without applying it.
        /// </summary>
        private void ModelBase_Binding50_Calculate()
        {
            // True only for a name equal to "ResetProfile"; for example "ResetAll" or null gives
            // false.
            this._ResetProfile_IsVisible.SetNewValue(this, (_MessagePopup_IsVisibleName.NewValue == "ResetProfile"));
        }

        /// <summary>
        /// Coercing handler for binding 50: recomputes the staged ResetProfile value.
        /// </summary>
        private static void ModelBase_Binding50_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((GALTAVIA.ModelBase)Parameter).ModelBase_Binding50_Calculate();
        }

        /// <summary>
        /// Starts the _ResetProfile_IsVisible update in step with the source.
        /// </summary>
        private static void ModelBase_Binding50_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._ResetProfile_IsVisible.BeforeApplyNewValue(parameter);
        }

        /// <summary>
        /// Commits the staged _ResetProfile_IsVisible value after the source has changed.
        /// </summary>
        private static void ModelBase_Binding50_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._ResetProfile_IsVisible.ApplyNewValue(parameter);
        }

        /// <summary>
        /// Detaches binding 51, which drives _ResetAll_IsVisible, when its counter falls from 2 to
        /// 1.
        /// </summary>
        private void ModelBase_Binding51_DecrementDependencyCounter()
        {
            if (this.ModelBase_Binding51_DependencyCounter-- == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                parameter._MessagePopup_IsVisibleName.RemoveCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding51_Parameter1_Coercing, this.ModelBase_Binding51_Parameter1_Coercing_CallbackHandle, this, false);
                this.ModelBase_Binding51_Parameter1_Coercing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding51_Parameter1_Changing, this.ModelBase_Binding51_Parameter1_Changing_CallbackHandle, this, false);
                this.ModelBase_Binding51_Parameter1_Changing_CallbackHandle = 0;
                parameter._MessagePopup_IsVisibleName.RemoveChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding51_Parameter1_Changed, this.ModelBase_Binding51_Parameter1_Changed_CallbackHandle, this, false);
                this.ModelBase_Binding51_Parameter1_Changed_CallbackHandle = 0;
                // Only a reference-type _ResetAll_IsVisible is reset to its DefaultValue on
                // detach.
                if (this._ResetAll_IsVisible.IsReferenceType)
                {
                    this._ResetAll_IsVisible.SetValue(this, this._ResetAll_IsVisible.DefaultValue);
                }
            }
        }

        /// <summary>
        /// Attaches binding 51 on the step from 1 to 2 and records the three callback handles.
        /// </summary>
        private void ModelBase_Binding51_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding51_DependencyCounter) == 2)
            {
                var parameter = (GALTAVIA.ModelBase)this;
                this.ModelBase_Binding51_Parameter1_Coercing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddCoercing(parameter, GALTAVIA.ModelBase._ModelBase_Binding51_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding51_Parameter1_Changing_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanging(parameter, GALTAVIA.ModelBase._ModelBase_Binding51_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                this.ModelBase_Binding51_Parameter1_Changed_CallbackHandle = parameter._MessagePopup_IsVisibleName.AddChanged(parameter, GALTAVIA.ModelBase._ModelBase_Binding51_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
                // Seeds _ResetAll_IsVisible from the source's current value immediately after
                // subscribing.
                this.ModelBase_Binding51_Calculate();
                this._ResetAll_IsVisible.BeforeApplyNewValue(this);
                this._ResetAll_IsVisible.ApplyNewValue(this);
            }
        }

        /// <summary>
        /// Stages _ResetAll_IsVisible from the source's NewValue without applying it.
        /// </summary>
        private void ModelBase_Binding51_Calculate()
        {
            // True only for a name equal to "ResetAll"; for example "ResetProfile" or null gives
            // false.
            this._ResetAll_IsVisible.SetNewValue(this, (_MessagePopup_IsVisibleName.NewValue == "ResetAll"));
        }

        /// <summary>
        /// Coercing handler for binding 51: recomputes the staged ResetAll value.
        /// </summary>
        private static void ModelBase_Binding51_Parameter1_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            ((GALTAVIA.ModelBase)Parameter).ModelBase_Binding51_Calculate();
        }

        /// <summary>
        /// Starts the _ResetAll_IsVisible update in step with the source.
        /// </summary>
        private static void ModelBase_Binding51_Parameter1_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._ResetAll_IsVisible.BeforeApplyNewValue(parameter);
        }

        /// <summary>
        /// Commits the staged _ResetAll_IsVisible value after the source has changed, completing
        /// the last of the seven bindings.
        /// </summary>
        private static void ModelBase_Binding51_Parameter1_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            GALTAVIA.ModelBase parameter = (GALTAVIA.ModelBase)Parameter;
            parameter._ResetAll_IsVisible.ApplyNewValue(parameter);
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 414
#pragma warning restore 219
#pragma warning restore 162
