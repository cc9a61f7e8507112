/*
 * Extends ModelBase with button handlers for the new-profile and edit-profile panels, plus
 * bindable property accessors for IsModified, UIThreadDispatcher, ThemeStringProviderFactory, EFX,
 * SelectedLanguage and SelectedLanguageIndex. The profile handlers first hide their panel, then
 * act through EFX.APOEndpoint: they copy, rename or switch user profiles, and then resync the
 * local profile selection. Each property reads and writes its value through a matching
 * BindablePropertyCore field. Each event's add and remove calls are forwarded to that same core,
 * so listeners attach to the core and not to this object. Most properties also expose their core
 * field by reference.
 */
namespace GALTAVIA {
    using TALLALIO;
using Brinenia.Framework;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Xml.Schema;
    using System.Xml.Serialization;
using Windows.Devices.Enumeration;

    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel {

        /// <summary>
        /// Hides the panel before checking anything, so the panel closes even when no endpoint is
        /// available and nothing is created. The endpoint calls run in order: copy, alias, switch.
        /// The copy reads EFX.UserProfile before SetUserProfile runs, so the source is the profile
        /// that was active when OK was clicked. The alias and the switch both use the freshly
        /// generated name, which must exist once the copy has finished.
        /// </summary>
        void ModelBase_NewProfileOk_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {

            NewProfile_IsVisible = false;
            if (EFX?.APOEndpoint != null) {
                var newProfileName = GetAvailableProfileName();
                EFX.APOEndpoint.CopyUserProfile(EFX.UserProfile, newProfileName);
                EFX.APOEndpoint.SetUserProfileAlias(newProfileName, NewProfileAlias_Text);
                EFX.APOEndpoint.SetUserProfile(newProfileName);
                // Re-selects the list entry whose Name equals EFX.UserProfile as read after the
                // switch. If no entry matches, FirstOrDefault yields null and CurrentItem is
                // cleared. The lookup searches _UserProfiles, whereas name generation checks
                // MainProfileMenu_ItemsSource.
                _UserProfiles.CurrentItem = _UserProfiles.FirstOrDefault(p => p.Name == EFX.UserProfile);
            }
        }

        /// <summary>
        /// Only hides the edit panel; no alias is sent, so whatever was typed is dropped.
        /// </summary>
        void ModelBase_EditProfileCancel_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {

            EditProfile_IsVisible = false;
        }

        /// <summary>
        /// The rename is sent only if the typed text differs from the current alias and is not
        /// empty. For example, alias "Music" with text "Music" makes no call, and text "" makes no
        /// call. Text "Games" calls SetUserProfileAlias(EditProfileName_ProfileName, "Games"). The
        /// target is EditProfileName_ProfileName, not EFX.UserProfile, so the renamed profile need
        /// not be the active one.
        /// </summary>
        void ModelBase_EditProfileOk_ClickTriggered(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason) {

            EditProfile_IsVisible = false;
            if (EditProfileName_Text != EditProfileName_ProfileAlias && EditProfileName_Text != "") {
                EFX.APOEndpoint.SetUserProfileAlias(EditProfileName_ProfileName, EditProfileName_Text);
            }
        }

        /// <summary>
        /// Returns the lowest-numbered "Profile{n}" (n starting at 1) whose name no item in
        /// MainProfileMenu_ItemsSource already has, using case-sensitive string equality. An empty
        /// source gives "Profile1". With Profile1 and Profile2 taken: Profile1 fails and becomes
        /// Profile2 (id 3), which fails and becomes Profile3 (id 4), which is free and is returned.
        /// Gaps are reused: if Profile1 and Profile3 exist, the result is Profile2.
        /// </summary>
        String GetAvailableProfileName() {

            // The first candidate is tried before the loop, so the counter starts at 2 to name the
            // next candidate.
            var NewProfileName = "Profile1";
            var id = 2;
            while (MainProfileMenu_ItemsSource.Any(p => p.Name == NewProfileName)) {
                NewProfileName = $"Profile{id}";
                id++;
            }
            return NewProfileName;
        }

        /// <summary>
        /// Returns a fresh, separate ModelBase. Because the method is virtual, a subclass must
        /// override it to get instances of its own type.
        /// </summary>
        public virtual IPropertyOwner CreateInstance() => new ModelBase();

        /// <summary>
        /// The getter returns the core's current Value. The setter passes this as owner to SetValue
        /// rather than writing a field, so any assignment goes through the core's own set logic.
        /// </summary>
        public Boolean IsModified {
            get => IsModifiedPropertyCore.Value;
            set => IsModifiedPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// All six IsModified events forward to IsModifiedPropertyCore and pass
        /// CallbackAddPosition.Last on add. Coercing, Changed and ListenerCountChanged go through
        /// Inner with the property descriptor, passing true on add and false on remove. Changing
        /// reverses these flags. Reset and Set call the core directly without the descriptor.
        /// Unlike the other properties here, these handlers type their first argument as
        /// IPropertyOwner rather than ModelBase.
        /// </summary>
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedCoercing { add => IsModifiedPropertyCore.Inner.AddCoercing(this, IsModifiedProperty, value, null, true, CallbackAddPosition.Last); remove => IsModifiedPropertyCore.Inner.RemoveCoercing(this, IsModifiedProperty, value, null, false); }

        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedChanging { add => IsModifiedPropertyCore.Inner.AddChanging(this, IsModifiedProperty, value, null, false, CallbackAddPosition.Last); remove => IsModifiedPropertyCore.Inner.RemoveChanging(this, IsModifiedProperty, value, null, true); }

        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedChanged { add => IsModifiedPropertyCore.Inner.AddChanged(this, IsModifiedProperty, value, null, true, CallbackAddPosition.Last); remove => IsModifiedPropertyCore.Inner.RemoveChanged(this, IsModifiedProperty, value, null, false); }

        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedReset { add => IsModifiedPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); remove => IsModifiedPropertyCore.RemoveReset(this, value, null); }

        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedSet { add => IsModifiedPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); remove => IsModifiedPropertyCore.RemoveSet(this, value, null); }

        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedListenerCountChanged { add => IsModifiedPropertyCore.Inner.AddListenerCountChanged(this, IsModifiedProperty, value, null, true, CallbackAddPosition.Last); remove => IsModifiedPropertyCore.Inner.RemoveListenerCountChanged(this, IsModifiedProperty, value, null, false); }
        /// <summary>
        /// Returns a reference to the IsModifiedPropertyCore field itself, so a caller works on, or
        /// can replace, the stored core rather than a copy. DebuggerBrowsable Never hides this
        /// duplicate view of IsModified from debugger variable windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public ref BindablePropertyCore<Boolean> _IsModified => ref IsModifiedPropertyCore;
        /// <summary>
        /// The dispatcher object is stored and swapped through its core like any other value; this
        /// accessor does no thread marshalling of its own.
        /// </summary>
        public IUIThreadDispatcher UIThreadDispatcher {
            get => UIThreadDispatcherPropertyCore.Value;
            set => UIThreadDispatcherPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// From here on, every event handler is typed with ModelBase as its first argument. The add
        /// and remove flag pattern matches the IsModified events: Changing is the only one with
        /// false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UIThreadDispatcherCoercing { add => UIThreadDispatcherPropertyCore.Inner.AddCoercing(this, UIThreadDispatcherProperty, value, null, true, CallbackAddPosition.Last); remove => UIThreadDispatcherPropertyCore.Inner.RemoveCoercing(this, UIThreadDispatcherProperty, value, null, false); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UIThreadDispatcherChanging { add => UIThreadDispatcherPropertyCore.Inner.AddChanging(this, UIThreadDispatcherProperty, value, null, false, CallbackAddPosition.Last); remove => UIThreadDispatcherPropertyCore.Inner.RemoveChanging(this, UIThreadDispatcherProperty, value, null, true); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UIThreadDispatcherChanged { add => UIThreadDispatcherPropertyCore.Inner.AddChanged(this, UIThreadDispatcherProperty, value, null, true, CallbackAddPosition.Last); remove => UIThreadDispatcherPropertyCore.Inner.RemoveChanged(this, UIThreadDispatcherProperty, value, null, false); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UIThreadDispatcherReset { add => UIThreadDispatcherPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); remove => UIThreadDispatcherPropertyCore.RemoveReset(this, value, null); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UIThreadDispatcherSet { add => UIThreadDispatcherPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); remove => UIThreadDispatcherPropertyCore.RemoveSet(this, value, null); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> UIThreadDispatcherListenerCountChanged { add => UIThreadDispatcherPropertyCore.Inner.AddListenerCountChanged(this, UIThreadDispatcherProperty, value, null, true, CallbackAddPosition.Last); remove => UIThreadDispatcherPropertyCore.Inner.RemoveListenerCountChanged(this, UIThreadDispatcherProperty, value, null, false); }
        /// <summary>
        /// Gives the caller by-reference access to the dispatcher's core field, on the same terms
        /// as _IsModified.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public ref BindablePropertyCore<IUIThreadDispatcher> _UIThreadDispatcher => ref UIThreadDispatcherPropertyCore;
        /// <summary>
        /// Holds a string provider factory behind a bindable core. Reads return the core's Value,
        /// and writes go through SetValue with this as owner.
        /// </summary>
        public IStringProviderFactory ThemeStringProviderFactory {
            get => ThemeStringProviderFactoryPropertyCore.Value;
            set => ThemeStringProviderFactoryPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// The Coercing, Changing, Changed and ListenerCountChanged subscriptions pass
        /// ThemeStringProviderFactoryProperty to the Inner core, so handlers are registered against
        /// that property descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ThemeStringProviderFactoryCoercing { add => ThemeStringProviderFactoryPropertyCore.Inner.AddCoercing(this, ThemeStringProviderFactoryProperty, value, null, true, CallbackAddPosition.Last); remove => ThemeStringProviderFactoryPropertyCore.Inner.RemoveCoercing(this, ThemeStringProviderFactoryProperty, value, null, false); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ThemeStringProviderFactoryChanging { add => ThemeStringProviderFactoryPropertyCore.Inner.AddChanging(this, ThemeStringProviderFactoryProperty, value, null, false, CallbackAddPosition.Last); remove => ThemeStringProviderFactoryPropertyCore.Inner.RemoveChanging(this, ThemeStringProviderFactoryProperty, value, null, true); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ThemeStringProviderFactoryChanged { add => ThemeStringProviderFactoryPropertyCore.Inner.AddChanged(this, ThemeStringProviderFactoryProperty, value, null, true, CallbackAddPosition.Last); remove => ThemeStringProviderFactoryPropertyCore.Inner.RemoveChanged(this, ThemeStringProviderFactoryProperty, value, null, false); }

        /// <summary>
        /// Reset and Set subscriptions bypass Inner and the descriptor and go straight to the core,
        /// as they do for every property in this class.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ThemeStringProviderFactoryReset { add => ThemeStringProviderFactoryPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); remove => ThemeStringProviderFactoryPropertyCore.RemoveReset(this, value, null); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ThemeStringProviderFactorySet { add => ThemeStringProviderFactoryPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); remove => ThemeStringProviderFactoryPropertyCore.RemoveSet(this, value, null); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ThemeStringProviderFactoryListenerCountChanged { add => ThemeStringProviderFactoryPropertyCore.Inner.AddListenerCountChanged(this, ThemeStringProviderFactoryProperty, value, null, true, CallbackAddPosition.Last); remove => ThemeStringProviderFactoryPropertyCore.Inner.RemoveListenerCountChanged(this, ThemeStringProviderFactoryProperty, value, null, false); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public ref BindablePropertyCore<IStringProviderFactory> _ThemeStringProviderFactory => ref ThemeStringProviderFactoryPropertyCore;
        /// <summary>
        /// The profile handlers above reach the endpoint and the active profile name through this
        /// property. A null EFX is tolerated only by the new-profile handler's null-conditional
        /// check.
        /// </summary>
        public TALLALIO.ViewModel EFX {
            get => EFXPropertyCore.Value;
            set => EFXPropertyCore.SetValue(this, value);
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFXCoercing { add => EFXPropertyCore.Inner.AddCoercing(this, EFXProperty, value, null, true, CallbackAddPosition.Last); remove => EFXPropertyCore.Inner.RemoveCoercing(this, EFXProperty, value, null, false); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFXChanging { add => EFXPropertyCore.Inner.AddChanging(this, EFXProperty, value, null, false, CallbackAddPosition.Last); remove => EFXPropertyCore.Inner.RemoveChanging(this, EFXProperty, value, null, true); }

        /// <summary>
        /// Changed listeners on EFX are appended last, after any handlers already registered on the
        /// core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFXChanged { add => EFXPropertyCore.Inner.AddChanged(this, EFXProperty, value, null, true, CallbackAddPosition.Last); remove => EFXPropertyCore.Inner.RemoveChanged(this, EFXProperty, value, null, false); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFXReset { add => EFXPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); remove => EFXPropertyCore.RemoveReset(this, value, null); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFXSet { add => EFXPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); remove => EFXPropertyCore.RemoveSet(this, value, null); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EFXListenerCountChanged { add => EFXPropertyCore.Inner.AddListenerCountChanged(this, EFXProperty, value, null, true, CallbackAddPosition.Last); remove => EFXPropertyCore.Inner.RemoveListenerCountChanged(this, EFXProperty, value, null, false); }
        /// <summary>
        /// By-reference access to the EFX core field; replacing the field through this reference
        /// replaces the core that the property and its events use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public ref BindablePropertyCore<TALLALIO.ViewModel> _EFX => ref EFXPropertyCore;
        /// <summary>
        /// Stored independently of SelectedLanguageIndex; the accessors here do not keep the two
        /// values in step.
        /// </summary>
        public String SelectedLanguage {
            get => SelectedLanguagePropertyCore.Value;
            set => SelectedLanguagePropertyCore.SetValue(this, value);
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageCoercing { add => SelectedLanguagePropertyCore.Inner.AddCoercing(this, SelectedLanguageProperty, value, null, true, CallbackAddPosition.Last); remove => SelectedLanguagePropertyCore.Inner.RemoveCoercing(this, SelectedLanguageProperty, value, null, false); }

        /// <summary>
        /// As for the other properties, Changing subscribes with false and unsubscribes with true,
        /// the reverse of Coercing and Changed.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageChanging { add => SelectedLanguagePropertyCore.Inner.AddChanging(this, SelectedLanguageProperty, value, null, false, CallbackAddPosition.Last); remove => SelectedLanguagePropertyCore.Inner.RemoveChanging(this, SelectedLanguageProperty, value, null, true); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageChanged { add => SelectedLanguagePropertyCore.Inner.AddChanged(this, SelectedLanguageProperty, value, null, true, CallbackAddPosition.Last); remove => SelectedLanguagePropertyCore.Inner.RemoveChanged(this, SelectedLanguageProperty, value, null, false); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageReset { add => SelectedLanguagePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); remove => SelectedLanguagePropertyCore.RemoveReset(this, value, null); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageSet { add => SelectedLanguagePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); remove => SelectedLanguagePropertyCore.RemoveSet(this, value, null); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageListenerCountChanged { add => SelectedLanguagePropertyCore.Inner.AddListenerCountChanged(this, SelectedLanguageProperty, value, null, true, CallbackAddPosition.Last); remove => SelectedLanguagePropertyCore.Inner.RemoveListenerCountChanged(this, SelectedLanguageProperty, value, null, false); }
        /// <summary>
        /// By-reference access to the SelectedLanguage core field, hidden from debugger views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public ref BindablePropertyCore<String> _SelectedLanguage => ref SelectedLanguagePropertyCore;
        /// <summary>
        /// Integer companion to SelectedLanguage, held in its own core. Unlike the five properties
        /// above, it has no ref accessor, so the core field is reached only by name.
        /// </summary>
        public Int32 SelectedLanguageIndex {
            get => SelectedLanguageIndexPropertyCore.Value;
            set => SelectedLanguageIndexPropertyCore.SetValue(this, value);
        }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageIndexCoercing { add => SelectedLanguageIndexPropertyCore.Inner.AddCoercing(this, SelectedLanguageIndexProperty, value, null, true, CallbackAddPosition.Last); remove => SelectedLanguageIndexPropertyCore.Inner.RemoveCoercing(this, SelectedLanguageIndexProperty, value, null, false); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageIndexChanging { add => SelectedLanguageIndexPropertyCore.Inner.AddChanging(this, SelectedLanguageIndexProperty, value, null, false, CallbackAddPosition.Last); remove => SelectedLanguageIndexPropertyCore.Inner.RemoveChanging(this, SelectedLanguageIndexProperty, value, null, true); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageIndexChanged { add => SelectedLanguageIndexPropertyCore.Inner.AddChanged(this, SelectedLanguageIndexProperty, value, null, true, CallbackAddPosition.Last); remove => SelectedLanguageIndexPropertyCore.Inner.RemoveChanged(this, SelectedLanguageIndexProperty, value, null, false); }

        /// <summary>
        /// Reset and Set for the index are registered directly on its core, with no property
        /// descriptor passed.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageIndexReset { add => SelectedLanguageIndexPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); remove => SelectedLanguageIndexPropertyCore.RemoveReset(this, value, null); }

        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageIndexSet { add => SelectedLanguageIndexPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); remove => SelectedLanguageIndexPropertyCore.RemoveSet(this, value, null); }

        /// <summary>
        /// ListenerCountChanged subscribes through Inner with the descriptor: true on add, false on
        /// remove, and the handler is appended last like the rest.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> SelectedLanguageIndexListenerCountChanged { add => SelectedLanguageIndexPropertyCore.Inner.AddListenerCountChanged(this, SelectedLanguageIndexProperty, value, null, true, CallbackAddPosition.Last); remove => SelectedLanguageIndexPropertyCore.Inner.RemoveListenerCountChanged(this, SelectedLanguageIndexProperty, value, null, false); }
    }
}
