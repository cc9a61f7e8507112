/*
 * Keeps several ModelBase properties in step with the properties they are derived from, by
 * attaching per-binding callbacks to the source properties. Each binding keeps a dependency
 * counter. When the counter reaches its threshold, the binding registers Coercing, Changing and
 * Changed handlers on its sources, then computes and applies the target once. When the counter
 * drops back from that threshold, it removes the handlers, zeroes the stored handles and resets a
 * reference-typed target to its default. Bindings 78 and 79 link UserProfiles._CurrentItem and
 * EFX._UserProfile in both directions by profile name, and binding 80 derives the current index
 * from that item.
 */
using Brinenia.Framework;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace GALTAVIA
{
    partial class ModelBase
    {
        #region Binding (77)
        // Binding _MessagePopup_IsVisibleName <- _ResetAll_IsVisible
        // Description: Reset Message Active
        private void ModelBase_Binding77_IncrementDependencyCounter()
        {
            // Pre-increment compared with 3, so subscription runs only on the increment that lands
            // exactly on 3. For example, 2→3 subscribes, while 1→2 and 3→4 do nothing, so further
            // increments past 3 never register a second set of handlers.
            if (++this.ModelBase_Binding77_DependencyCounter == 3)
            {
                // Each Add call returns a handle kept in a field for the matching Remove call. The
                // third argument, this, is passed as the Parameter value that the handler methods
                // below cast back to ModelBase, so one static method serves every instance.
                this.ModelBase_Binding77_Parameter1_Coercing_CallbackHandle = this._ResetAll_IsVisible.AddCoercing(this,  _ModelBase_Binding77_Parameter1_Coercing, this, false);
                this.ModelBase_Binding77_Parameter1_Changing_CallbackHandle = this._ResetAll_IsVisible.AddChanging(this,  _ModelBase_Binding77_Parameter1_Changing, this, false);
                this.ModelBase_Binding77_Parameter1_Changed_CallbackHandle = this._ResetAll_IsVisible.AddChanged(this,  _ModelBase_Binding77_Parameter1_Changed, this, false);
                // The target is also registered as a source. Any write to
                // _MessagePopup_IsVisibleName re-runs Calculate, so a value set there is coerced
                // against _ResetAll_IsVisible.
                this.ModelBase_Binding77_Parameter2_Coercing_CallbackHandle = this._MessagePopup_IsVisibleName.AddCoercing(this, _ModelBase_Binding77_Parameter2_Coercing, this, false);
                this.ModelBase_Binding77_Parameter2_Changing_CallbackHandle = this._MessagePopup_IsVisibleName.AddChanging(this, _ModelBase_Binding77_Parameter2_Changing, this, false);
                this.ModelBase_Binding77_Parameter2_Changed_CallbackHandle = this._MessagePopup_IsVisibleName.AddChanged(this, _ModelBase_Binding77_Parameter2_Changed, this, false);
                // Registering handlers does not by itself update the target. The target is
                // computed and pushed through BeforeApplyNewValue and ApplyNewValue here, so it
                // matches the sources as soon as the binding starts instead of waiting for the
                // first source change.
                ModelBase_Binding77_Calculate();
                this._MessagePopup_IsVisibleName.BeforeApplyNewValue(this);
                this._MessagePopup_IsVisibleName.ApplyNewValue(this);
            }
        }
        private void ModelBase_Binding77_Calculate()
        {
            // Reads the pending NewValue of both properties, so during coercion it sees values
            // that are still mid-change. If _ResetAll_IsVisible is true, the result is "ResetAll".
            // If it is false and the name is "ResetAll", the result is null, which clears that
            // marker. If it is false and the name is anything else, such as "Other", that name is
            // kept as it is.
            this._MessagePopup_IsVisibleName.SetNewValue(this,  _ResetAll_IsVisible.NewValue ? "ResetAll" : this._MessagePopup_IsVisibleName.NewValue == "ResetAll" ? null : this._MessagePopup_IsVisibleName.NewValue);
        }
        /// <summary>
        /// Coercing on either watched property recomputes the target's pending value. The Owner,
        /// Property and CallReason arguments are not used; only Parameter matters.
        /// </summary>
        private static void ModelBase_Binding77_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).ModelBase_Binding77_Calculate();
        /// <summary>
        /// Changing forwards to the target's BeforeApplyNewValue, so the target enters its
        /// pre-apply step in the same phase as the source.
        /// </summary>
        private static void ModelBase_Binding77_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter)._MessagePopup_IsVisibleName.BeforeApplyNewValue((ModelBase)Parameter);
        /// <summary>
        /// Changed commits the target with ApplyNewValue after the source commits, so the target
        /// also goes through Coercing, Changing and Changed in that order.
        /// </summary>
        private static void ModelBase_Binding77_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter)._MessagePopup_IsVisibleName.ApplyNewValue((ModelBase)Parameter);
        /// <summary>
        /// The Parameter2 handlers repeat the Parameter1 trio for the second watched property,
        /// which in this binding is the target itself.
        /// </summary>
        private static void ModelBase_Binding77_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).ModelBase_Binding77_Calculate();
        private static void ModelBase_Binding77_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter)._MessagePopup_IsVisibleName.BeforeApplyNewValue((ModelBase)Parameter);
        private static void ModelBase_Binding77_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter)._MessagePopup_IsVisibleName.ApplyNewValue((ModelBase)Parameter);
        #endregion
        #region Binding (78)
        // Binding _CurrentItem <- _EFX._UserProfile
        private void ModelBase_Binding78_IncrementDependencyCounter()
        {
            // Same threshold rule as binding 77: the handlers are attached only when the counter
            // becomes exactly 3.
            if (++ModelBase_Binding78_DependencyCounter == 3)
            {
                // Here the Owner argument is the object that holds each property, UserProfiles or
                // EFX, rather than this. Watching _Items means a replaced item list makes the same
                // name be looked up again.
                this.ModelBase_Binding78_Parameter1_Coercing_CallbackHandle = UserProfiles._Items.AddCoercing(UserProfiles,  _ModelBase_Binding78_Parameter1_Coercing, this, false);
                this.ModelBase_Binding78_Parameter1_Changing_CallbackHandle = UserProfiles._Items.AddChanging(UserProfiles,  _ModelBase_Binding78_Parameter1_Changing, this, false);
                this.ModelBase_Binding78_Parameter1_Changed_CallbackHandle = UserProfiles._Items.AddChanged(UserProfiles,  _ModelBase_Binding78_Parameter1_Changed, this, false);
                // Watching EFX._UserProfile makes a change of name select a different item through
                // Calculate.
                this.ModelBase_Binding78_Parameter2_Coercing_CallbackHandle = EFX._UserProfile.AddCoercing(EFX, _ModelBase_Binding78_Parameter2_Coercing, this, false);
                this.ModelBase_Binding78_Parameter2_Changing_CallbackHandle = EFX._UserProfile.AddChanging(EFX, _ModelBase_Binding78_Parameter2_Changing, this, false);
                this.ModelBase_Binding78_Parameter2_Changed_CallbackHandle = EFX._UserProfile.AddChanged(EFX, _ModelBase_Binding78_Parameter2_Changed, this, false);
                // Initial computation and apply, so _CurrentItem reflects the current name and
                // list from the moment the binding becomes active.
                ModelBase_Binding78_Calculate();
                this.UserProfiles._CurrentItem.BeforeApplyNewValue(this.UserProfiles);
                this.UserProfiles._CurrentItem.ApplyNewValue(this.UserProfiles);
            }
        }
        private void ModelBase_Binding78_DecrementDependencyCounter()
        {
            // Post-decrement compared with 3, so teardown runs only when the counter falls from 3
            // to 2, mirroring the increment that subscribed. Drops such as 4→3 or 2→1 leave the
            // handlers in place.
            if (ModelBase_Binding78_DependencyCounter-- == 3)
            {
                // Each Remove call passes the handle saved at registration. The field is then set
                // to 0 so it no longer holds the handle of a removed registration.
                UserProfiles._Items.RemoveCoercing(UserProfiles,  _ModelBase_Binding78_Parameter1_Coercing, ModelBase_Binding78_Parameter1_Coercing_CallbackHandle, this, false);
                ModelBase_Binding78_Parameter1_Coercing_CallbackHandle = 0;
                UserProfiles._Items.RemoveChanging(UserProfiles,  _ModelBase_Binding78_Parameter1_Changing, ModelBase_Binding78_Parameter1_Changing_CallbackHandle, this, false);
                ModelBase_Binding78_Parameter1_Changing_CallbackHandle = 0;
                UserProfiles._Items.RemoveChanged(UserProfiles,  _ModelBase_Binding78_Parameter1_Changed, ModelBase_Binding78_Parameter1_Changed_CallbackHandle, this, false);
                ModelBase_Binding78_Parameter1_Changed_CallbackHandle = 0;
                EFX._UserProfile.RemoveCoercing(EFX, _ModelBase_Binding78_Parameter2_Coercing, ModelBase_Binding78_Parameter2_Coercing_CallbackHandle, this, false);
                ModelBase_Binding78_Parameter2_Coercing_CallbackHandle = 0;
                EFX._UserProfile.RemoveChanging(EFX, _ModelBase_Binding78_Parameter2_Changing, ModelBase_Binding78_Parameter2_Changing_CallbackHandle, this, false);
                ModelBase_Binding78_Parameter2_Changing_CallbackHandle = 0;
                EFX._UserProfile.RemoveChanged(EFX, _ModelBase_Binding78_Parameter2_Changed, ModelBase_Binding78_Parameter2_Changed_CallbackHandle, this, false);
                ModelBase_Binding78_Parameter2_Changed_CallbackHandle = 0;
                // Once the binding stops feeding it, a reference-typed target is reset to its
                // DefaultValue with a direct SetValue rather than the SetNewValue/apply sequence.
                // A value-typed target keeps its last computed value.
                if (this.UserProfiles._CurrentItem.IsReferenceType) this.UserProfiles._CurrentItem.SetValue(this.UserProfiles, this.UserProfiles._CurrentItem.DefaultValue);
            }
        }
        /// <summary>
        /// Finds the current item by name. Both the name and the item list must be non-null,
        /// otherwise the result is null. FirstOrDefault returns the first item whose Name matches,
        /// so among duplicates the earliest wins, and a name with no match gives null. Example:
        /// with items named "a" and "b" and _UserProfile "b", the second item is selected; with
        /// "c", the result is null.
        /// </summary>
        private void ModelBase_Binding78_Calculate() => this.UserProfiles._CurrentItem.SetNewValue(this.UserProfiles, (object)EFX._UserProfile.NewValue != null && UserProfiles._Items.NewValue != null ? UserProfiles._Items.NewValue.FirstOrDefault(p => p.Name == (string)(object)EFX._UserProfile.NewValue) : null);
        /// <summary>
        /// Coercing on _Items or EFX._UserProfile recomputes the item lookup. The Changing and
        /// Changed handlers then carry the target _CurrentItem through its apply steps on the
        /// UserProfiles object.
        /// </summary>
        private static void ModelBase_Binding78_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).ModelBase_Binding78_Calculate();
        private static void ModelBase_Binding78_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).UserProfiles._CurrentItem.BeforeApplyNewValue(((ModelBase)Parameter).UserProfiles);
        private static void ModelBase_Binding78_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).UserProfiles._CurrentItem.ApplyNewValue(((ModelBase)Parameter).UserProfiles);
        private static void ModelBase_Binding78_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).ModelBase_Binding78_Calculate();
        private static void ModelBase_Binding78_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).UserProfiles._CurrentItem.BeforeApplyNewValue(((ModelBase)Parameter).UserProfiles);
        private static void ModelBase_Binding78_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).UserProfiles._CurrentItem.ApplyNewValue(((ModelBase)Parameter).UserProfiles);
        #endregion
        #region Binding (79)
        // Binding _EFX._UserProfile <- _UserProfiles._CurrentItem
        private void ModelBase_Binding79_IncrementDependencyCounter()
        {
            // Same exact-3 threshold. This binding is the reverse of binding 78, writing the
            // selected item's name back.
            if (++ModelBase_Binding79_DependencyCounter == 3)
            {
                // Watches _CurrentItem so that selecting an item updates the name. It also watches
                // its own target, so a direct write to EFX._UserProfile is recomputed against the
                // current item.
                this.ModelBase_Binding79_Parameter1_Coercing_CallbackHandle = UserProfiles._CurrentItem.AddCoercing(UserProfiles,  _ModelBase_Binding79_Parameter1_Coercing, this, false);
                this.ModelBase_Binding79_Parameter1_Changing_CallbackHandle = UserProfiles._CurrentItem.AddChanging(UserProfiles,  _ModelBase_Binding79_Parameter1_Changing, this, false);
                this.ModelBase_Binding79_Parameter1_Changed_CallbackHandle = UserProfiles._CurrentItem.AddChanged(UserProfiles,  _ModelBase_Binding79_Parameter1_Changed, this, false);
                this.ModelBase_Binding79_Parameter2_Coercing_CallbackHandle = EFX._UserProfile.AddCoercing(EFX, _ModelBase_Binding79_Parameter2_Coercing, this, false);
                this.ModelBase_Binding79_Parameter2_Changing_CallbackHandle = EFX._UserProfile.AddChanging(EFX, _ModelBase_Binding79_Parameter2_Changing, this, false);
                this.ModelBase_Binding79_Parameter2_Changed_CallbackHandle = EFX._UserProfile.AddChanged(EFX, _ModelBase_Binding79_Parameter2_Changed, this, false);
                // Initial computation and apply, so EFX._UserProfile takes the selected item's
                // name as soon as the binding becomes active.
                ModelBase_Binding79_Calculate();
                this.EFX._UserProfile.BeforeApplyNewValue(this.EFX);
                this.EFX._UserProfile.ApplyNewValue(this.EFX);
            }
        }
        private void ModelBase_Binding79_DecrementDependencyCounter()
        {
            // Teardown runs only on the 3→2 drop, removing the six handlers registered by the
            // matching increment.
            if (ModelBase_Binding79_DependencyCounter-- == 3)
            {
                UserProfiles._CurrentItem.RemoveCoercing(UserProfiles,  _ModelBase_Binding79_Parameter1_Coercing, ModelBase_Binding79_Parameter1_Coercing_CallbackHandle, this, false);
                ModelBase_Binding79_Parameter1_Coercing_CallbackHandle = 0;
                UserProfiles._CurrentItem.RemoveChanging(UserProfiles,  _ModelBase_Binding79_Parameter1_Changing, ModelBase_Binding79_Parameter1_Changing_CallbackHandle, this, false);
                ModelBase_Binding79_Parameter1_Changing_CallbackHandle = 0;
                UserProfiles._CurrentItem.RemoveChanged(UserProfiles,  _ModelBase_Binding79_Parameter1_Changed, ModelBase_Binding79_Parameter1_Changed_CallbackHandle, this, false);
                ModelBase_Binding79_Parameter1_Changed_CallbackHandle = 0;
                EFX._UserProfile.RemoveCoercing(EFX, _ModelBase_Binding79_Parameter2_Coercing, ModelBase_Binding79_Parameter2_Coercing_CallbackHandle, this, false);
                ModelBase_Binding79_Parameter2_Coercing_CallbackHandle = 0;
                EFX._UserProfile.RemoveChanging(EFX, _ModelBase_Binding79_Parameter2_Changing, ModelBase_Binding79_Parameter2_Changing_CallbackHandle, this, false);
                ModelBase_Binding79_Parameter2_Changing_CallbackHandle = 0;
                EFX._UserProfile.RemoveChanged(EFX, _ModelBase_Binding79_Parameter2_Changed, ModelBase_Binding79_Parameter2_Changed_CallbackHandle, this, false);
                ModelBase_Binding79_Parameter2_Changed_CallbackHandle = 0;
                // A reference-typed EFX._UserProfile is reset to its DefaultValue once the binding
                // stops feeding it.
                if (this.EFX._UserProfile.IsReferenceType) this.EFX._UserProfile.SetValue(this.EFX, this.EFX._UserProfile.DefaultValue);
            }
        }
        /// <summary>
        /// A non-null current item overwrites EFX._UserProfile with that item's Name. A null item
        /// keeps the pending name rather than clearing it. Example: selecting an item named "b"
        /// sets the name to "b", and clearing the selection keeps "b". With binding 78, a name with
        /// no matching item yields a null item, which in turn leaves that name unchanged.
        /// </summary>
        private void ModelBase_Binding79_Calculate() => this.EFX._UserProfile.SetNewValue(this.EFX, UserProfiles._CurrentItem.NewValue != null ? UserProfiles._CurrentItem.NewValue.Name : (object)EFX._UserProfile.NewValue);
        private static void ModelBase_Binding79_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).ModelBase_Binding79_Calculate();
        private static void ModelBase_Binding79_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).EFX._UserProfile.BeforeApplyNewValue(((ModelBase)Parameter).EFX);
        private static void ModelBase_Binding79_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).EFX._UserProfile.ApplyNewValue(((ModelBase)Parameter).EFX);
        private static void ModelBase_Binding79_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).ModelBase_Binding79_Calculate();
        private static void ModelBase_Binding79_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).EFX._UserProfile.BeforeApplyNewValue(((ModelBase)Parameter).EFX);
        private static void ModelBase_Binding79_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).EFX._UserProfile.ApplyNewValue(((ModelBase)Parameter).EFX);
        #endregion
        #region Binding (80)
        // Binding _CurrentItemIndex <- _UserProfiles, _UserProfiles._CurrentItem
        private void ModelBase_Binding80_IncrementDependencyCounter()
        {
            // Same exact-3 threshold, here for the binding that derives _CurrentItemIndex.
            if (++ModelBase_Binding80_DependencyCounter == 3)
            {
                // The list is read through this._UserProfiles, while the selected item is read
                // through the UserProfiles object. The index is recomputed when either the list or
                // the selected item changes.
                this.ModelBase_Binding80_Parameter1_Coercing_CallbackHandle = this._UserProfiles.AddCoercing(this,  _ModelBase_Binding80_Parameter1_Coercing, this, false);
                this.ModelBase_Binding80_Parameter1_Changing_CallbackHandle = this._UserProfiles.AddChanging(this,  _ModelBase_Binding80_Parameter1_Changing, this, false);
                this.ModelBase_Binding80_Parameter1_Changed_CallbackHandle = this._UserProfiles.AddChanged(this,  _ModelBase_Binding80_Parameter1_Changed, this, false);
                this.ModelBase_Binding80_Parameter2_Coercing_CallbackHandle = UserProfiles._CurrentItem.AddCoercing(UserProfiles, _ModelBase_Binding80_Parameter2_Coercing, this, false);
                this.ModelBase_Binding80_Parameter2_Changing_CallbackHandle = UserProfiles._CurrentItem.AddChanging(UserProfiles, _ModelBase_Binding80_Parameter2_Changing, this, false);
                this.ModelBase_Binding80_Parameter2_Changed_CallbackHandle = UserProfiles._CurrentItem.AddChanged(UserProfiles, _ModelBase_Binding80_Parameter2_Changed, this, false);
                // Initial computation and apply, so _CurrentItemIndex matches the list and
                // selection as soon as the binding becomes active.
                ModelBase_Binding80_Calculate();
                this.UserProfiles._CurrentItemIndex.BeforeApplyNewValue(this.UserProfiles);
                this.UserProfiles._CurrentItemIndex.ApplyNewValue(this.UserProfiles);
            }
        }
        private void ModelBase_Binding80_DecrementDependencyCounter()
        {
            // Teardown runs only on the 3→2 drop, mirroring the subscription in the increment
            // above.
            if (ModelBase_Binding80_DependencyCounter-- == 3)
            {
                // Each of the six removals uses the same owner and handler as its registration and
                // then zeroes the handle field.
                this._UserProfiles.RemoveCoercing(this,  _ModelBase_Binding80_Parameter1_Coercing, ModelBase_Binding80_Parameter1_Coercing_CallbackHandle, this, false);
                ModelBase_Binding80_Parameter1_Coercing_CallbackHandle = 0;
                this._UserProfiles.RemoveChanging(this,  _ModelBase_Binding80_Parameter1_Changing, ModelBase_Binding80_Parameter1_Changing_CallbackHandle, this, false);
                ModelBase_Binding80_Parameter1_Changing_CallbackHandle = 0;
                this._UserProfiles.RemoveChanged(this,  _ModelBase_Binding80_Parameter1_Changed, ModelBase_Binding80_Parameter1_Changed_CallbackHandle, this, false);
                ModelBase_Binding80_Parameter1_Changed_CallbackHandle = 0;
                UserProfiles._CurrentItem.RemoveCoercing(UserProfiles, _ModelBase_Binding80_Parameter2_Coercing, ModelBase_Binding80_Parameter2_Coercing_CallbackHandle, this, false);
                ModelBase_Binding80_Parameter2_Coercing_CallbackHandle = 0;
                UserProfiles._CurrentItem.RemoveChanging(UserProfiles, _ModelBase_Binding80_Parameter2_Changing, ModelBase_Binding80_Parameter2_Changing_CallbackHandle, this, false);
                ModelBase_Binding80_Parameter2_Changing_CallbackHandle = 0;
                UserProfiles._CurrentItem.RemoveChanged(UserProfiles, _ModelBase_Binding80_Parameter2_Changed, ModelBase_Binding80_Parameter2_Changed_CallbackHandle, this, false);
                ModelBase_Binding80_Parameter2_Changed_CallbackHandle = 0;
                // Same reset rule as the other bindings: the target is set back to DefaultValue
                // only if it reports IsReferenceType.
                if (this.UserProfiles._CurrentItemIndex.IsReferenceType) this.UserProfiles._CurrentItemIndex.SetValue(this.UserProfiles, this.UserProfiles._CurrentItemIndex.DefaultValue);
            }
        }
        /// <summary>
        /// Takes the index of the pending current item within the pending list. A null list gives
        /// -1 without calling IndexOf. The current item is passed as it is, including null.
        /// Example: with list [A, B, C] and current item B, the index is 1.
        /// </summary>
        private void ModelBase_Binding80_Calculate() => this.UserProfiles._CurrentItemIndex.SetNewValue(this.UserProfiles, _UserProfiles.NewValue != null ?_UserProfiles.NewValue.IndexOf(UserProfiles._CurrentItem.NewValue) : -1);
        private static void ModelBase_Binding80_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).ModelBase_Binding80_Calculate();
        private static void ModelBase_Binding80_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).UserProfiles._CurrentItemIndex.BeforeApplyNewValue(((ModelBase)Parameter).UserProfiles);
        private static void ModelBase_Binding80_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).UserProfiles._CurrentItemIndex.ApplyNewValue(((ModelBase)Parameter).UserProfiles);
        private static void ModelBase_Binding80_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).ModelBase_Binding80_Calculate();
        private static void ModelBase_Binding80_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).UserProfiles._CurrentItemIndex.BeforeApplyNewValue(((ModelBase)Parameter).UserProfiles);
        private static void ModelBase_Binding80_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) => ((ModelBase)Parameter).UserProfiles._CurrentItemIndex.ApplyNewValue(((ModelBase)Parameter).UserProfiles);
        #endregion
        #region Binding (81)
        // Binding _CurrentItem <- _CurrentItemIndex
        private void ModelBase_Binding81_DecrementDependencyCounter()
        {
            // This binding uses a threshold of 2 instead of 3, so teardown runs when the counter
            // falls from 2 to 1. Only the three handlers on _CurrentItemIndex are removed.
            if (ModelBase_Binding81_DependencyCounter-- == 2)
            {
                // Removing these handlers stops changes to _CurrentItemIndex from driving
                // _CurrentItem, which binding 78 also writes.
                UserProfiles._CurrentItemIndex.RemoveCoercing(UserProfiles,  _ModelBase_Binding81_Parameter1_Coercing, ModelBase_Binding81_Parameter1_Coercing_CallbackHandle, this, false);
                ModelBase_Binding81_Parameter1_Coercing_CallbackHandle = 0;
                UserProfiles._CurrentItemIndex.RemoveChanging(UserProfiles,  _ModelBase_Binding81_Parameter1_Changing, ModelBase_Binding81_Parameter1_Changing_CallbackHandle, this, false);
                ModelBase_Binding81_Parameter1_Changing_CallbackHandle = 0;
                UserProfiles._CurrentItemIndex.RemoveChanged(UserProfiles,  _ModelBase_Binding81_Parameter1_Changed, ModelBase_Binding81_Parameter1_Changed_CallbackHandle, this, false);
                ModelBase_Binding81_Parameter1_Changed_CallbackHandle = 0;
                // As in the other teardowns, a reference-typed _CurrentItem is reset to its
                // default once this binding no longer feeds it.
                if (this.UserProfiles._CurrentItem.IsReferenceType) this.UserProfiles._CurrentItem.SetValue(this.UserProfiles, this.UserProfiles._CurrentItem.DefaultValue);
            }
        }
        #endregion
    }
}
