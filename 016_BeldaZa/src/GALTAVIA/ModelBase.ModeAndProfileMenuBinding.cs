/*
 * Keeps the main mode and profile menu selections in step with the current item and current index
 * of the ContentTypes and UserProfiles collections, through one-way bindings numbered 38 to 44;
 * 39/40, 41/42 and 43/44 are pairs that run in opposite directions. Each increment method
 * registers coercing, changing and changed callbacks on its source property when its counter
 * reaches 2, then pushes the source value into the target at once. The decrement methods remove
 * those callbacks when their counter drops from 2. While registered, the static handlers get this
 * model as Parameter and repeat each phase of a source change on the target.
 */
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Concurrent;
using Brinenia.Framework;
using TALLALIO;


namespace GALTAVIA
{
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
    {
        /// <summary>
        /// Binding 38 feeds _MainModeMenu_SelectedItem into ContentTypes' _CurrentItem. Work is
        /// done only on the step that makes the counter exactly 2. For example, 0→1 and 2→3
        /// register nothing, so a further increment never adds a second set of callbacks.
        /// </summary>
        private void ModelBase_Binding38_IncrementDependencyCounter()
        {
            ModelBase_Binding38_DependencyCounter++;
            // Equality rather than >= keeps registration to the single 1→2 crossing. The matching
            // teardown fires on the 2→1 crossing.
            if (ModelBase_Binding38_DependencyCounter == 2)
            {
                // The source property belongs to this model, so this is the owner. The model is
                // also the Parameter that the static handlers cast back to ModelBase. Each Add
                // returns a handle, kept in a field so a Remove call can name this exact
                // registration.
                ModelBase_Binding38_Parameter0_Coercing_CallbackHandle = _MainModeMenu_SelectedItem.AddCoercing((IPropertyOwner)this, _ModelBase_Binding38_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding38_Parameter0_Changing_CallbackHandle = _MainModeMenu_SelectedItem.AddChanging((IPropertyOwner)this, _ModelBase_Binding38_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding38_Parameter0_Changed_CallbackHandle = _MainModeMenu_SelectedItem.AddChanged((IPropertyOwner)this, _ModelBase_Binding38_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // After registering, the target is brought level with the source straight away
                // instead of waiting for the source's next change.
                BindableCollection<ModelBase, ContentType> ContentTypes_local = this.ContentTypes;
                // Calculate only stages the new value; nothing is visible on the target until the
                // two apply calls below run.
                ModelBase_Binding38_Calculate();
                // BeforeApplyNewValue precedes ApplyNewValue, the same order the changing and
                // changed handlers follow during a source change.
                ContentTypes_local._CurrentItem.BeforeApplyNewValue(ContentTypes_local);
                ContentTypes_local._CurrentItem.ApplyNewValue(ContentTypes_local);
            }
        }

        /// <summary>
        /// Takes the source's NewValue and stages it as the target's new value through SetNewValue.
        /// Both the increment method and the coercing handler call it, so the value is derived in
        /// one place.
        /// </summary>
        private void ModelBase_Binding38_Calculate()
        {
            BindableCollection<ModelBase, ContentType> ContentTypes_local = this.ContentTypes;
            // NewValue is read rather than the current value. During a source change, the target
            // is therefore staged from the value the source is moving to.
            ContentTypes_local._CurrentItem.SetNewValue(ContentTypes_local, _MainModeMenu_SelectedItem.NewValue);
        }

        /// <summary>
        /// Runs while the source is being coerced, so the target's pending value is recomputed
        /// before either property is applied. Owner, Property and CallReason are ignored; Parameter
        /// is the model passed when the callback was added.
        /// </summary>
        private static void ModelBase_Binding38_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding38_Calculate();
        }

        /// <summary>
        /// Fires in the source's changing phase and opens the target's apply step, so the target
        /// changes together with its source.
        /// </summary>
        private static void ModelBase_Binding38_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, ContentType> ContentTypes_local = ((ModelBase)Parameter).ContentTypes;
            ContentTypes_local._CurrentItem.BeforeApplyNewValue(ContentTypes_local);
        }

        /// <summary>
        /// Fires in the source's changed phase and completes the target's apply that the changing
        /// handler opened.
        /// </summary>
        private static void ModelBase_Binding38_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, ContentType> ContentTypes_local = ((ModelBase)Parameter).ContentTypes;
            ContentTypes_local._CurrentItem.ApplyNewValue(ContentTypes_local);
        }

        /// <summary>
        /// Binding 39 runs from ContentTypes' _CurrentItemIndex to _MainModeMenu_SelectedIndex.
        /// This removes what its increment method added.
        /// </summary>
        private void ModelBase_Binding39_DecrementDependencyCounter()
        {
            // The post-decrement compares the value before it drops. For example, 3→2 keeps the
            // callbacks and 2→1 removes them, mirroring registration on 1→2.
            if (ModelBase_Binding39_DependencyCounter-- == 2)
            {
                BindableCollection<ModelBase, ContentType> ContentTypes_local = this.ContentTypes;
                // The source lives on the collection, so the collection is passed as owner here
                // just as in the matching Add. Each handle is zeroed once its callback is gone.
                ContentTypes_local._CurrentItemIndex.RemoveCoercing((IPropertyOwner)ContentTypes_local, _ModelBase_Binding39_Parameter0_Coercing, ModelBase_Binding39_Parameter0_Coercing_CallbackHandle, (object)this, false);
                ModelBase_Binding39_Parameter0_Coercing_CallbackHandle = 0;
                ContentTypes_local._CurrentItemIndex.RemoveChanging((IPropertyOwner)ContentTypes_local, _ModelBase_Binding39_Parameter0_Changing, ModelBase_Binding39_Parameter0_Changing_CallbackHandle, (object)this, false);
                ModelBase_Binding39_Parameter0_Changing_CallbackHandle = 0;
                ContentTypes_local._CurrentItemIndex.RemoveChanged((IPropertyOwner)ContentTypes_local, _ModelBase_Binding39_Parameter0_Changed, ModelBase_Binding39_Parameter0_Changed_CallbackHandle, (object)this, false);
                ModelBase_Binding39_Parameter0_Changed_CallbackHandle = 0;
                // With the callbacks gone, nothing else updates the target from this binding.
                ModelBase _MainModeMenu_SelectedIndex_local = this;
                // Only a reference-typed target is put back to its default value; otherwise it
                // would keep pointing at the last value pushed from the source. A value-typed
                // target keeps its last bound value.
                if (_MainModeMenu_SelectedIndex.IsReferenceType)
                    _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.SetValue(_MainModeMenu_SelectedIndex_local, _MainModeMenu_SelectedIndex.DefaultValue);
            }
        }

        /// <summary>
        /// Counterpart of the decrement above. Callbacks go on ContentTypes' _CurrentItemIndex with
        /// the collection as owner and this model as Parameter.
        /// </summary>
        private void ModelBase_Binding39_IncrementDependencyCounter()
        {
            ModelBase_Binding39_DependencyCounter++;
            if (ModelBase_Binding39_DependencyCounter == 2)
            {
                BindableCollection<ModelBase, ContentType> ContentTypes_local = this.ContentTypes;
                ModelBase_Binding39_Parameter0_Coercing_CallbackHandle = ContentTypes_local._CurrentItemIndex.AddCoercing((IPropertyOwner)ContentTypes_local, _ModelBase_Binding39_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding39_Parameter0_Changing_CallbackHandle = ContentTypes_local._CurrentItemIndex.AddChanging((IPropertyOwner)ContentTypes_local, _ModelBase_Binding39_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding39_Parameter0_Changed_CallbackHandle = ContentTypes_local._CurrentItemIndex.AddChanged((IPropertyOwner)ContentTypes_local, _ModelBase_Binding39_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                ModelBase _MainModeMenu_SelectedIndex_local = this;
                // The selected index is staged from the collection's current index, then applied
                // at once, so the menu reflects the collection as soon as the binding activates.
                ModelBase_Binding39_Calculate();
                _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.BeforeApplyNewValue(_MainModeMenu_SelectedIndex_local);
                _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.ApplyNewValue(_MainModeMenu_SelectedIndex_local);
            }
        }

        /// <summary>
        /// Stages ContentTypes' pending current index as the pending _MainModeMenu_SelectedIndex.
        /// </summary>
        private void ModelBase_Binding39_Calculate()
        {
            ModelBase _MainModeMenu_SelectedIndex_local = this;
            _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.SetNewValue(_MainModeMenu_SelectedIndex_local, ContentTypes._CurrentItemIndex.NewValue);
        }

        /// <summary>
        /// Recomputes the staged selected index whenever the collection's current index is coerced.
        /// </summary>
        private static void ModelBase_Binding39_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding39_Calculate();
        }

        /// <summary>
        /// Opens the selected index's apply step when the collection's current index begins
        /// changing.
        /// </summary>
        private static void ModelBase_Binding39_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase _MainModeMenu_SelectedIndex_local = (ModelBase)Parameter;
            _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.BeforeApplyNewValue(_MainModeMenu_SelectedIndex_local);
        }

        /// <summary>
        /// Completes the selected index's apply step once the collection's current index has
        /// changed.
        /// </summary>
        private static void ModelBase_Binding39_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase _MainModeMenu_SelectedIndex_local = (ModelBase)Parameter;
            _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.ApplyNewValue(_MainModeMenu_SelectedIndex_local);
        }

        /// <summary>
        /// Binding 40 runs the other way from 39, from _MainModeMenu_SelectedIndex to ContentTypes'
        /// _CurrentItemIndex. Teardown happens only on the 2→1 step.
        /// </summary>
        private void ModelBase_Binding40_DecrementDependencyCounter()
        {
            if (ModelBase_Binding40_DependencyCounter-- == 2)
            {
                ModelBase _MainModeMenu_SelectedIndex_local = this;
                // The source here is this model's own property, so this is the owner passed to
                // each Remove, as it was to each Add.
                _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.RemoveCoercing((IPropertyOwner)_MainModeMenu_SelectedIndex_local, _ModelBase_Binding40_Parameter0_Coercing, ModelBase_Binding40_Parameter0_Coercing_CallbackHandle, (object)this, false);
                ModelBase_Binding40_Parameter0_Coercing_CallbackHandle = 0;
                _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.RemoveChanging((IPropertyOwner)_MainModeMenu_SelectedIndex_local, _ModelBase_Binding40_Parameter0_Changing, ModelBase_Binding40_Parameter0_Changing_CallbackHandle, (object)this, false);
                ModelBase_Binding40_Parameter0_Changing_CallbackHandle = 0;
                _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.RemoveChanged((IPropertyOwner)_MainModeMenu_SelectedIndex_local, _ModelBase_Binding40_Parameter0_Changed, ModelBase_Binding40_Parameter0_Changed_CallbackHandle, (object)this, false);
                // No target reset follows here, unlike binding 39, so the collection's current
                // index keeps whatever value was last pushed into it.
                ModelBase_Binding40_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Together with binding 39, this lets the menu's selected index and the collection's
        /// current index each follow changes made to the other.
        /// </summary>
        private void ModelBase_Binding40_IncrementDependencyCounter()
        {
            ModelBase_Binding40_DependencyCounter++;
            if (ModelBase_Binding40_DependencyCounter == 2)
            {
                ModelBase _MainModeMenu_SelectedIndex_local = this;
                // The callbacks are added on _MainModeMenu_SelectedIndex with this model as both
                // owner and Parameter.
                ModelBase_Binding40_Parameter0_Coercing_CallbackHandle = _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.AddCoercing((IPropertyOwner)this, _ModelBase_Binding40_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding40_Parameter0_Changing_CallbackHandle = _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.AddChanging((IPropertyOwner)this, _ModelBase_Binding40_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding40_Parameter0_Changed_CallbackHandle = _MainModeMenu_SelectedIndex_local._MainModeMenu_SelectedIndex.AddChanged((IPropertyOwner)this, _ModelBase_Binding40_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                BindableCollection<ModelBase, ContentType> ContentTypes_local = this.ContentTypes;
                // The collection's current index is set from the menu index now, then applied, so
                // the two agree immediately after activation.
                ModelBase_Binding40_Calculate();
                ContentTypes_local._CurrentItemIndex.BeforeApplyNewValue(ContentTypes_local);
                ContentTypes_local._CurrentItemIndex.ApplyNewValue(ContentTypes_local);
            }
        }

        /// <summary>
        /// Stages the pending _MainModeMenu_SelectedIndex as ContentTypes' pending current index.
        /// </summary>
        private void ModelBase_Binding40_Calculate()
        {
            BindableCollection<ModelBase, ContentType> ContentTypes_local = this.ContentTypes;
            ContentTypes_local._CurrentItemIndex.SetNewValue(ContentTypes_local, _MainModeMenu_SelectedIndex.NewValue);
        }

        /// <summary>
        /// Recomputes the collection's staged current index whenever the menu index is coerced.
        /// </summary>
        private static void ModelBase_Binding40_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding40_Calculate();
        }

        /// <summary>
        /// Starts the apply of the collection's current index as the menu index begins changing.
        /// </summary>
        private static void ModelBase_Binding40_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, ContentType> ContentTypes_local = ((ModelBase)Parameter).ContentTypes;
            ContentTypes_local._CurrentItemIndex.BeforeApplyNewValue(ContentTypes_local);
        }

        /// <summary>
        /// Finishes the apply of the collection's current index after the menu index has changed.
        /// </summary>
        private static void ModelBase_Binding40_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, ContentType> ContentTypes_local = ((ModelBase)Parameter).ContentTypes;
            ContentTypes_local._CurrentItemIndex.ApplyNewValue(ContentTypes_local);
        }

        /// <summary>
        /// Binding 41 runs from UserProfiles' _CurrentItemIndex to _MainProfileMenu_SelectedIndex.
        /// It has the same shape as binding 39 but uses the profile collection and menu.
        /// </summary>
        private void ModelBase_Binding41_DecrementDependencyCounter()
        {
            // The callbacks are removed only when the counter falls from 2 to 1; any other
            // decrement just lowers the count.
            if (ModelBase_Binding41_DependencyCounter-- == 2)
            {
                BindableCollection<ModelBase, UserProfile> UserProfiles_local = this.UserProfiles;
                // The collection is the owner, matching the Add in the increment method. Each
                // stored handle is cleared after its removal.
                UserProfiles_local._CurrentItemIndex.RemoveCoercing((IPropertyOwner)UserProfiles_local, _ModelBase_Binding41_Parameter0_Coercing, ModelBase_Binding41_Parameter0_Coercing_CallbackHandle, (object)this, false);
                ModelBase_Binding41_Parameter0_Coercing_CallbackHandle = 0;
                UserProfiles_local._CurrentItemIndex.RemoveChanging((IPropertyOwner)UserProfiles_local, _ModelBase_Binding41_Parameter0_Changing, ModelBase_Binding41_Parameter0_Changing_CallbackHandle, (object)this, false);
                ModelBase_Binding41_Parameter0_Changing_CallbackHandle = 0;
                UserProfiles_local._CurrentItemIndex.RemoveChanged((IPropertyOwner)UserProfiles_local, _ModelBase_Binding41_Parameter0_Changed, ModelBase_Binding41_Parameter0_Changed_CallbackHandle, (object)this, false);
                ModelBase_Binding41_Parameter0_Changed_CallbackHandle = 0;
                ModelBase _MainProfileMenu_SelectedIndex_local = this;
                // A reference-typed target goes back to its default so it does not keep the last
                // value from the collection; a value-typed target is left unchanged.
                if (_MainProfileMenu_SelectedIndex.IsReferenceType)
                    _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.SetValue(_MainProfileMenu_SelectedIndex_local, _MainProfileMenu_SelectedIndex.DefaultValue);
            }
        }

        /// <summary>
        /// Registers on UserProfiles' _CurrentItemIndex when the counter first reaches 2, then
        /// immediately syncs the profile menu's selected index.
        /// </summary>
        private void ModelBase_Binding41_IncrementDependencyCounter()
        {
            ModelBase_Binding41_DependencyCounter++;
            if (ModelBase_Binding41_DependencyCounter == 2)
            {
                BindableCollection<ModelBase, UserProfile> UserProfiles_local = this.UserProfiles;
                ModelBase_Binding41_Parameter0_Coercing_CallbackHandle = UserProfiles_local._CurrentItemIndex.AddCoercing((IPropertyOwner)UserProfiles_local, _ModelBase_Binding41_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding41_Parameter0_Changing_CallbackHandle = UserProfiles_local._CurrentItemIndex.AddChanging((IPropertyOwner)UserProfiles_local, _ModelBase_Binding41_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding41_Parameter0_Changed_CallbackHandle = UserProfiles_local._CurrentItemIndex.AddChanged((IPropertyOwner)UserProfiles_local, _ModelBase_Binding41_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                ModelBase _MainProfileMenu_SelectedIndex_local = this;
                // Staging and then applying here gives the menu the collection's current index
                // without waiting for it to change.
                ModelBase_Binding41_Calculate();
                _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.BeforeApplyNewValue(_MainProfileMenu_SelectedIndex_local);
                _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.ApplyNewValue(_MainProfileMenu_SelectedIndex_local);
            }
        }

        /// <summary>
        /// Stages UserProfiles' pending current index as the pending
        /// _MainProfileMenu_SelectedIndex.
        /// </summary>
        private void ModelBase_Binding41_Calculate()
        {
            ModelBase _MainProfileMenu_SelectedIndex_local = this;
            _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.SetNewValue(_MainProfileMenu_SelectedIndex_local, UserProfiles._CurrentItemIndex.NewValue);
        }

        /// <summary>
        /// Recomputes the staged profile menu index while the collection's current index is being
        /// coerced.
        /// </summary>
        private static void ModelBase_Binding41_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding41_Calculate();
        }

        /// <summary>
        /// Starts applying the profile menu index when the collection's current index enters its
        /// changing phase.
        /// </summary>
        private static void ModelBase_Binding41_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase _MainProfileMenu_SelectedIndex_local = (ModelBase)Parameter;
            _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.BeforeApplyNewValue(_MainProfileMenu_SelectedIndex_local);
        }

        /// <summary>
        /// Completes applying the profile menu index when the collection's current index has
        /// changed.
        /// </summary>
        private static void ModelBase_Binding41_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase _MainProfileMenu_SelectedIndex_local = (ModelBase)Parameter;
            _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.ApplyNewValue(_MainProfileMenu_SelectedIndex_local);
        }

        /// <summary>
        /// Binding 42 runs from _MainProfileMenu_SelectedIndex to UserProfiles' _CurrentItemIndex,
        /// reversing binding 41. The counter works as in the other decrement methods.
        /// </summary>
        private void ModelBase_Binding42_DecrementDependencyCounter()
        {
            if (ModelBase_Binding42_DependencyCounter-- == 2)
            {
                ModelBase _MainProfileMenu_SelectedIndex_local = this;
                // This model owns the source, so it is the owner in each Remove as in the matching
                // Add.
                _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.RemoveCoercing((IPropertyOwner)_MainProfileMenu_SelectedIndex_local, _ModelBase_Binding42_Parameter0_Coercing, ModelBase_Binding42_Parameter0_Coercing_CallbackHandle, (object)this, false);
                ModelBase_Binding42_Parameter0_Coercing_CallbackHandle = 0;
                _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.RemoveChanging((IPropertyOwner)_MainProfileMenu_SelectedIndex_local, _ModelBase_Binding42_Parameter0_Changing, ModelBase_Binding42_Parameter0_Changing_CallbackHandle, (object)this, false);
                ModelBase_Binding42_Parameter0_Changing_CallbackHandle = 0;
                _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.RemoveChanged((IPropertyOwner)_MainProfileMenu_SelectedIndex_local, _ModelBase_Binding42_Parameter0_Changed, ModelBase_Binding42_Parameter0_Changed_CallbackHandle, (object)this, false);
                // No reset of the collection's current index follows; it keeps the last value
                // pushed in.
                ModelBase_Binding42_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// Paired with binding 41, this keeps the profile menu index and the profile collection's
        /// current index following each other in both directions.
        /// </summary>
        private void ModelBase_Binding42_IncrementDependencyCounter()
        {
            ModelBase_Binding42_DependencyCounter++;
            if (ModelBase_Binding42_DependencyCounter == 2)
            {
                ModelBase _MainProfileMenu_SelectedIndex_local = this;
                // The callbacks attach to _MainProfileMenu_SelectedIndex with this model as owner
                // and Parameter.
                ModelBase_Binding42_Parameter0_Coercing_CallbackHandle = _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.AddCoercing((IPropertyOwner)this, _ModelBase_Binding42_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding42_Parameter0_Changing_CallbackHandle = _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.AddChanging((IPropertyOwner)this, _ModelBase_Binding42_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding42_Parameter0_Changed_CallbackHandle = _MainProfileMenu_SelectedIndex_local._MainProfileMenu_SelectedIndex.AddChanged((IPropertyOwner)this, _ModelBase_Binding42_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                BindableCollection<ModelBase, UserProfile> UserProfiles_local = this.UserProfiles;
                // The collection's current index is staged from the menu index and applied
                // straight away.
                ModelBase_Binding42_Calculate();
                UserProfiles_local._CurrentItemIndex.BeforeApplyNewValue(UserProfiles_local);
                UserProfiles_local._CurrentItemIndex.ApplyNewValue(UserProfiles_local);
            }
        }

        /// <summary>
        /// Stages the pending _MainProfileMenu_SelectedIndex as UserProfiles' pending current
        /// index.
        /// </summary>
        private void ModelBase_Binding42_Calculate()
        {
            BindableCollection<ModelBase, UserProfile> UserProfiles_local = this.UserProfiles;
            UserProfiles_local._CurrentItemIndex.SetNewValue(UserProfiles_local, _MainProfileMenu_SelectedIndex.NewValue);
        }

        /// <summary>
        /// Recomputes the collection's staged current index while the profile menu index is
        /// coerced.
        /// </summary>
        private static void ModelBase_Binding42_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding42_Calculate();
        }

        /// <summary>
        /// Begins applying the collection's current index as the profile menu index starts
        /// changing.
        /// </summary>
        private static void ModelBase_Binding42_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, UserProfile> UserProfiles_local = ((ModelBase)Parameter).UserProfiles;
            UserProfiles_local._CurrentItemIndex.BeforeApplyNewValue(UserProfiles_local);
        }

        /// <summary>
        /// Finishes applying the collection's current index after the profile menu index has
        /// changed.
        /// </summary>
        private static void ModelBase_Binding42_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, UserProfile> UserProfiles_local = ((ModelBase)Parameter).UserProfiles;
            UserProfiles_local._CurrentItemIndex.ApplyNewValue(UserProfiles_local);
        }

        /// <summary>
        /// Binding 43 runs from UserProfiles' _CurrentItem to _MainProfileMenu_SelectedItem. It
        /// works on items rather than indexes, but otherwise follows binding 41.
        /// </summary>
        private void ModelBase_Binding43_DecrementDependencyCounter()
        {
            // As elsewhere, only the step from 2 to 1 removes the callbacks.
            if (ModelBase_Binding43_DependencyCounter-- == 2)
            {
                BindableCollection<ModelBase, UserProfile> UserProfiles_local = this.UserProfiles;
                // The collection is passed as owner, matching registration, and each handle is
                // reset to 0 after removal.
                UserProfiles_local._CurrentItem.RemoveCoercing((IPropertyOwner)UserProfiles_local, _ModelBase_Binding43_Parameter0_Coercing, ModelBase_Binding43_Parameter0_Coercing_CallbackHandle, (object)this, false);
                ModelBase_Binding43_Parameter0_Coercing_CallbackHandle = 0;
                UserProfiles_local._CurrentItem.RemoveChanging((IPropertyOwner)UserProfiles_local, _ModelBase_Binding43_Parameter0_Changing, ModelBase_Binding43_Parameter0_Changing_CallbackHandle, (object)this, false);
                ModelBase_Binding43_Parameter0_Changing_CallbackHandle = 0;
                UserProfiles_local._CurrentItem.RemoveChanged((IPropertyOwner)UserProfiles_local, _ModelBase_Binding43_Parameter0_Changed, ModelBase_Binding43_Parameter0_Changed_CallbackHandle, (object)this, false);
                ModelBase_Binding43_Parameter0_Changed_CallbackHandle = 0;
                ModelBase _MainProfileMenu_SelectedItem_local = this;
                // If the selected item's type is a reference type, it is put back to its default.
                // This stops the menu from keeping the last profile object after the binding
                // stops.
                if (_MainProfileMenu_SelectedItem.IsReferenceType)
                    _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.SetValue(_MainProfileMenu_SelectedItem_local, _MainProfileMenu_SelectedItem.DefaultValue);
            }
        }

        /// <summary>
        /// Registers on UserProfiles' _CurrentItem at the count of 2, then pushes the current
        /// profile into the menu's selected item.
        /// </summary>
        private void ModelBase_Binding43_IncrementDependencyCounter()
        {
            ModelBase_Binding43_DependencyCounter++;
            if (ModelBase_Binding43_DependencyCounter == 2)
            {
                BindableCollection<ModelBase, UserProfile> UserProfiles_local = this.UserProfiles;
                ModelBase_Binding43_Parameter0_Coercing_CallbackHandle = UserProfiles_local._CurrentItem.AddCoercing((IPropertyOwner)UserProfiles_local, _ModelBase_Binding43_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding43_Parameter0_Changing_CallbackHandle = UserProfiles_local._CurrentItem.AddChanging((IPropertyOwner)UserProfiles_local, _ModelBase_Binding43_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding43_Parameter0_Changed_CallbackHandle = UserProfiles_local._CurrentItem.AddChanged((IPropertyOwner)UserProfiles_local, _ModelBase_Binding43_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                ModelBase _MainProfileMenu_SelectedItem_local = this;
                // Staging followed by both apply calls makes the menu's selected item match the
                // collection's current item immediately.
                ModelBase_Binding43_Calculate();
                _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.BeforeApplyNewValue(_MainProfileMenu_SelectedItem_local);
                _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.ApplyNewValue(_MainProfileMenu_SelectedItem_local);
            }
        }

        /// <summary>
        /// Stages UserProfiles' pending current item as the pending _MainProfileMenu_SelectedItem.
        /// </summary>
        private void ModelBase_Binding43_Calculate()
        {
            ModelBase _MainProfileMenu_SelectedItem_local = this;
            _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.SetNewValue(_MainProfileMenu_SelectedItem_local, UserProfiles._CurrentItem.NewValue);
        }

        /// <summary>
        /// Recomputes the menu's staged selected item while the collection's current item is being
        /// coerced.
        /// </summary>
        private static void ModelBase_Binding43_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding43_Calculate();
        }

        /// <summary>
        /// Starts applying the menu's selected item when the collection's current item begins
        /// changing.
        /// </summary>
        private static void ModelBase_Binding43_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase _MainProfileMenu_SelectedItem_local = (ModelBase)Parameter;
            _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.BeforeApplyNewValue(_MainProfileMenu_SelectedItem_local);
        }

        /// <summary>
        /// Completes applying the menu's selected item once the collection's current item has
        /// changed.
        /// </summary>
        private static void ModelBase_Binding43_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase _MainProfileMenu_SelectedItem_local = (ModelBase)Parameter;
            _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.ApplyNewValue(_MainProfileMenu_SelectedItem_local);
        }

        /// <summary>
        /// Binding 44 runs from _MainProfileMenu_SelectedItem to UserProfiles' _CurrentItem, the
        /// reverse of binding 43. Teardown runs on the 2→1 step only.
        /// </summary>
        private void ModelBase_Binding44_DecrementDependencyCounter()
        {
            if (ModelBase_Binding44_DependencyCounter-- == 2)
            {
                ModelBase _MainProfileMenu_SelectedItem_local = this;
                // This model owns the source property and is passed as owner, the same as in the
                // Add calls.
                _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.RemoveCoercing((IPropertyOwner)_MainProfileMenu_SelectedItem_local, _ModelBase_Binding44_Parameter0_Coercing, ModelBase_Binding44_Parameter0_Coercing_CallbackHandle, (object)this, false);
                ModelBase_Binding44_Parameter0_Coercing_CallbackHandle = 0;
                _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.RemoveChanging((IPropertyOwner)_MainProfileMenu_SelectedItem_local, _ModelBase_Binding44_Parameter0_Changing, ModelBase_Binding44_Parameter0_Changing_CallbackHandle, (object)this, false);
                ModelBase_Binding44_Parameter0_Changing_CallbackHandle = 0;
                _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.RemoveChanged((IPropertyOwner)_MainProfileMenu_SelectedItem_local, _ModelBase_Binding44_Parameter0_Changed, ModelBase_Binding44_Parameter0_Changed_CallbackHandle, (object)this, false);
                // No reset of the collection's current item follows, so it keeps the last item
                // pushed in.
                ModelBase_Binding44_Parameter0_Changed_CallbackHandle = 0;
            }
        }

        /// <summary>
        /// With binding 43, this keeps the profile menu's selected item and the profile
        /// collection's current item following each other both ways.
        /// </summary>
        private void ModelBase_Binding44_IncrementDependencyCounter()
        {
            ModelBase_Binding44_DependencyCounter++;
            if (ModelBase_Binding44_DependencyCounter == 2)
            {
                ModelBase _MainProfileMenu_SelectedItem_local = this;
                // Callbacks attach to _MainProfileMenu_SelectedItem with this model as owner and
                // Parameter.
                ModelBase_Binding44_Parameter0_Coercing_CallbackHandle = _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.AddCoercing((IPropertyOwner)this, _ModelBase_Binding44_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding44_Parameter0_Changing_CallbackHandle = _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.AddChanging((IPropertyOwner)this, _ModelBase_Binding44_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding44_Parameter0_Changed_CallbackHandle = _MainProfileMenu_SelectedItem_local._MainProfileMenu_SelectedItem.AddChanged((IPropertyOwner)this, _ModelBase_Binding44_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                BindableCollection<ModelBase, UserProfile> UserProfiles_local = this.UserProfiles;
                // The collection's current item is staged from the menu's selected item and
                // applied at once.
                ModelBase_Binding44_Calculate();
                UserProfiles_local._CurrentItem.BeforeApplyNewValue(UserProfiles_local);
                UserProfiles_local._CurrentItem.ApplyNewValue(UserProfiles_local);
            }
        }

        /// <summary>
        /// Stages the pending _MainProfileMenu_SelectedItem as UserProfiles' pending current item.
        /// </summary>
        private void ModelBase_Binding44_Calculate()
        {
            BindableCollection<ModelBase, UserProfile> UserProfiles_local = this.UserProfiles;
            UserProfiles_local._CurrentItem.SetNewValue(UserProfiles_local, _MainProfileMenu_SelectedItem.NewValue);
        }

        /// <summary>
        /// Recomputes the collection's staged current item while the menu's selected item is
        /// coerced.
        /// </summary>
        private static void ModelBase_Binding44_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding44_Calculate();
        }

        /// <summary>
        /// Opens the apply of the collection's current item as the menu's selected item begins
        /// changing.
        /// </summary>
        private static void ModelBase_Binding44_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, UserProfile> UserProfiles_local = ((ModelBase)Parameter).UserProfiles;
            UserProfiles_local._CurrentItem.BeforeApplyNewValue(UserProfiles_local);
        }

        /// <summary>
        /// Closes the apply of the collection's current item after the menu's selected item has
        /// changed.
        /// </summary>
        private static void ModelBase_Binding44_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, UserProfile> UserProfiles_local = ((ModelBase)Parameter).UserProfiles;
            UserProfiles_local._CurrentItem.ApplyNewValue(UserProfiles_local);
        }
    }
}
