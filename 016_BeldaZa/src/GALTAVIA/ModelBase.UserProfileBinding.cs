/*
 * Keeps ModelBase properties in step with the selection state of its UserProfiles and ContentTypes
 * collections through numbered, reference-counted bindings. Bindings 31, 33, 35 and 37 copy a
 * collection-side value (the current profile, that profile's _Name, the current index, the current
 * content type) into a ModelBase property. Bindings 32, 34 and 36 copy those properties back, and
 * 38 detaches callbacks from _MainModeMenu_SelectedItem. A binding hooks Coercing, Changing and
 * Changed callbacks onto its source when its dependency counter rises from 1 to 2, and removes
 * them when the counter falls from 2. On attach it pushes the source's pending value into the
 * target and applies it at once. After that, the source's callbacks forward each phase of a change
 * to the target.
 */
using TALLALIO;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Schema;

namespace GALTAVIA
{
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Xml.Serialization;
    using Brinenia.Framework;
    using TALLALIO;

    #pragma warning disable 659 // Object overrides Equals but not GetHashCode
    #pragma warning disable 67 // Event not used
    
    
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, System.Xml.Serialization.IXmlSerializable, IModelBase, IViewModel
    {
        /// <summary>
        /// Detach side of binding 31, which feeds the collection's current profile into
        /// _UserProfile. It undoes what the matching increment method registered, using the handles
        /// that method stored.
        /// </summary>
        private void ModelBase_Binding31_DecrementDependencyCounter()
        {
            // The post-decrement compares the old value, so the block runs only when the counter
            // goes from 2 to 1. For example, 3→2 leaves the callbacks in place and 2→1 removes
            // them, mirroring the 1→2 test on the attach side.
            if ((this.ModelBase_Binding31_DependencyCounter-- == 2))
            {
                // The collection is read once into a local so all three removals act on the same
                // instance.
                BindableCollection<ModelBase, UserProfile> _UserProfiles = this.UserProfiles;
                // Each removal passes the same delegate, the handle returned by the matching Add
                // call and this as the parameter. The handle is then zeroed so the field holds no
                // handle once the callback is gone.
                _UserProfiles._CurrentItem.RemoveCoercing(_UserProfiles, _ModelBase_Binding31_Parameter0_Coercing, this.ModelBase_Binding31_Parameter0_Coercing_CallbackHandle, this);
                this.ModelBase_Binding31_Parameter0_Coercing_CallbackHandle = 0;
                _UserProfiles._CurrentItem.RemoveChanging(_UserProfiles, _ModelBase_Binding31_Parameter0_Changing, this.ModelBase_Binding31_Parameter0_Changing_CallbackHandle, this);
                this.ModelBase_Binding31_Parameter0_Changing_CallbackHandle = 0;
                _UserProfiles._CurrentItem.RemoveChanged(_UserProfiles, _ModelBase_Binding31_Parameter0_Changed, this.ModelBase_Binding31_Parameter0_Changed_CallbackHandle, this);
                this.ModelBase_Binding31_Parameter0_Changed_CallbackHandle = 0;
                // After detaching, a reference-type target is put back to its default so
                // _UserProfile stops holding the profile that was current while the link was live.
                // A value-type target keeps its last value.
                if (this._UserProfile.IsReferenceType)
                {
                    this._UserProfile.SetValue(this, this._UserProfile.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Attach side of binding 31. The pre-increment compares the new value, so only the 1→2
        /// step attaches; 0→1 and 2→3 do nothing.
        /// </summary>
        private void ModelBase_Binding31_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding31_DependencyCounter == 2))
            {
                BindableCollection<ModelBase, UserProfile> _UserProfiles = this.UserProfiles;
                // Registers the three handlers on the collection's _CurrentItem, each appended at
                // the Last position with this as the parameter so the static handlers can reach
                // this instance. The returned handles are what the decrement method later removes
                // by.
                ModelBase_Binding31_Parameter0_Coercing_CallbackHandle = _UserProfiles._CurrentItem.AddCoercing(_UserProfiles, _ModelBase_Binding31_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding31_Parameter0_Changing_CallbackHandle = _UserProfiles._CurrentItem.AddChanging(_UserProfiles, _ModelBase_Binding31_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding31_Parameter0_Changed_CallbackHandle = _UserProfiles._CurrentItem.AddChanged(_UserProfiles, _ModelBase_Binding31_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Runs the copy once right away so _UserProfile matches the current item without
                // waiting for the source to change. BeforeApplyNewValue then ApplyNewValue replay
                // the two phases that the Changing and Changed handlers would otherwise run.
                this.ModelBase_Binding31_Calculate();
                this._UserProfile.BeforeApplyNewValue(this);
                this._UserProfile.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Takes the source's pending NewValue rather than its committed value, so during a source
        /// change the target receives the value about to be applied.
        /// </summary>
        private void ModelBase_Binding31_Calculate()
        {
            this._UserProfile.SetNewValue(this, this.UserProfiles._CurrentItem.NewValue);
        }
        
        /// <summary>
        /// Coercing handler for binding 31. Parameter is the ModelBase given at registration, and
        /// Owner, Property and CallReason are not used. It recomputes _UserProfile's pending value
        /// whenever the source's pending value is coerced.
        /// </summary>
        private static void ModelBase_Binding31_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)(Parameter)).ModelBase_Binding31_Calculate();
        }
        
        /// <summary>
        /// Changing handler. When the current item begins to change, it opens the apply phase on
        /// _UserProfile for the same ModelBase.
        /// </summary>
        private static void ModelBase_Binding31_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase Binding = ((ModelBase)(Parameter));
            Binding._UserProfile.BeforeApplyNewValue(Binding);
        }
        
        /// <summary>
        /// Changed handler. After the current item has changed, it commits _UserProfile's pending
        /// value.
        /// </summary>
        private static void ModelBase_Binding31_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase Binding = ((ModelBase)(Parameter));
            Binding._UserProfile.ApplyNewValue(Binding);
        }
        
        /// <summary>
        /// Detach side of binding 32, the reverse of 31, whose callbacks sit on _UserProfile with
        /// this ModelBase as owner. Unlike binding 31, nothing is reset here, so the collection's
        /// current item keeps whatever it last received.
        /// </summary>
        private void ModelBase_Binding32_DecrementDependencyCounter()
        {
            // Same 2→1 test as the other detach methods; any other step leaves the callbacks
            // attached.
            if ((this.ModelBase_Binding32_DependencyCounter-- == 2))
            {
                ModelBase _ModelBase = this;
                // Removal uses this as owner because the source property belongs to this
                // ModelBase, not to the collection.
                _ModelBase._UserProfile.RemoveCoercing(_ModelBase, _ModelBase_Binding32_Parameter0_Coercing, this.ModelBase_Binding32_Parameter0_Coercing_CallbackHandle, this);
                this.ModelBase_Binding32_Parameter0_Coercing_CallbackHandle = 0;
                _ModelBase._UserProfile.RemoveChanging(_ModelBase, _ModelBase_Binding32_Parameter0_Changing, this.ModelBase_Binding32_Parameter0_Changing_CallbackHandle, this);
                this.ModelBase_Binding32_Parameter0_Changing_CallbackHandle = 0;
                _ModelBase._UserProfile.RemoveChanged(_ModelBase, _ModelBase_Binding32_Parameter0_Changed, this.ModelBase_Binding32_Parameter0_Changed_CallbackHandle, this);
                this.ModelBase_Binding32_Parameter0_Changed_CallbackHandle = 0;
            }
        }
        
        /// <summary>
        /// Attach side of binding 32. On the 1→2 step it registers the three handlers on
        /// _UserProfile, then writes _UserProfile's pending value into UserProfiles._CurrentItem.
        /// </summary>
        private void ModelBase_Binding32_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding32_DependencyCounter == 2))
            {
                ModelBase _ModelBase = this;
                ModelBase_Binding32_Parameter0_Coercing_CallbackHandle = _ModelBase._UserProfile.AddCoercing(_ModelBase, _ModelBase_Binding32_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding32_Parameter0_Changing_CallbackHandle = _ModelBase._UserProfile.AddChanging(_ModelBase, _ModelBase_Binding32_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding32_Parameter0_Changed_CallbackHandle = _ModelBase._UserProfile.AddChanged(_ModelBase, _ModelBase_Binding32_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // The apply phases run with the collection as owner, since _CurrentItem belongs to
                // the collection and not to this ModelBase.
                BindableCollection<ModelBase, UserProfile> _UserProfiles = this.UserProfiles;
                this.ModelBase_Binding32_Calculate();
                _UserProfiles._CurrentItem.BeforeApplyNewValue(_UserProfiles);
                _UserProfiles._CurrentItem.ApplyNewValue(_UserProfiles);
            }
        }
        
        /// <summary>
        /// Sets the collection's pending current item from _UserProfile's pending value, using the
        /// collection as owner of the target property.
        /// </summary>
        private void ModelBase_Binding32_Calculate()
        {
            BindableCollection<ModelBase, UserProfile> _UserProfiles = this.UserProfiles;
            _UserProfiles._CurrentItem.SetNewValue(_UserProfiles, this._UserProfile.NewValue);
        }
        
        /// <summary>
        /// Coercing handler for binding 32. It recomputes the collection's pending current item
        /// from _UserProfile.
        /// </summary>
        private static void ModelBase_Binding32_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)(Parameter)).ModelBase_Binding32_Calculate();
        }
        
        /// <summary>
        /// Changing handler. UserProfiles is looked up on each call, so the phase acts on whatever
        /// collection the property returns at that moment.
        /// </summary>
        private static void ModelBase_Binding32_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, UserProfile> _UserProfiles = ((ModelBase)(Parameter)).UserProfiles;
            _UserProfiles._CurrentItem.BeforeApplyNewValue(_UserProfiles);
        }
        
        /// <summary>
        /// Changed handler. It commits the pending current item on the collection.
        /// </summary>
        private static void ModelBase_Binding32_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, UserProfile> _UserProfiles = ((ModelBase)(Parameter)).UserProfiles;
            _UserProfiles._CurrentItem.ApplyNewValue(_UserProfiles);
        }
        
        // The profile whose _Name received the callbacks at attach time.
        private UserProfile ModelBase_Binding33_AttachedItem;
        
        /// <summary>
        /// Detaches the link that copies the current profile's _Name into _UserProfileName.
        /// The callbacks are removed from the profile stored at attach time, even if another item
        /// has become current since.
        /// </summary>
        private void ModelBase_Binding33_DecrementDependencyCounter()
        {
            // Same 2→1 test as the other detach methods; the body runs once per attach.
            if ((this.ModelBase_Binding33_DependencyCounter-- == 2))
            {
                // The attach below dereferences CurrentItem directly, so a null current item would
                // throw there.
                UserProfile _UserProfiles_CurrentItem = this.ModelBase_Binding33_AttachedItem;
                // The field is cleared first while the local keeps the profile, so the Remove
                // calls still reach the same _Name that the Add calls used.
                this.ModelBase_Binding33_AttachedItem = null;
                _UserProfiles_CurrentItem._Name.RemoveCoercing(_UserProfiles_CurrentItem, _ModelBase_Binding33_Parameter0_Coercing, this.ModelBase_Binding33_Parameter0_Coercing_CallbackHandle, this);
                this.ModelBase_Binding33_Parameter0_Coercing_CallbackHandle = 0;
                _UserProfiles_CurrentItem._Name.RemoveChanging(_UserProfiles_CurrentItem, _ModelBase_Binding33_Parameter0_Changing, this.ModelBase_Binding33_Parameter0_Changing_CallbackHandle, this);
                this.ModelBase_Binding33_Parameter0_Changing_CallbackHandle = 0;
                _UserProfiles_CurrentItem._Name.RemoveChanged(_UserProfiles_CurrentItem, _ModelBase_Binding33_Parameter0_Changed, this.ModelBase_Binding33_Parameter0_Changed_CallbackHandle, this);
                this.ModelBase_Binding33_Parameter0_Changed_CallbackHandle = 0;
                // As in binding 31, only a reference-type _UserProfileName is reset to its default
                // after detaching.
                if (this._UserProfileName.IsReferenceType)
                {
                    this._UserProfileName.SetValue(this, this._UserProfileName.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Attach side of binding 33. Its source is the _Name property of a single profile, not a
        /// collection property, so the profile is recorded for the detach side.
        /// </summary>
        private void ModelBase_Binding33_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding33_DependencyCounter == 2))
            {
                // Uses the public CurrentItem, and the profile it returns is stored in
                // ModelBase_Binding33_AttachedItem before any callback is added.
                UserProfile _UserProfiles_CurrentItem = this.UserProfiles.CurrentItem;
                this.ModelBase_Binding33_AttachedItem = _UserProfiles_CurrentItem;
                // All three handlers go onto the recorded profile's _Name with that profile as
                // owner and this as the parameter.
                ModelBase_Binding33_Parameter0_Coercing_CallbackHandle = _UserProfiles_CurrentItem._Name.AddCoercing(_UserProfiles_CurrentItem, _ModelBase_Binding33_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding33_Parameter0_Changing_CallbackHandle = _UserProfiles_CurrentItem._Name.AddChanging(_UserProfiles_CurrentItem, _ModelBase_Binding33_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding33_Parameter0_Changed_CallbackHandle = _UserProfiles_CurrentItem._Name.AddChanged(_UserProfiles_CurrentItem, _ModelBase_Binding33_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Pushes the current name into _UserProfileName and runs both apply phases so the
                // target matches immediately.
                this.ModelBase_Binding33_Calculate();
                this._UserProfileName.BeforeApplyNewValue(this);
                this._UserProfileName.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Reads UserProfiles.CurrentItem at call time, not the recorded attached item. The value
        /// therefore comes from whichever profile is current when this runs.
        /// </summary>
        private void ModelBase_Binding33_Calculate()
        {
            this._UserProfileName.SetNewValue(this, this.UserProfiles.CurrentItem._Name.NewValue);
        }
        
        /// <summary>
        /// Coercing handler for binding 33. It recomputes _UserProfileName's pending value from the
        /// current profile's pending _Name.
        /// </summary>
        private static void ModelBase_Binding33_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)(Parameter)).ModelBase_Binding33_Calculate();
        }
        
        /// <summary>
        /// Changing handler. It opens the apply phase on _UserProfileName for the ModelBase passed
        /// as the parameter.
        /// </summary>
        private static void ModelBase_Binding33_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase Binding = ((ModelBase)(Parameter));
            Binding._UserProfileName.BeforeApplyNewValue(Binding);
        }
        
        /// <summary>
        /// Changed handler. It commits _UserProfileName's pending value.
        /// </summary>
        private static void ModelBase_Binding33_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase Binding = ((ModelBase)(Parameter));
            Binding._UserProfileName.ApplyNewValue(Binding);
        }
        
        /// <summary>
        /// Detach side of binding 34, which removes the callbacks placed on _UserProfileName. No
        /// reset follows, so the profile's _Name keeps its last value.
        /// </summary>
        private void ModelBase_Binding34_DecrementDependencyCounter()
        {
            // Same 2→1 test as the other detach methods.
            if ((this.ModelBase_Binding34_DependencyCounter-- == 2))
            {
                ModelBase _ModelBase = this;
                _ModelBase._UserProfileName.RemoveCoercing(_ModelBase, _ModelBase_Binding34_Parameter0_Coercing, this.ModelBase_Binding34_Parameter0_Coercing_CallbackHandle, this);
                this.ModelBase_Binding34_Parameter0_Coercing_CallbackHandle = 0;
                _ModelBase._UserProfileName.RemoveChanging(_ModelBase, _ModelBase_Binding34_Parameter0_Changing, this.ModelBase_Binding34_Parameter0_Changing_CallbackHandle, this);
                this.ModelBase_Binding34_Parameter0_Changing_CallbackHandle = 0;
                _ModelBase._UserProfileName.RemoveChanged(_ModelBase, _ModelBase_Binding34_Parameter0_Changed, this.ModelBase_Binding34_Parameter0_Changed_CallbackHandle, this);
                this.ModelBase_Binding34_Parameter0_Changed_CallbackHandle = 0;
            }
        }
        
        /// <summary>
        /// Attach side of binding 34. On the 1→2 step it hooks _UserProfileName, then writes its
        /// pending value into the current profile's _Name.
        /// </summary>
        private void ModelBase_Binding34_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding34_DependencyCounter == 2))
            {
                ModelBase _ModelBase = this;
                ModelBase_Binding34_Parameter0_Coercing_CallbackHandle = _ModelBase._UserProfileName.AddCoercing(_ModelBase, _ModelBase_Binding34_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding34_Parameter0_Changing_CallbackHandle = _ModelBase._UserProfileName.AddChanging(_ModelBase, _ModelBase_Binding34_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding34_Parameter0_Changed_CallbackHandle = _ModelBase._UserProfileName.AddChanged(_ModelBase, _ModelBase_Binding34_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // The current profile is read here for the apply calls. Calculate reads
                // CurrentItem again on its own, so both see the same item unless the selection
                // changes in between.
                UserProfile _UserProfiles_CurrentItem = this.UserProfiles.CurrentItem;
                this.ModelBase_Binding34_Calculate();
                // The apply phases run with the profile as owner, because _Name belongs to the
                // profile.
                _UserProfiles_CurrentItem._Name.BeforeApplyNewValue(_UserProfiles_CurrentItem);
                _UserProfiles_CurrentItem._Name.ApplyNewValue(_UserProfiles_CurrentItem);
            }
        }
        
        /// <summary>
        /// Sets the current profile's pending _Name from _UserProfileName's pending value, with
        /// that profile as owner.
        /// </summary>
        private void ModelBase_Binding34_Calculate()
        {
            UserProfile _UserProfiles_CurrentItem = this.UserProfiles.CurrentItem;
            _UserProfiles_CurrentItem._Name.SetNewValue(_UserProfiles_CurrentItem, this._UserProfileName.NewValue);
        }
        
        /// <summary>
        /// Coercing handler for binding 34. It recomputes the current profile's pending _Name.
        /// </summary>
        private static void ModelBase_Binding34_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)(Parameter)).ModelBase_Binding34_Calculate();
        }
        
        /// <summary>
        /// Changing handler. It looks up CurrentItem on each call, so the phase targets the profile
        /// that is current at that moment.
        /// </summary>
        private static void ModelBase_Binding34_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            UserProfile _UserProfiles_CurrentItem = ((ModelBase)(Parameter)).UserProfiles.CurrentItem;
            _UserProfiles_CurrentItem._Name.BeforeApplyNewValue(_UserProfiles_CurrentItem);
        }
        
        /// <summary>
        /// Changed handler. It commits _Name on the profile that is current when it runs.
        /// </summary>
        private static void ModelBase_Binding34_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            UserProfile _UserProfiles_CurrentItem = ((ModelBase)(Parameter)).UserProfiles.CurrentItem;
            _UserProfiles_CurrentItem._Name.ApplyNewValue(_UserProfiles_CurrentItem);
        }
        
        /// <summary>
        /// Detach side of binding 35, which feeds the collection's current item index into
        /// _UserProfileIndex. Its callbacks were placed on _CurrentItemIndex.
        /// </summary>
        private void ModelBase_Binding35_DecrementDependencyCounter()
        {
            // Same 2→1 test as the other detach methods.
            if ((this.ModelBase_Binding35_DependencyCounter-- == 2))
            {
                BindableCollection<ModelBase, UserProfile> _UserProfiles = this.UserProfiles;
                // Each removal passes the stored handle and then zeroes it, matching the three Add
                // calls in the increment method.
                _UserProfiles._CurrentItemIndex.RemoveCoercing(_UserProfiles, _ModelBase_Binding35_Parameter0_Coercing, this.ModelBase_Binding35_Parameter0_Coercing_CallbackHandle, this);
                this.ModelBase_Binding35_Parameter0_Coercing_CallbackHandle = 0;
                _UserProfiles._CurrentItemIndex.RemoveChanging(_UserProfiles, _ModelBase_Binding35_Parameter0_Changing, this.ModelBase_Binding35_Parameter0_Changing_CallbackHandle, this);
                this.ModelBase_Binding35_Parameter0_Changing_CallbackHandle = 0;
                _UserProfiles._CurrentItemIndex.RemoveChanged(_UserProfiles, _ModelBase_Binding35_Parameter0_Changed, this.ModelBase_Binding35_Parameter0_Changed_CallbackHandle, this);
                this.ModelBase_Binding35_Parameter0_Changed_CallbackHandle = 0;
                // The reset to default happens only if _UserProfileIndex reports itself as a
                // reference type; otherwise the last index stays.
                if (this._UserProfileIndex.IsReferenceType)
                {
                    this._UserProfileIndex.SetValue(this, this._UserProfileIndex.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Attach side of binding 35. On the 1→2 step it registers on _CurrentItemIndex, then
        /// copies and applies the index at once.
        /// </summary>
        private void ModelBase_Binding35_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding35_DependencyCounter == 2))
            {
                BindableCollection<ModelBase, UserProfile> _UserProfiles = this.UserProfiles;
                // Handlers are appended at the Last position with this as the parameter; the
                // handles go into the binding 35 fields.
                ModelBase_Binding35_Parameter0_Coercing_CallbackHandle = _UserProfiles._CurrentItemIndex.AddCoercing(_UserProfiles, _ModelBase_Binding35_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding35_Parameter0_Changing_CallbackHandle = _UserProfiles._CurrentItemIndex.AddChanging(_UserProfiles, _ModelBase_Binding35_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding35_Parameter0_Changed_CallbackHandle = _UserProfiles._CurrentItemIndex.AddChanged(_UserProfiles, _ModelBase_Binding35_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Initial copy followed by both apply phases, the same order the Changing and
                // Changed handlers follow later.
                this.ModelBase_Binding35_Calculate();
                this._UserProfileIndex.BeforeApplyNewValue(this);
                this._UserProfileIndex.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Copies the collection's pending index, not its committed one, into _UserProfileIndex's
        /// pending value.
        /// </summary>
        private void ModelBase_Binding35_Calculate()
        {
            this._UserProfileIndex.SetNewValue(this, this.UserProfiles._CurrentItemIndex.NewValue);
        }
        
        /// <summary>
        /// Coercing handler for binding 35. It recomputes _UserProfileIndex's pending value.
        /// </summary>
        private static void ModelBase_Binding35_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)(Parameter)).ModelBase_Binding35_Calculate();
        }
        
        /// <summary>
        /// Changing handler. It opens the apply phase on _UserProfileIndex.
        /// </summary>
        private static void ModelBase_Binding35_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase Binding = ((ModelBase)(Parameter));
            Binding._UserProfileIndex.BeforeApplyNewValue(Binding);
        }
        
        /// <summary>
        /// Changed handler. It commits _UserProfileIndex.
        /// </summary>
        private static void ModelBase_Binding35_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase Binding = ((ModelBase)(Parameter));
            Binding._UserProfileIndex.ApplyNewValue(Binding);
        }
        
        /// <summary>
        /// Detach side of binding 36, the reverse of 35, with its callbacks on _UserProfileIndex.
        /// Nothing is reset afterwards.
        /// </summary>
        private void ModelBase_Binding36_DecrementDependencyCounter()
        {
            // Same 2→1 test as the other detach methods.
            if ((this.ModelBase_Binding36_DependencyCounter-- == 2))
            {
                ModelBase _ModelBase = this;
                _ModelBase._UserProfileIndex.RemoveCoercing(_ModelBase, _ModelBase_Binding36_Parameter0_Coercing, this.ModelBase_Binding36_Parameter0_Coercing_CallbackHandle, this);
                this.ModelBase_Binding36_Parameter0_Coercing_CallbackHandle = 0;
                _ModelBase._UserProfileIndex.RemoveChanging(_ModelBase, _ModelBase_Binding36_Parameter0_Changing, this.ModelBase_Binding36_Parameter0_Changing_CallbackHandle, this);
                this.ModelBase_Binding36_Parameter0_Changing_CallbackHandle = 0;
                _ModelBase._UserProfileIndex.RemoveChanged(_ModelBase, _ModelBase_Binding36_Parameter0_Changed, this.ModelBase_Binding36_Parameter0_Changed_CallbackHandle, this);
                this.ModelBase_Binding36_Parameter0_Changed_CallbackHandle = 0;
            }
        }
        
        /// <summary>
        /// Attach side of binding 36. On the 1→2 step it hooks _UserProfileIndex and writes its
        /// pending value into the collection's _CurrentItemIndex.
        /// </summary>
        private void ModelBase_Binding36_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding36_DependencyCounter == 2))
            {
                ModelBase _ModelBase = this;
                ModelBase_Binding36_Parameter0_Coercing_CallbackHandle = _ModelBase._UserProfileIndex.AddCoercing(_ModelBase, _ModelBase_Binding36_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding36_Parameter0_Changing_CallbackHandle = _ModelBase._UserProfileIndex.AddChanging(_ModelBase, _ModelBase_Binding36_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding36_Parameter0_Changed_CallbackHandle = _ModelBase._UserProfileIndex.AddChanged(_ModelBase, _ModelBase_Binding36_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                BindableCollection<ModelBase, UserProfile> _UserProfiles = this.UserProfiles;
                this.ModelBase_Binding36_Calculate();
                // The apply phases use the collection as owner, since _CurrentItemIndex is the
                // collection's property.
                _UserProfiles._CurrentItemIndex.BeforeApplyNewValue(_UserProfiles);
                _UserProfiles._CurrentItemIndex.ApplyNewValue(_UserProfiles);
            }
        }
        
        /// <summary>
        /// Sets the collection's pending current index from _UserProfileIndex's pending value.
        /// </summary>
        private void ModelBase_Binding36_Calculate()
        {
            BindableCollection<ModelBase, UserProfile> _UserProfiles = this.UserProfiles;
            _UserProfiles._CurrentItemIndex.SetNewValue(_UserProfiles, this._UserProfileIndex.NewValue);
        }
        
        /// <summary>
        /// Coercing handler for binding 36. It recomputes the collection's pending index.
        /// </summary>
        private static void ModelBase_Binding36_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)(Parameter)).ModelBase_Binding36_Calculate();
        }
        
        /// <summary>
        /// Changing handler. It looks up UserProfiles on each call and opens the apply phase on its
        /// _CurrentItemIndex.
        /// </summary>
        private static void ModelBase_Binding36_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, UserProfile> _UserProfiles = ((ModelBase)(Parameter)).UserProfiles;
            _UserProfiles._CurrentItemIndex.BeforeApplyNewValue(_UserProfiles);
        }
        
        /// <summary>
        /// Changed handler. It commits the collection's current index.
        /// </summary>
        private static void ModelBase_Binding36_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            BindableCollection<ModelBase, UserProfile> _UserProfiles = ((ModelBase)(Parameter)).UserProfiles;
            _UserProfiles._CurrentItemIndex.ApplyNewValue(_UserProfiles);
        }
        
        /// <summary>
        /// Detach side of binding 37, which feeds ContentTypes' current item into
        /// _MainModeMenu_SelectedItem. It follows the same pattern as binding 31 on a different
        /// collection.
        /// </summary>
        private void ModelBase_Binding37_DecrementDependencyCounter()
        {
            // Same 2→1 test as the other detach methods.
            if ((this.ModelBase_Binding37_DependencyCounter-- == 2))
            {
                BindableCollection<ModelBase, ContentType> _ContentTypes = this.ContentTypes;
                // The removals target ContentTypes._CurrentItem with the collection as owner and
                // then zero each stored handle.
                _ContentTypes._CurrentItem.RemoveCoercing(_ContentTypes, _ModelBase_Binding37_Parameter0_Coercing, this.ModelBase_Binding37_Parameter0_Coercing_CallbackHandle, this);
                this.ModelBase_Binding37_Parameter0_Coercing_CallbackHandle = 0;
                _ContentTypes._CurrentItem.RemoveChanging(_ContentTypes, _ModelBase_Binding37_Parameter0_Changing, this.ModelBase_Binding37_Parameter0_Changing_CallbackHandle, this);
                this.ModelBase_Binding37_Parameter0_Changing_CallbackHandle = 0;
                _ContentTypes._CurrentItem.RemoveChanged(_ContentTypes, _ModelBase_Binding37_Parameter0_Changed, this.ModelBase_Binding37_Parameter0_Changed_CallbackHandle, this);
                this.ModelBase_Binding37_Parameter0_Changed_CallbackHandle = 0;
                // A reference-type _MainModeMenu_SelectedItem is reset to its default so it no
                // longer holds the content type selected while the link was live.
                if (this._MainModeMenu_SelectedItem.IsReferenceType)
                {
                    this._MainModeMenu_SelectedItem.SetValue(this, this._MainModeMenu_SelectedItem.DefaultValue);
                }
            }
        }
        
        /// <summary>
        /// Attach side of binding 37. On the 1→2 step it hooks ContentTypes._CurrentItem and pushes
        /// the current content type into _MainModeMenu_SelectedItem at once.
        /// </summary>
        private void ModelBase_Binding37_IncrementDependencyCounter()
        {
            if ((++this.ModelBase_Binding37_DependencyCounter == 2))
            {
                BindableCollection<ModelBase, ContentType> _ContentTypes = this.ContentTypes;
                ModelBase_Binding37_Parameter0_Coercing_CallbackHandle = _ContentTypes._CurrentItem.AddCoercing(_ContentTypes, _ModelBase_Binding37_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding37_Parameter0_Changing_CallbackHandle = _ContentTypes._CurrentItem.AddChanging(_ContentTypes, _ModelBase_Binding37_Parameter0_Changing, this, false, CallbackAddPosition.Last);
                ModelBase_Binding37_Parameter0_Changed_CallbackHandle = _ContentTypes._CurrentItem.AddChanged(_ContentTypes, _ModelBase_Binding37_Parameter0_Changed, this, false, CallbackAddPosition.Last);
                // Initial copy followed by both apply phases, so the menu selection matches
                // without waiting for a change.
                this.ModelBase_Binding37_Calculate();
                this._MainModeMenu_SelectedItem.BeforeApplyNewValue(this);
                this._MainModeMenu_SelectedItem.ApplyNewValue(this);
            }
        }
        
        /// <summary>
        /// Takes ContentTypes' pending current item as _MainModeMenu_SelectedItem's pending value.
        /// </summary>
        private void ModelBase_Binding37_Calculate()
        {
            this._MainModeMenu_SelectedItem.SetNewValue(this, this.ContentTypes._CurrentItem.NewValue);
        }
        
        /// <summary>
        /// Coercing handler for binding 37. It recomputes the menu's pending selection.
        /// </summary>
        private static void ModelBase_Binding37_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)(Parameter)).ModelBase_Binding37_Calculate();
        }
        
        /// <summary>
        /// Changing handler. It opens the apply phase on _MainModeMenu_SelectedItem.
        /// </summary>
        private static void ModelBase_Binding37_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase Binding = ((ModelBase)(Parameter));
            Binding._MainModeMenu_SelectedItem.BeforeApplyNewValue(Binding);
        }
        
        /// <summary>
        /// Changed handler. It commits _MainModeMenu_SelectedItem.
        /// </summary>
        private static void ModelBase_Binding37_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ModelBase Binding = ((ModelBase)(Parameter));
            Binding._MainModeMenu_SelectedItem.ApplyNewValue(Binding);
        }
        
        /// <summary>
        /// Detach side of binding 38. It removes the callbacks registered on
        /// _MainModeMenu_SelectedItem, with this ModelBase as owner, and resets nothing.
        /// </summary>
        private void ModelBase_Binding38_DecrementDependencyCounter()
        {
            // Same 2→1 test as the other detach methods.
            if ((this.ModelBase_Binding38_DependencyCounter-- == 2))
            {
                ModelBase _ModelBase = this;
                // Each removal passes the handle stored for binding 38 and then sets it back to
                // zero.
                _ModelBase._MainModeMenu_SelectedItem.RemoveCoercing(_ModelBase, _ModelBase_Binding38_Parameter0_Coercing, this.ModelBase_Binding38_Parameter0_Coercing_CallbackHandle, this);
                this.ModelBase_Binding38_Parameter0_Coercing_CallbackHandle = 0;
                _ModelBase._MainModeMenu_SelectedItem.RemoveChanging(_ModelBase, _ModelBase_Binding38_Parameter0_Changing, this.ModelBase_Binding38_Parameter0_Changing_CallbackHandle, this);
                this.ModelBase_Binding38_Parameter0_Changing_CallbackHandle = 0;
                _ModelBase._MainModeMenu_SelectedItem.RemoveChanged(_ModelBase, _ModelBase_Binding38_Parameter0_Changed, this.ModelBase_Binding38_Parameter0_Changed_CallbackHandle, this);
                this.ModelBase_Binding38_Parameter0_Changed_CallbackHandle = 0;
            }
        }
    }
}
