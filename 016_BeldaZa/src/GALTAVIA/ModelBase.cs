/*
 * Holds the main application's bindable state and connects it to the audio devices and controller
 * input. Each feature is a private BindablePropertyCore or BindableCollection paired with a public
 * accessor resolved for this instance, and many values are computed from other properties of the
 * model by DefaultGetter lambdas: language, endpoint presence, dialog visibility and button
 * enablement. SetupAudio enumerates volumes and starts two device watchers whose events refresh
 * the default render and capture ids; a PropertyChanged handler then selects the matching output
 * and input device info. SetupAllViewModels builds the EQ and user-parameter view models from
 * ContentTypes, applies the current profile's parameters and picks endpoints and devices by
 * default id. SynchronizeControllerInput prepares direct input and copies its idle and key
 * providers into the model.
 */
using System.Linq;
using Brinenia.Framework;
using TALLALIO;
using System.Threading;

namespace GALTAVIA
{
    /// <summary>
    /// THIS IS THE PRIMARY MODEL FOR THE MAIN APPLICATION
    /// </summary>
    [Bindable,ViewBinding]
    [Brinenia.Framework.IsAssignableFrom(typeof(Brinenia.Framework.IPropertyOwner), typeof(IModelBase), false)]
    internal partial class ModelBase : Brinenia.Framework.IPropertyOwner, System.ComponentModel.INotifyPropertyChanged, System.Xml.Serialization.IXmlSerializable, IModelBase, TALLALIO.IViewModel
    {
        private const string PKEY_AudioEndpoint_Supports_EventDriven_Mode = "{1da5d803-d492-4edd-8c23-e0c0ffee7f0e} 7";

        /// <summary>
        /// Created and started in SetupAudio, one per direction, and kept in these fields for the
        /// model's lifetime. The render watcher refreshes DefaultAudioRenderId; the capture watcher
        /// below refreshes DefaultAudioCaptureId.
        /// </summary>
        private Windows.Devices.Enumeration.DeviceWatcher AudioRenderWatcher;
        private Windows.Devices.Enumeration.DeviceWatcher AudioCaptureWatcher;

        #region Properties

        private BindablePropertyCore<bool> IsModifiedPropertyCore = new() { Name = "IsModified" };
        public BindableProperty<bool> IsModified { get { return IsModifiedPropertyKey.GetProperty(this); } }

        /// <summary>
        /// Built by a constructor lambda instead of a fixed default, so the dispatcher wraps
        /// whatever M.Initializer.Dispatcher holds when the property is first built for this model.
        /// </summary>
        private BindablePropertyCore<IUIThreadDispatcher> UIThreadDispatcherPropertyCore = new() { PropertyConstructor = M =>  new RelayUIThreadDispatcher(M.Initializer.Dispatcher)  };
        public BindableProperty<IUIThreadDispatcher> UIThreadDispatcherProperty { get { return UIThreadDispatcherPropertyKey.GetProperty(this); } }

        /// <summary>
        /// The factory comes from the first handler of the model's resource dictionary. The "Theme"
        /// dictionaries are added before it is returned, so callers receive a factory that already
        /// carries the theme strings.
        /// </summary>
        private BindablePropertyCore<IStringProviderFactory> ThemeStringProviderFactoryPropertyCore = new()
        {
            PropertyConstructor = M =>
            {
                var Result = M.ResourceDictionary.FirstHandler.BindableFactory();
                Result.ResourceDictionary.AddDictionariesFrom("Theme");
                return Result;
            }
        };
        public BindableProperty<IStringProviderFactory> ThemeStringProviderFactoryProperty { get { return ThemeStringProviderFactoryPropertyKey.GetProperty(this); } }

        private BindableCollection<ModelBase, EQViewModel> __EQViewModels;
        public BindableCollection<ModelBase, EQViewModel> EQViewModels { get { return __EQViewModels; } }
        private BindableCollection<ModelBase, UserParamViewModel> __UserParamViewModels;
        public BindableCollection<ModelBase, UserParamViewModel> UserParamViewModels { get { return __UserParamViewModels; } }
        /// <summary>
        /// NotifyContainerChange is set only on this core. The selected effect is tracked alongside
        /// the EFXs collection declared next.
        /// </summary>
        private BindablePropertyCore<ViewModel> EFXPropertyCore = new() { NotifyContainerChange = true };
        private BindableCollection<ModelBase, ViewModel> __EFXs;
        public BindableCollection<ModelBase, ViewModel> EFXs { get { return __EFXs; } }
        public BindableProperty<ViewModel> EFXProperty { get { return EFXPropertyKey.GetProperty(this); } }

        /// <summary>
        /// Uses the first two characters of the settings language, upper-cased, and falls back to
        /// "EN@Latn" when no language is stored. Worked cases: no setting gives "EN@Latn", which
        /// yields "EN"; "fr-FR" yields "FR". A stored value shorter than two characters would make
        /// Substring throw.
        /// </summary>
        private BindablePropertyCore<string> SelectedLanguagePropertyCore = new() { DefaultGetter = M => { return (M.Settings.Language.Ref() ?? "EN@Latn").Substring(0, 2).ToUpper(); } };
        public BindableProperty<string> SelectedLanguageProperty { get { return SelectedLanguagePropertyKey.GetProperty(this); } }
        /// <summary>
        /// Registers a "Select" sub-object change handler on DevelopmentLanguages and
        /// SelectedLanguage, then returns the position of SelectedLanguage in DevelopmentLanguages.
        /// A language that is not in the list gives IndexOf -1, which IfLt turns into 0. Example:
        /// list ["EN","DE"] with "FR" selected gives 0, and with "DE" selected gives 1.
        /// </summary>
        private BindablePropertyCore<int> SelectedLanguageIndexPropertyCore = new() { DefaultGetter = M=> { "Select".SubobjectChangeHandler(M, M.DevelopmentLanguages, M.SelectedLanguage); return (M.DevelopmentLanguages.IndexOf(M.SelectedLanguage.Ref())).IfLt(0, () => 0); } };
        public BindableProperty<int> SelectedLanguageIndexProperty { get { return SelectedLanguageIndexPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> IsLoadedPropertyCore = new();
        public BindableProperty<bool> IsLoadedProperty { get { return IsLoadedPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> AlwaysTruePropertyCore = new() { DefaultGetter = M => { return true; } };
        public BindableProperty<bool> AlwaysTrueProperty { get { return AlwaysTruePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> AlwaysFalsePropertyCore = new() { DefaultGetter = M => { return false; } };
        public BindableProperty<bool> AlwaysFalseProperty { get { return AlwaysFalsePropertyKey.GetProperty(this); } }
        /// <summary>
        /// Derived from SelectedLanguage, so it follows the two-letter code computed above rather
        /// than the raw settings value.
        /// </summary>
        private BindablePropertyCore<bool> IsRightToLeftLanguagePropertyCore = new() { DefaultGetter = M => { return M.SelectedLanguage.Ref().LanguageUsesRightToLeft(); } };
        public BindableProperty<bool> IsRightToLeftLanguageProperty { get { return IsRightToLeftLanguagePropertyKey.GetProperty(this); } }
        /// <summary>
        /// The inverse of IsRightToLeftLanguage, for bindings that need the positive left-to-right
        /// flag.
        /// </summary>
        private BindablePropertyCore<bool> IsLeftToRightLanguagePropertyCore = new() { DefaultGetter = M => { return M.IsRightToLeftLanguage.Ref().IsNot(true); } };
        public BindableProperty<bool> IsLeftToRightLanguageProperty { get { return IsLeftToRightLanguagePropertyKey.GetProperty(this); } }

        /// <summary>
        /// Neither default-id core has an initializer. Their values come from the watcher handlers
        /// in SetupAudio, which read the platform's default Communications-role device id.
        /// </summary>
        private BindablePropertyCore<string> DefaultAudioRenderIdPropertyCore;
        public BindableProperty<string> DefaultAudioRenderIdProperty { get { return DefaultAudioRenderIdPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<string> DefaultAudioCaptureIdPropertyCore;
        public BindableProperty<string> DefaultAudioCaptureIdProperty { get { return DefaultAudioCaptureIdPropertyKey.GetProperty(this); } }
        private BindableCollection<ModelBase, Windows.Devices.Enumeration.DeviceInformation> __CaptureDeviceInformations;
        public BindableCollection<ModelBase, Windows.Devices.Enumeration.DeviceInformation> CaptureDeviceInformations { get { return __CaptureDeviceInformations; } }
        private BindableCollection<ModelBase, Windows.Devices.Enumeration.DeviceInformation> __RenderDeviceInformations;
        public BindableCollection<ModelBase, Windows.Devices.Enumeration.DeviceInformation> RenderDeviceInformations { get { return __RenderDeviceInformations; } }
        private BindableCollection<ModelBase, InputDeviceInfo> __InputMediaDeviceInfos;
        public BindableCollection<ModelBase, InputDeviceInfo> InputMediaDeviceInfos { get { return __InputMediaDeviceInfos; } }
        /// <summary>
        /// Holds the selected capture device. SetupAllViewModels sets it, and so does the
        /// PropertyChanged handler in SetupAudio whenever DefaultAudioCaptureId changes.
        /// </summary>
        private BindablePropertyCore<InputDeviceInfo> InputMediaDeviceInfoPropertyCore = new();
        public BindableProperty<InputDeviceInfo> InputMediaDeviceInfoProperty { get { return InputMediaDeviceInfoPropertyKey.GetProperty(this); } }
        private BindableCollection<ModelBase, OutputDeviceInfo> __OutputMediaDeviceInfos;
        public BindableCollection<ModelBase, OutputDeviceInfo> OutputMediaDeviceInfos { get { return __OutputMediaDeviceInfos; } }
        /// <summary>
        /// The render counterpart of InputMediaDeviceInfo, selected by DefaultAudioRenderId in the
        /// same two places.
        /// </summary>
        private BindablePropertyCore<OutputDeviceInfo> OutputMediaDeviceInfoPropertyCore  = new();
        public BindableProperty<OutputDeviceInfo> OutputMediaDeviceInfoProperty { get { return OutputMediaDeviceInfoPropertyKey.GetProperty(this); } }
        private BindableCollection<ModelBase, EndpointInfo> __EndpointInfos;
        public BindableCollection<ModelBase, EndpointInfo> EndpointInfos { get { return __EndpointInfos; } }
        private BindablePropertyCore<EndpointInfo> InputEndpointInfoPropertyCore = new();
        public BindableProperty<EndpointInfo> InputEndpointInfoProperty { get { return InputEndpointInfoPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<EndpointInfo> OutputEndpointInfoPropertyCore = new();
        public BindableProperty<EndpointInfo> OutputEndpointInfoProperty { get { return OutputEndpointInfoPropertyKey.GetProperty(this); } }
        /// <summary>
        /// The ear-calibration flags below are constants from their getters: four report true and
        /// EndpointDoesntHaveEarCal reports false. They do not consult any device.
        /// </summary>
        private BindablePropertyCore<bool> EFX_SystemHasEarCalPropertyCore = new() { DefaultGetter = M => true };
        public BindableProperty<bool> EFX_SystemHasEarCalProperty { get { return EFX_SystemHasEarCalPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> EFX_EndpointHasEarCalPropertyCore = new() { DefaultGetter = M => true };
        public BindableProperty<bool> EFX_EndpointHasEarCalProperty { get { return EFX_EndpointHasEarCalPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> SystemHasEarCalPropertyCore = new() { DefaultGetter = M => true };
        public BindableProperty<bool> SystemHasEarCalProperty { get { return SystemHasEarCalPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> EndpointHasEarCalPropertyCore = new() { DefaultGetter = M => true };
        public BindableProperty<bool> EndpointHasEarCalProperty { get { return EndpointHasEarCalPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> EndpointDoesntHaveEarCalPropertyCore = new() { DefaultGetter = M => false };
        public BindableProperty<bool> EndpointDoesntHaveEarCalProperty { get { return EndpointDoesntHaveEarCalPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<string> DetectedContentTypePropertyCore = new() { DefaultValue = "" };
        public BindableProperty<string> DetectedContentTypeProperty { get { return DetectedContentTypePropertyKey.GetProperty(this); } }

        /// <summary>
        /// These four flags are null checks on the selected endpoint and device infos. They let
        /// bindings test presence without handling null themselves.
        /// </summary>
        private BindablePropertyCore<bool> HasInputEndpointInfoPropertyCore = new() { DefaultGetter = M => M.InputEndpointInfo.Ref() != null };
        public BindableProperty<bool> HasInputEndpointInfoProperty { get { return HasInputEndpointInfoPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> HasOutputEndpointInfoPropertyCore = new() { DefaultGetter = M => M.OutputEndpointInfo.Ref() != null };
        public BindableProperty<bool> HasOutputEndpointInfoProperty { get { return HasOutputEndpointInfoPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> HasInputDeviceInfoPropertyCore = new() { DefaultGetter = M => M.InputMediaDeviceInfo.Ref() != null };
        public BindableProperty<bool> HasInputDeviceInfoProperty { get { return HasInputDeviceInfoPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> HasOutputDeviceInfoPropertyCore = new() { DefaultGetter = M => M.OutputMediaDeviceInfo.Ref() != null };
        public BindableProperty<bool> HasOutputDeviceInfoProperty { get { return HasOutputDeviceInfoPropertyKey.GetProperty(this); } }


        /// <summary>
        /// True when either the input or the output endpoint info is present. Example: input
        /// present and output null gives true; both null gives false.
        /// </summary>
        private BindablePropertyCore<bool> IsEndpointSupportedPropertyCore = new() { DefaultGetter = M => M.HasInputEndpointInfo.Ref().Or(M.HasOutputEndpointInfo) };
        public BindableProperty<bool> IsEndpointSupportedProperty { get { return IsEndpointSupportedPropertyKey.GetProperty(this); } }
        private BindableCollection<ModelBase, ContentType> __ContentTypes;
        public BindableCollection<ModelBase, ContentType> ContentTypes { get { return __ContentTypes; } }
        /// <summary>
        /// AllowNullValues lets these two providers stay null when the direct-input manager
        /// supplies none. SynchronizeControllerInputMethod checks IdleProvider for null before it
        /// touches vibrations.
        /// </summary>
        private BindablePropertyCore<IIdleProvider?> IdleProviderPropertyCore = new() { PropertyCoreOptions = Brinenia.Framework.BindablePropertyCoreOptions.AllowNullValues };
        public BindableProperty<IIdleProvider?> IdleProviderProperty { get { return IdleProviderPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<IKeyInputProvider?> KeyInputProviderPropertyCore = new() { PropertyCoreOptions = Brinenia.Framework.BindablePropertyCoreOptions.AllowNullValues };
        public BindableProperty<IKeyInputProvider?> KeyInputProviderProperty { get { return KeyInputProviderPropertyKey.GetProperty(this); } }
        /// <summary>
        /// Also nullable. SetupAllViewModels assigns it from EndpointInfos without any fallback, so
        /// it stays null when no endpoint matches the default render id.
        /// </summary>
        private BindablePropertyCore<EndpointInfo?> CurrentEndpointInfoPropertyCore = new() { PropertyCoreOptions = Brinenia.Framework.BindablePropertyCoreOptions.AllowNullValues };
        public BindableProperty<EndpointInfo?> CurrentEndpointInfoProperty { get { return CurrentEndpointInfoPropertyKey.GetProperty(this); } }
        
        /// <summary>
        /// Declared abstract through AbstractPropertyMember, so no default value or getter is given
        /// here.
        /// </summary>
        private BindablePropertyCore<IStringProvider> StringProviderPropertyCore = new() { AbstractPropertyMember = true };
        public BindableProperty<IStringProvider> StringProviderProperty { get { return StringProviderPropertyKey.GetProperty(this); } }

        /// <summary>
        /// NotifyPropertyChanges is set on the input and output menu selections but not on the mode
        /// or profile menu selections.
        /// </summary>
        private BindablePropertyCore<InputDeviceInfo> MainInputMenu_SelectedItemPropertyCore = new() { NotifyPropertyChanges = true };
        public BindableProperty<InputDeviceInfo> MainInputMenu_SelectedItemProperty { get { return MainInputMenu_SelectedItemPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<IBindableCollectionT<InputDeviceInfo>> MainInputMenu_ItemsSourcePropertyCore = new();
        public BindableProperty<IBindableCollectionT<InputDeviceInfo>> MainInputMenu_ItemsSourceProperty { get { return MainInputMenu_ItemsSourcePropertyKey.GetProperty(this); } }
        /// <summary>
        /// -1 is the starting index for every menu selection in this model, used before any item is
        /// chosen.
        /// </summary>
        private BindablePropertyCore<int> MainInputMenu_SelectedIndexPropertyCore = new(){ DefaultValue = -1 };
        public BindableProperty<int> MainInputMenu_SelectedIndexProperty { get { return MainInputMenu_SelectedIndexPropertyKey.GetProperty(this); } }

        private BindablePropertyCore<OutputDeviceInfo> MainOutputMenu_SelectedItemPropertyCore = new() { NotifyPropertyChanges = true };
        public BindableProperty<OutputDeviceInfo> MainOutputMenu_SelectedItemProperty { get { return MainOutputMenu_SelectedItemPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<IBindableCollectionT<OutputDeviceInfo>> MainOutputMenu_ItemsSourcePropertyCore = new();
        public BindableProperty<IBindableCollectionT<OutputDeviceInfo>> MainOutputMenu_ItemsSourceProperty { get { return MainOutputMenu_ItemsSourcePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<int> MainOutputMenu_SelectedIndexPropertyCore = new() { DefaultValue = -1 };
        public BindableProperty<int> MainOutputMenu_SelectedIndexProperty { get { return MainOutputMenu_SelectedIndexPropertyKey.GetProperty(this); } }

        private BindablePropertyCore<UserProfile> UserProfilePropertyCore = new();
        public BindableProperty<UserProfile> UserProfileProperty { get { return UserProfilePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<string> UserProfileNamePropertyCore = new();
        public BindableProperty<string> UserProfileNameProperty { get { return UserProfileNamePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<int> UserProfileIndexPropertyCore = new();
        public BindableProperty<int> UserProfileIndexProperty { get { return UserProfileIndexPropertyKey.GetProperty(this); } }
        private BindableCollection<ModelBase, UserProfile> __UserProfiles;
        public BindableCollection<ModelBase, UserProfile> UserProfiles { get { return __UserProfiles; } }
        private BindablePropertyCore<IBindableCollectionT<ContentType>> MainModeMenu_ItemsSourcePropertyCore = new();
        public BindableProperty<IBindableCollectionT<ContentType>> MainModeMenu_ItemsSourceProperty { get { return MainModeMenu_ItemsSourcePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<ContentType> MainModeMenu_SelectedItemPropertyCore = new();
        public BindableProperty<ContentType> MainModeMenu_SelectedItemProperty { get { return MainModeMenu_SelectedItemPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<int> MainModeMenu_SelectedIndexPropertyCore = new() { DefaultValue = -1 };
        public BindableProperty<int> MainModeMenu_SelectedIndexProperty { get { return MainModeMenu_SelectedIndexPropertyKey.GetProperty(this); } }


        private BindablePropertyCore<IBindableCollectionT<UserProfile>> MainProfileMenu_ItemsSourcePropertyCore = new();
        public BindableProperty<IBindableCollectionT<UserProfile>> MainProfileMenu_ItemsSourceProperty { get { return MainProfileMenu_ItemsSourcePropertyKey.GetProperty(this); } }

        private BindablePropertyCore<int> MainProfileMenu_SelectedIndexPropertyCore = new() { DefaultValue = -1 };
        public BindableProperty<int> MainProfileMenu_SelectedIndexProperty { get { return MainProfileMenu_SelectedIndexPropertyKey.GetProperty(this); } }

        private BindablePropertyCore<UserProfile> MainProfileMenu_SelectedItemPropertyCore = new();
        public BindableProperty<UserProfile> MainProfileMenu_SelectedItemProperty { get { return MainProfileMenu_SelectedItemPropertyKey.GetProperty(this); } }

        #endregion
        #region Events

        /// <summary>
        /// The click and event entries in this region are plain bool or object cores with no
        /// defaults. They serve as bindable event slots rather than derived values.
        /// </summary>
        private BindablePropertyCore<bool> MessagePopupCloseButton_ClickPropertyCore = new();
        public BindableProperty<bool> MessagePopupCloseButton_ClickProperty { get { return MessagePopupCloseButton_ClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> MessagePopup_IsVisiblePropertyCore = new();
        public BindableProperty<bool> MessagePopup_IsVisibleProperty { get { return MessagePopup_IsVisiblePropertyKey.GetProperty(this); } }
        /// <summary>
        /// The value is the name of the popup-visibility property itself, available to bindings
        /// that need to refer to it by name.
        /// </summary>
        private BindablePropertyCore<string> MessagePopup_IsVisibleNamePropertyCore = new() { DefaultValue = "MessagePopup_IsVisible" };
        public BindableProperty<string> MessagePopup_IsVisibleNameProperty { get { return MessagePopup_IsVisibleNamePropertyKey.GetProperty(this); } }

        private BindablePropertyCore<bool> About_ClickPropertyCore = new();
        public BindableProperty<bool> About_ClickProperty { get { return About_ClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> MainProfileMenu_ItemClickPropertyCore = new();
        public BindableProperty<bool> MainProfileMenu_ItemClickProperty { get { return MainProfileMenu_ItemClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> MainProfileMenu_AddItemClickPropertyCore = new();
        public BindableProperty<bool> MainProfileMenu_AddItemClickProperty { get { return MainProfileMenu_AddItemClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<object> MainProfileMenu_EditItemClickPropertyCore = new();
        public BindableProperty<object> MainProfileMenu_EditItemClickProperty { get { return MainProfileMenu_EditItemClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> MainProfileMenu_EditItemClick2PropertyCore = new();
        public BindableProperty<bool> MainProfileMenu_EditItemClick2Property { get { return MainProfileMenu_EditItemClick2PropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> ResetProfile_ClickPropertyCore = new();
        public BindableProperty<bool> ResetProfile_ClickProperty { get { return ResetProfile_ClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> ResetAll_ClickPropertyCore = new();
        public BindableProperty<bool> ResetAll_ClickProperty { get { return ResetAll_ClickPropertyKey.GetProperty(this); } }
        #endregion
        #region Visibility
        private BindablePropertyCore<bool> About_IsVisiblePropertyCore = new() { DefaultValue = false };
        public BindableProperty<bool> About_IsVisibleProperty { get { return About_IsVisiblePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> NewProfile_IsVisiblePropertyCore = new() { DefaultValue = false };
        public BindableProperty<bool> NewProfile_IsVisibleProperty { get { return NewProfile_IsVisiblePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> EditProfile_IsVisiblePropertyCore = new() { DefaultValue = false };
        public BindableProperty<bool> EditProfile_IsVisibleProperty { get { return EditProfile_IsVisiblePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> DeleteProfile_IsVisiblePropertyCore = new() { DefaultValue = false };
        public BindableProperty<bool> DeleteProfile_IsVisibleProperty { get { return DeleteProfile_IsVisiblePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> ResetProfile_IsVisiblePropertyCore = new() { DefaultValue = false };
        public BindableProperty<bool> ResetProfile_IsVisibleProperty { get { return ResetProfile_IsVisiblePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> ResetAll_IsVisiblePropertyCore = new() { DefaultValue = false };
        public BindableProperty<bool> ResetAll_IsVisibleProperty { get { return ResetAll_IsVisiblePropertyKey.GetProperty(this); } }
        /// <summary>
        /// True only while none of the five profile and reset dialogs and the message popup is
        /// visible. The six flags are ORed and then negated. Example: NewProfile_IsVisible true and
        /// the rest false gives true from the Or chain, so the result is false. About_IsVisible is
        /// not part of the chain.
        /// </summary>
        private BindablePropertyCore<bool> MainControls_IsResponsivePropertyCore = new() { DefaultGetter = M => (M.ResetAll_IsVisible.Ref().Or(M.ResetProfile_IsVisible).Or(M.DeleteProfile_IsVisible).Or(M.EditProfile_IsVisible).Or(M.NewProfile_IsVisible).Or(M.MessagePopup_IsVisible)).Not() };
        public BindableProperty<bool> MainControls_IsResponsiveProperty { get { return MainControls_IsResponsivePropertyKey.GetProperty(this); } }
        /// <summary>
        /// Each dialog's responsiveness mirrors its own visibility flag.
        /// </summary>
        private BindablePropertyCore<bool> About_IsResponsivePropertyCore = new() { DefaultGetter = M => M.About_IsVisible, };
        public BindableProperty<bool> About_IsResponsiveProperty { get { return About_IsResponsivePropertyKey.GetProperty(this); } }
        /// <summary>
        /// Besides mirroring visibility, registers a sub-object change target keyed
        /// "NewProfileAlias_Text" that maps through N.Supplier.
        /// </summary>
        private BindablePropertyCore<bool> NewProfile_IsResponsivePropertyCore = new() { DefaultGetter = M => M.NewProfile_IsVisible, SubobjectChangedTargets = { { "NewProfileAlias_Text", (N=>N.Supplier.NewProfileAlias_Name) } } };
        public BindableProperty<bool> NewProfile_IsResponsiveProperty { get { return NewProfile_IsResponsivePropertyKey.GetProperty(this); } }
        /// <summary>
        /// The edit dialog registers a change target keyed "EditProfileName_ProfileAlias" in the
        /// same way, mapped through N.Supplier.EditProfileName_Text.
        /// </summary>
        private BindablePropertyCore<bool> EditProfile_IsResponsivePropertyCore = new() { DefaultGetter = M => M.EditProfile_IsVisible, SubobjectChangedTargets = { { "EditProfileName_ProfileAlias", N => N.Supplier.EditProfileName_Text } } };
        public BindableProperty<bool> EditProfile_IsResponsiveProperty { get { return EditProfile_IsResponsivePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> DeleteProfile_IsResponsivePropertyCore = new() { DefaultGetter = M => M.DeleteProfile_IsVisible, };
        public BindableProperty<bool> DeleteProfile_IsResponsiveProperty { get { return DeleteProfile_IsResponsivePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> ResetProfile_IsResponsivePropertyCore = new() { DefaultGetter = M => M.ResetProfile_IsVisible, };
        public BindableProperty<bool> ResetProfile_IsResponsiveProperty { get { return ResetProfile_IsResponsivePropertyKey.GetProperty(this); } }
        #endregion
        #region Dialogs

        // ABOUT

        private BindablePropertyCore<string> AboutAlias_TextPropertyCore = new() { DefaultGetter = M => M.UserProfile.Ref().AliasName };
        public BindableProperty<string> AboutAlias_TextProperty { get { return AboutAlias_TextPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> AboutCancel_ClickPropertyCore = new();
        public BindableProperty<bool> AboutCancel_ClickProperty { get { return AboutCancel_ClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> AboutOk_ClickPropertyCore = new();
        public BindableProperty<bool> AboutOk_ClickProperty { get { return AboutOk_ClickPropertyKey.GetProperty(this); } }

        // NEW PROFILE

        private BindablePropertyCore<string> NewProfileAlias_TextPropertyCore = new() { DefaultGetter = M => M.UserProfile.Ref().AliasName };
        public BindableProperty<string> NewProfileAlias_TextProperty { get { return NewProfileAlias_TextPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> NewProfileCancel_ClickPropertyCore = new();
        public BindableProperty<bool> NewProfileCancel_ClickProperty { get { return NewProfileCancel_ClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> NewProfileOk_ClickPropertyCore = new();
        public BindableProperty<bool> NewProfileOk_ClickProperty { get { return NewProfileOk_ClickPropertyKey.GetProperty(this); } }
        /// <summary>
        /// OK is enabled only for a non-null, non-empty alias. Example: null gives false, "" gives
        /// false, "Home" gives true. The null test comes first because &amp;&amp; short-circuits,
        /// so Length is never read on null.
        /// </summary>
        private BindablePropertyCore<bool> NewProfileOk_IsEnabledPropertyCore = new() { DefaultGetter = M => (M.NewProfileAlias_Text.Ref() != null) && (M.NewProfileAlias_Text.Ref().Length != 0) };
        public BindableProperty<bool> NewProfileOk_IsEnabledProperty { get { return NewProfileOk_IsEnabledPropertyKey.GetProperty(this); } }

        // EDIT PROFILE

        private BindablePropertyCore<string> EditProfileName_ProfileNamePropertyCore = new() { DefaultGetter = M => M.UserProfile.Ref().ProfileName };
        public BindableProperty<string> EditProfileName_ProfileNameProperty { get { return EditProfileName_ProfileNamePropertyKey.GetProperty(this); } }
        private BindablePropertyCore<string> EditProfileName_ProfileAliasPropertyCore = new() { DefaultGetter = M => M.UserProfile.Ref().AliasName };
        public BindableProperty<string> EditProfileName_ProfileAliasProperty { get { return EditProfileName_ProfileAliasPropertyKey.GetProperty(this); } }
        /// <summary>
        /// Starts as the current profile's alias name, not its profile name.
        /// </summary>
        private BindablePropertyCore<string> EditProfileName_TextPropertyCore = new() { DefaultGetter = M => M.UserProfile.Ref().AliasName };
        public BindableProperty<string> EditProfileName_TextProperty { get { return EditProfileName_TextPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> EditProfileCancel_ClickPropertyCore = new();
        public BindableProperty<bool> EditProfileCancel_ClickProperty { get { return EditProfileCancel_ClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> EditProfileDelete_ClickPropertyCore = new();
        public BindableProperty<bool> EditProfileDelete_ClickProperty { get { return EditProfileDelete_ClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> EditProfileOk_ClickPropertyCore = new();
        public BindableProperty<bool> EditProfileOk_ClickProperty { get { return EditProfileOk_ClickPropertyKey.GetProperty(this); } }
        /// <summary>
        /// Enabled only when the text is non-empty and differs from the profile name. Example: with
        /// profile name "P1", typing "P1" disables OK, while "Home" enables it.
        /// </summary>
        private BindablePropertyCore<bool> EditProfileOk_IsEnabledPropertyCore = new() { DefaultGetter = M => ((M.EditProfileName_Text.Ref() != null) && (M.EditProfileName_Text.Ref().Length > 0)).And(M.EditProfileName_Text.Ref() != M.EditProfileName_ProfileName) };
        public BindableProperty<bool> EditProfileOk_IsEnabledProperty { get { return EditProfileOk_IsEnabledPropertyKey.GetProperty(this); } }

        // DELETE PROFILE
        private BindablePropertyCore<bool> DeleteProfileYes_ClickPropertyCore = new();
        public BindableProperty<bool> DeleteProfileYes_ClickProperty { get { return DeleteProfileYes_ClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> DeleteProfileNo_ClickPropertyCore = new();
        public BindableProperty<bool> DeleteProfileNo_ClickProperty { get { return DeleteProfileNo_ClickPropertyKey.GetProperty(this); } }

        // RESET PROFILE
        private BindablePropertyCore<bool> ResetProfileYes_ClickPropertyCore = new();
        public BindableProperty<bool> ResetProfileYes_ClickProperty { get { return ResetProfileYes_ClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> ResetProfileNo_ClickPropertyCore = new();
        public BindableProperty<bool> ResetProfileNo_ClickProperty { get { return ResetProfileNo_ClickPropertyKey.GetProperty(this); } }

        // RESET ALL

        private BindablePropertyCore<bool> ResetAllYes_ClickPropertyCore = new();
        public BindableProperty<bool> ResetAllYes_ClickProperty { get { return ResetAllYes_ClickPropertyKey.GetProperty(this); } }
        private BindablePropertyCore<bool> ResetAllNo_ClickPropertyCore = new();
        public BindableProperty<bool> ResetAllNo_ClickProperty { get { return ResetAllNo_ClickPropertyKey.GetProperty(this); } }
        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds both view-model lists from ContentTypes. Each list is cleared first, so
        /// repeated calls do not duplicate entries.
        /// </summary>
        public void SetupAllEQViewModels()
        {
            // Adds an EQ view model for each content type whose alias is one of BassStandard,
            // BassBoost, VolumeMaximum or Bypass, in ContentTypes order. Each view model gets this
            // model as Supplier. The next line does the same for the user-parameter set. BassBoost
            // and Bypass appear in both sets, so those content types get a view model in each
            // list.
            EQViewModels.Clear(); foreach (var X in ContentTypes.Use(M => M.Where(M => M.ContentAlias_In("BassStandard", "BassBoost", "VolumeMaximum", "Bypass")))) EQViewModels.Add(new() { Supplier = this, ContentType = X });
            UserParamViewModels.Clear(); foreach (var X in ContentTypes.Use(M => M.Where(M => M.ContentAlias_In("HardBass", "BassBoost", "Hype", "Bypass")))) UserParamViewModels.Add(new() { Supplier = this, ContentType = X });
        }
        
        /// <summary>
        /// Runs only when the current user profile has a non-empty ProfileName. For every content
        /// type it calls SetParameters with that profile's ParameterStore and the profile's alias
        /// for the type. With an empty name, no parameters are applied.
        /// </summary>
        public void SetupContentTypes() => UserProfile.Ref().If(M=>M.ProfileName.NotEmpty(), out var Profile).Then(P=> ContentTypes.ForEach(C => this.SetParameters(Profile.ParameterStore, Profile.ContentAlias(C))));


        /// <summary>
        /// Builds the view models, applies profile parameters, then selects the endpoint and both
        /// devices by the current default ids.
        /// </summary>
        public void SetupAllViewModels()
        {
            SetupAllEQViewModels();
            SetupContentTypes();
            // No fallback here: CurrentEndpointInfo stays unmatched when no endpoint has the
            // default render id.
            CurrentEndpointInfo = EndpointInfos.In(M => M.EndpointId == DefaultAudioRenderId);
            // Prefers the device whose EndpointId equals the default capture id. If none matches,
            // IfNull takes the first device in the list, or the default value when the list is
            // empty. The output line below does the same with the render id.
            InputMediaDeviceInfo = InputMediaDeviceInfos.In(M => M.EndpointId == DefaultAudioCaptureId).IfNull(() => InputMediaDeviceInfos.FirstOrDefault());
            OutputMediaDeviceInfo = OutputMediaDeviceInfos.In(M => M.EndpointId == DefaultAudioRenderId).IfNull(() => OutputMediaDeviceInfos.FirstOrDefault());
        }

        /// <summary>
        /// Takes an initial volume enumeration, then starts both watchers and subscribes to
        /// default-id changes. It is meant to be called once, because each call creates new
        /// watchers and adds another PropertyChanged handler.
        /// </summary>
        public void SetupAudio()
        {
            var VM = this;
            // Fills the device lists at once instead of waiting for the watchers' first events.
            this.EnumerateVolumes();
            
            // The watcher is created once and watches every audio render device interface. The
            // handlers below re-read the default id on every Added, Updated or Removed event and
            // enumerate again.
            VM.AudioRenderWatcher = Windows.Devices.Enumeration.DeviceInformation.CreateWatcher(Windows.Media.Devices.MediaDevice.GetAudioRenderSelector(), null, Windows.Devices.Enumeration.DeviceInformationKind.DeviceInterface);
            // Each handler re-reads the default id before enumerating again. A change in the id
            // raises PropertyChanged, which the handler at the end of this method turns into a new
            // device selection.
            VM.AudioRenderWatcher.Removed += (W, I) => { VM.DefaultAudioRenderId = Windows.Media.Devices.MediaDevice.GetDefaultAudioRenderId(Windows.Media.Devices.AudioDeviceRole.Communications); VM.EnumerateVolumes(); };
            VM.AudioRenderWatcher.Updated += (W, I) => { VM.DefaultAudioRenderId = Windows.Media.Devices.MediaDevice.GetDefaultAudioRenderId(Windows.Media.Devices.AudioDeviceRole.Communications); VM.EnumerateVolumes(); };
            VM.AudioRenderWatcher.Added += (W, I) => { VM.DefaultAudioRenderId = Windows.Media.Devices.MediaDevice.GetDefaultAudioRenderId(Windows.Media.Devices.AudioDeviceRole.Communications); VM.EnumerateVolumes(); };
            // EnumerationCompleted only enumerates again. The default id is not refreshed here.
            VM.AudioRenderWatcher.EnumerationCompleted += (W, E) => VM.EnumerateVolumes();
            VM.AudioRenderWatcher.Start();

            // Mirrors the render watcher for capture interfaces, updating DefaultAudioCaptureId
            // with the same Communications role.
            VM.AudioCaptureWatcher = Windows.Devices.Enumeration.DeviceInformation.CreateWatcher(Windows.Media.Devices.MediaDevice.GetAudioCaptureSelector(), null, Windows.Devices.Enumeration.DeviceInformationKind.DeviceInterface);
            VM.AudioCaptureWatcher.Removed += (W, I) => { VM.DefaultAudioCaptureId = Windows.Media.Devices.MediaDevice.GetDefaultAudioCaptureId(Windows.Media.Devices.AudioDeviceRole.Communications); VM.EnumerateVolumes(); };
            VM.AudioCaptureWatcher.Updated += (W, I) => { VM.DefaultAudioCaptureId = Windows.Media.Devices.MediaDevice.GetDefaultAudioCaptureId(Windows.Media.Devices.AudioDeviceRole.Communications); VM.EnumerateVolumes(); };
            VM.AudioCaptureWatcher.Added += (W, I) => { VM.DefaultAudioCaptureId = Windows.Media.Devices.MediaDevice.GetDefaultAudioCaptureId(Windows.Media.Devices.AudioDeviceRole.Communications); VM.EnumerateVolumes(); };
            VM.AudioCaptureWatcher.EnumerationCompleted += (W, E) => VM.EnumerateVolumes();
            VM.AudioCaptureWatcher.Start();

            // Reacts only to changes in the two default ids. Every other property name falls
            // through the switch without effect.
            VM.PropertyChanged += (S,X) =>
                {
                    switch (X.PropertyName) {
                        case nameof(DefaultAudioCaptureId):
                            // Looks up the input device info whose EndpointId equals the new
                            // capture id. Unlike SetupAllViewModels, there is no first-device
                            // fallback here.
                            VM.DefaultAudioCaptureId.Ref(DefaultAudioCapture =>
                                VM.InputMediaDeviceInfo = VM.InputMediaDeviceInfos.In(M => M.EndpointId == DefaultAudioCapture));
                            break;
                        case nameof(DefaultAudioRenderId):
                            // Applies the same lookup to the output devices using the new render
                            // id.
                            VM.DefaultAudioRenderId.Ref(DefaultAudioRender =>
                                VM.OutputMediaDeviceInfo = VM.OutputMediaDeviceInfos.In(M => M.EndpointId == DefaultAudioRender));
                            break;
                    }
                };
        }

        /// <summary>
        /// Copies the idle and key providers from DirectInputHandler.Manager into the model. The
        /// null-forgiving operator means Manager must already be set, or this throws.
        /// </summary>
        public void SynchronizeControllerInputMethod()
        {
            IdleProvider = DirectInputHandler.Manager!.IdleProvider.Ref();
            KeyInputProvider = DirectInputHandler.Manager!.KeyProvider.Ref();

            // Runs only when an idle provider exists. Vibrations follow the
            // "GamepadVibrationsEnabled" setting, with true as the fallback value supplied to the
            // settings call.
            if (IdleProvider is { } iP) { iP.VibrationsEnabled = Settings.GetBooleanOrAddValue("GamepadVibrationsEnabled", () => true).Ref(); }
        }

        /// <summary>
        /// The order matters: the framework's direct-input setup and platform validation run before
        /// SynchronizeControllerInputMethod reads DirectInputHandler.Manager.
        /// </summary>
        public void SynchronizeControllerInput(object? CancellationToken = null)
        {
            Brinenia.Framework.Program.SetupDirectInput(this);
            Program.ValidatePlatform(this);
            SynchronizeControllerInputMethod();
        }

        #endregion

    }
}
