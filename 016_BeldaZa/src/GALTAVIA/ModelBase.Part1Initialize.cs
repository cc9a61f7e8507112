/*
 * Sets up a ModelBase instance's bindable state in a fixed sequence. Each property core is paired
 * with its property descriptor, ten bindable collections are built, and a set of startup values is
 * written. Reset and Set callbacks are then attached to collections and single properties, and
 * per-binding dependency counters receive their starting counts. The callbacks share those
 * counters with the initializer: in each shown pair, Set raises the counters of a group of
 * bindings and the matching Reset lowers the same ones in reverse order. Each shown callback is
 * static and reaches the instance through its Parameter argument, which every registration here
 * fills with this.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;

using Brinenia.Framework;

using Windows.Foundation;
using Windows.Devices.Enumeration;

using TALLALIO;
using GALTAVIA;

namespace GALTAVIA
{
    internal partial class ModelBase
    {
        #region Initializers

        /// <summary>
        /// Stores the given pool as the instance's handler pool, overwriting whatever pool was
        /// stored before. There is no null check, so a null argument is stored as it is.
        /// </summary>
        protected void InitializeHandlerPool(_IPropertyHandlerPool_ PropertyHandlerPool)
        {
            // This is the only assignment of _PropertyHandlerPool in this file, so both overloads
            // end up here.
            _PropertyHandlerPool = PropertyHandlerPool;
        }
        /// <summary>
        /// Default path. It builds a pool typed for ModelBase, points it at this instance, and
        /// hands it to the storing overload. A subclass can override it to supply a different pool,
        /// and an override that does not call this version never creates the default pool.
        /// </summary>
        protected virtual void InitializeHandlerPool()
        {
            // The generic argument ties the pool to ModelBase, the type whose properties this file
            // initializes.
            var pool = new _PropertyHandlerPool_<ModelBase>();

            // Owner is set before the pool is stored. Once _PropertyHandlerPool holds the pool, it
            // already refers back to this instance.
            pool.Owner = this;

            // Passes the new pool to the overload above rather than assigning the field directly,
            // so both paths share one storing step.
            InitializeHandlerPool(pool);
        }

        /// <summary>
        /// Runs five steps in order: core initialization, collection construction, startup values,
        /// callback registration, then starting dependency counts. The method is virtual, so an
        /// override that does not call this version skips every one of these steps, including the
        /// counter increments that the Reset callbacks below later decrement.
        /// </summary>
        protected virtual void Part1Initialize()
        {
            // Each line hands a property descriptor to the core with the matching name,
            // XPropertyCore with XProperty. A mismatched pair would tie a core to the wrong
            // descriptor. All of these run before any SetValue call further down.
            IsModifiedPropertyCore.Initialize(IsModifiedProperty);
            UIThreadDispatcherPropertyCore.Initialize(UIThreadDispatcherProperty);
            ThemeStringProviderFactoryPropertyCore.Initialize(ThemeStringProviderFactoryProperty);
            EFXPropertyCore.Initialize(EFXProperty);
            SelectedLanguagePropertyCore.Initialize(SelectedLanguageProperty);
            SelectedLanguageIndexPropertyCore.Initialize(SelectedLanguageIndexProperty);
            IsLoadedPropertyCore.Initialize(IsLoadedProperty);
            // AlwaysTrue and AlwaysFalse are initialized like any other property; their fixed
            // values are written in the startup block below.
            AlwaysTruePropertyCore.Initialize(AlwaysTrueProperty);
            AlwaysFalsePropertyCore.Initialize(AlwaysFalseProperty);
            IsRightToLeftLanguagePropertyCore.Initialize(IsRightToLeftLanguageProperty);
            IsLeftToRightLanguagePropertyCore.Initialize(IsLeftToRightLanguageProperty);
            // The default audio render and capture ids, and the input and output device and
            // endpoint infos below, are initialized here but get no startup value in this method.
            DefaultAudioRenderIdPropertyCore.Initialize(DefaultAudioRenderIdProperty);
            DefaultAudioCaptureIdPropertyCore.Initialize(DefaultAudioCaptureIdProperty);
            InputMediaDeviceInfoPropertyCore.Initialize(InputMediaDeviceInfoProperty);
            OutputMediaDeviceInfoPropertyCore.Initialize(OutputMediaDeviceInfoProperty);
            InputEndpointInfoPropertyCore.Initialize(InputEndpointInfoProperty);
            OutputEndpointInfoPropertyCore.Initialize(OutputEndpointInfoProperty);
            // There are two pairs of ear-cal flags, EFX_-prefixed and plain, plus
            // EndpointDoesntHaveEarCal. Only the EFX_-prefixed pair receives a startup value here.
            EFX_SystemHasEarCalPropertyCore.Initialize(EFX_SystemHasEarCalProperty);
            EFX_EndpointHasEarCalPropertyCore.Initialize(EFX_EndpointHasEarCalProperty);
            SystemHasEarCalPropertyCore.Initialize(SystemHasEarCalProperty);
            EndpointHasEarCalPropertyCore.Initialize(EndpointHasEarCalProperty);
            EndpointDoesntHaveEarCalPropertyCore.Initialize(EndpointDoesntHaveEarCalProperty);
            DetectedContentTypePropertyCore.Initialize(DetectedContentTypeProperty);
            HasInputEndpointInfoPropertyCore.Initialize(HasInputEndpointInfoProperty);
            HasOutputEndpointInfoPropertyCore.Initialize(HasOutputEndpointInfoProperty);
            HasInputDeviceInfoPropertyCore.Initialize(HasInputDeviceInfoProperty);
            HasOutputDeviceInfoPropertyCore.Initialize(HasOutputDeviceInfoProperty);
            IsEndpointSupportedPropertyCore.Initialize(IsEndpointSupportedProperty);
            IdleProviderPropertyCore.Initialize(IdleProviderProperty);
            KeyInputProviderPropertyCore.Initialize(KeyInputProviderProperty);
            CurrentEndpointInfoPropertyCore.Initialize(CurrentEndpointInfoProperty);
            StringProviderPropertyCore.Initialize(StringProviderProperty);
            // Each menu has its own selected-item, items-source and selected-index properties;
            // only the items sources are given values later in this method.
            MainInputMenu_SelectedItemPropertyCore.Initialize(MainInputMenu_SelectedItemProperty);
            MainInputMenu_ItemsSourcePropertyCore.Initialize(MainInputMenu_ItemsSourceProperty);
            MainInputMenu_SelectedIndexPropertyCore.Initialize(MainInputMenu_SelectedIndexProperty);
            MainOutputMenu_SelectedItemPropertyCore.Initialize(MainOutputMenu_SelectedItemProperty);
            MainOutputMenu_ItemsSourcePropertyCore.Initialize(MainOutputMenu_ItemsSourceProperty);
            MainOutputMenu_SelectedIndexPropertyCore.Initialize(MainOutputMenu_SelectedIndexProperty);
            UserProfilePropertyCore.Initialize(UserProfileProperty);
            UserProfileNamePropertyCore.Initialize(UserProfileNameProperty);
            UserProfileIndexPropertyCore.Initialize(UserProfileIndexProperty);
            MainModeMenu_ItemsSourcePropertyCore.Initialize(MainModeMenu_ItemsSourceProperty);
            MainModeMenu_SelectedItemPropertyCore.Initialize(MainModeMenu_SelectedItemProperty);
            MainModeMenu_SelectedIndexPropertyCore.Initialize(MainModeMenu_SelectedIndexProperty);
            MainProfileMenu_ItemsSourcePropertyCore.Initialize(MainProfileMenu_ItemsSourceProperty);
            MainProfileMenu_SelectedIndexPropertyCore.Initialize(MainProfileMenu_SelectedIndexProperty);
            MainProfileMenu_SelectedItemPropertyCore.Initialize(MainProfileMenu_SelectedItemProperty);
            // Click handlers are registered as bindable properties through the same Initialize
            // call as data values.
            About_ClickPropertyCore.Initialize(About_ClickProperty);
            MainProfileMenu_ItemClickPropertyCore.Initialize(MainProfileMenu_ItemClickProperty);
            MainProfileMenu_AddItemClickPropertyCore.Initialize(MainProfileMenu_AddItemClickProperty);
            MainProfileMenu_EditItemClickPropertyCore.Initialize(MainProfileMenu_EditItemClickProperty);
            MainProfileMenu_EditItemClick2PropertyCore.Initialize(MainProfileMenu_EditItemClick2Property);
            ResetProfile_ClickPropertyCore.Initialize(ResetProfile_ClickProperty);
            ResetAll_ClickPropertyCore.Initialize(ResetAll_ClickProperty);
            MessagePopupCloseButton_ClickPropertyCore.Initialize(MessagePopupCloseButton_ClickProperty);
            // The IsVisible properties for the message popup and the dialogs are initialized here,
            // but none of them is given a startup value in this method.
            MessagePopup_IsVisiblePropertyCore.Initialize(MessagePopup_IsVisibleProperty);
            MessagePopup_IsVisibleNamePropertyCore.Initialize(MessagePopup_IsVisibleNameProperty);
            About_IsVisiblePropertyCore.Initialize(About_IsVisibleProperty);
            NewProfile_IsVisiblePropertyCore.Initialize(NewProfile_IsVisibleProperty);
            EditProfile_IsVisiblePropertyCore.Initialize(EditProfile_IsVisibleProperty);
            DeleteProfile_IsVisiblePropertyCore.Initialize(DeleteProfile_IsVisibleProperty);
            ResetProfile_IsVisiblePropertyCore.Initialize(ResetProfile_IsVisibleProperty);
            ResetAll_IsVisiblePropertyCore.Initialize(ResetAll_IsVisibleProperty);
            // The IsResponsive properties initialized here all receive a startup value of true
            // further down.
            MainControls_IsResponsivePropertyCore.Initialize(MainControls_IsResponsiveProperty);
            About_IsResponsivePropertyCore.Initialize(About_IsResponsiveProperty);
            NewProfile_IsResponsivePropertyCore.Initialize(NewProfile_IsResponsiveProperty);
            EditProfile_IsResponsivePropertyCore.Initialize(EditProfile_IsResponsiveProperty);
            DeleteProfile_IsResponsivePropertyCore.Initialize(DeleteProfile_IsResponsiveProperty);
            ResetProfile_IsResponsivePropertyCore.Initialize(ResetProfile_IsResponsiveProperty);
            AboutAlias_TextPropertyCore.Initialize(AboutAlias_TextProperty);
            AboutCancel_ClickPropertyCore.Initialize(AboutCancel_ClickProperty);
            AboutOk_ClickPropertyCore.Initialize(AboutOk_ClickProperty);
            NewProfileAlias_TextPropertyCore.Initialize(NewProfileAlias_TextProperty);
            NewProfileCancel_ClickPropertyCore.Initialize(NewProfileCancel_ClickProperty);
            NewProfileOk_ClickPropertyCore.Initialize(NewProfileOk_ClickProperty);
            // The Ok IsEnabled properties for new and edit profile get no startup value here.
            NewProfileOk_IsEnabledPropertyCore.Initialize(NewProfileOk_IsEnabledProperty);
            EditProfileName_ProfileNamePropertyCore.Initialize(EditProfileName_ProfileNameProperty);
            EditProfileName_ProfileAliasPropertyCore.Initialize(EditProfileName_ProfileAliasProperty);
            EditProfileName_TextPropertyCore.Initialize(EditProfileName_TextProperty);
            EditProfileCancel_ClickPropertyCore.Initialize(EditProfileCancel_ClickProperty);
            EditProfileDelete_ClickPropertyCore.Initialize(EditProfileDelete_ClickProperty);
            EditProfileOk_ClickPropertyCore.Initialize(EditProfileOk_ClickProperty);
            EditProfileOk_IsEnabledPropertyCore.Initialize(EditProfileOk_IsEnabledProperty);
            // The Yes and No click properties for delete profile, reset profile and reset all
            // close the core initialization; nothing after this point initializes another core.
            DeleteProfileYes_ClickPropertyCore.Initialize(DeleteProfileYes_ClickProperty);
            DeleteProfileNo_ClickPropertyCore.Initialize(DeleteProfileNo_ClickProperty);
            ResetProfileYes_ClickPropertyCore.Initialize(ResetProfileYes_ClickProperty);
            ResetProfileNo_ClickPropertyCore.Initialize(ResetProfileNo_ClickProperty);
            ResetAllYes_ClickPropertyCore.Initialize(ResetAllYes_ClickProperty);
            ResetAllNo_ClickPropertyCore.Initialize(ResetAllNo_ClickProperty);


            // Each collection receives the owner's type info, its name as a string, this as owner,
            // the flag mask 0x2 | 0x4 (value 6) and a boolean. The name strings equal the field
            // names without the leading underscores, so renaming a field leaves the string
            // unchanged.
            __EFXs = new BindableCollection<ModelBase, ViewModel>(TypeInfo.Type, "EFXs", this, (BindablePropertyFlags)(0x2 | 0x4), true);
            __EndpointInfos = new BindableCollection<ModelBase, EndpointInfo>(TypeInfo.Type, "EndpointInfos", this, (BindablePropertyFlags)(0x2 | 0x4), true);
            // The final argument is false for UserProfiles, ContentTypes, InputMediaDeviceInfos
            // and OutputMediaDeviceInfos, and true for the other six. A new collection line copied
            // from an existing one inherits that value.
            __UserProfiles = new BindableCollection<ModelBase, UserProfile>(TypeInfo.Type, "UserProfiles", this, (BindablePropertyFlags)(0x2 | 0x4), false);
            __ContentTypes = new BindableCollection<ModelBase, ContentType>(TypeInfo.Type, "ContentTypes", this, (BindablePropertyFlags)(0x2 | 0x4), false);
            __EQViewModels = new BindableCollection<ModelBase, EQViewModel>(TypeInfo.Type, "EQViewModels", this, (BindablePropertyFlags)(0x2 | 0x4), true);
            __UserParamViewModels = new BindableCollection<ModelBase, UserParamViewModel>(TypeInfo.Type, "UserParamViewModels", this, (BindablePropertyFlags)(0x2 | 0x4), true);
            // The capture and render lists share the element type DeviceInformation from
            // Windows.Devices.Enumeration; only their names and fields tell them apart.
            __CaptureDeviceInformations = new BindableCollection<ModelBase, DeviceInformation>(TypeInfo.Type, "CaptureDeviceInformations", this, (BindablePropertyFlags)(0x2 | 0x4), true);
            __RenderDeviceInformations = new BindableCollection<ModelBase, DeviceInformation>(TypeInfo.Type, "RenderDeviceInformations", this, (BindablePropertyFlags)(0x2 | 0x4), true);
            // The input and output media device info collections hold InputDeviceInfo and
            // OutputDeviceInfo respectively, different element types from the DeviceInformation
            // lists above.
            __InputMediaDeviceInfos = new BindableCollection<ModelBase, InputDeviceInfo>(TypeInfo.Type, "InputMediaDeviceInfos", this, (BindablePropertyFlags)(0x2 | 0x4), false);
            __OutputMediaDeviceInfos = new BindableCollection<ModelBase, OutputDeviceInfo>(TypeInfo.Type, "OutputMediaDeviceInfos", this, (BindablePropertyFlags)(0x2 | 0x4), false);

            // Startup values are written through each property's SetValue with this as the owner,
            // after every core above has been initialized. SelectedLanguage starts as "en", while
            // SelectedLanguageIndex is not set here.
            _SelectedLanguage.SetValue(this, "en");
            // AlwaysTrue and AlwaysFalse are fixed to true and false here; nothing else in this
            // file writes them.
            _AlwaysTrue.SetValue(this, true);
            _AlwaysFalse.SetValue(this, false);
            // Both EFX ear-cal flags start false.
            _EFX_SystemHasEarCal.SetValue(this, false);
            _EFX_EndpointHasEarCal.SetValue(this, false);
            // DetectedContentType starts as the empty string rather than null.
            _DetectedContentType.SetValue(this, "");
            // The four menu item sources are given collections: input menu to input device infos,
            // output menu to output device infos, mode menu to content types, and profile menu to
            // user profiles. These lines come after the collection constructors above.
            _MainInputMenu_ItemsSource.SetValue(this, _InputMediaDeviceInfos);
            _MainOutputMenu_ItemsSource.SetValue(this, _OutputMediaDeviceInfos);
            _MainModeMenu_ItemsSource.SetValue(this, _ContentTypes);
            _MainProfileMenu_ItemsSource.SetValue(this, _UserProfiles);
            // Six IsResponsive flags start true: main controls, about, new profile, edit profile,
            // delete profile and reset profile.
            _MainControls_IsResponsive.SetValue(this, true);
            _About_IsResponsive.SetValue(this, true);
            _NewProfile_IsResponsive.SetValue(this, true);
            _EditProfile_IsResponsive.SetValue(this, true);
            _DeleteProfile_IsResponsive.SetValue(this, true);
            _ResetProfile_IsResponsive.SetValue(this, true);

            // Binding Trees:
            ModelBase_BindingTree1_Reset_CallbackHandle = _EFXs.AddReset(this, _ModelBase_BindingTree1_Reset, this);
            // Each source gets a pair of registrations, Reset and Set, with this passed as both
            // owner and callback parameter. Every returned handle is kept in its own field, one
            // per registration. Tree 1 listens on the EFXs collection.
            ModelBase_BindingTree1_Set_CallbackHandle = _EFXs.AddSet(this, _ModelBase_BindingTree1_Set, this);
            // Tree 2 listens on the input media device infos and tree 3 on the output ones; their
            // Set callbacks each raise eight binding counters.
            ModelBase_BindingTree2_Reset_CallbackHandle = _InputMediaDeviceInfos.AddReset(this, _ModelBase_BindingTree2_Reset, this);
            ModelBase_BindingTree2_Set_CallbackHandle = _InputMediaDeviceInfos.AddSet(this, _ModelBase_BindingTree2_Set, this);
            ModelBase_BindingTree3_Reset_CallbackHandle = _OutputMediaDeviceInfos.AddReset(this, _ModelBase_BindingTree3_Reset, this);
            ModelBase_BindingTree3_Set_CallbackHandle = _OutputMediaDeviceInfos.AddSet(this, _ModelBase_BindingTree3_Set, this);
            // Trees 4, 5 and 6 attach to single properties (InputMediaDeviceInfo,
            // OutputMediaDeviceInfo, EFX) instead of collections, and pass
            // CallbackAddPosition.Last. The collection registrations leave the position argument
            // out.
            ModelBase_BindingTree4_Reset_CallbackHandle = _InputMediaDeviceInfo.AddReset(this, _ModelBase_BindingTree4_Reset, this, CallbackAddPosition.Last);
            ModelBase_BindingTree4_Set_CallbackHandle = _InputMediaDeviceInfo.AddSet(this, _ModelBase_BindingTree4_Set, this, CallbackAddPosition.Last);
            ModelBase_BindingTree5_Reset_CallbackHandle = _OutputMediaDeviceInfo.AddReset(this, _ModelBase_BindingTree5_Reset, this, CallbackAddPosition.Last);
            ModelBase_BindingTree5_Set_CallbackHandle = _OutputMediaDeviceInfo.AddSet(this, _ModelBase_BindingTree5_Set, this, CallbackAddPosition.Last);
            // Tree 6 is the only registration here on the EFX property itself, as opposed to the
            // EFXs collection used by tree 1.
            ModelBase_BindingTree6_Reset_CallbackHandle = _EFX.AddReset(this, _ModelBase_BindingTree6_Reset, this, CallbackAddPosition.Last);
            ModelBase_BindingTree6_Set_CallbackHandle = _EFX.AddSet(this, _ModelBase_BindingTree6_Set, this, CallbackAddPosition.Last);
            // Endpoint infos, user profiles, content types, and the capture and render device
            // lists get the same Reset and Set pattern as trees 1 to 3, without a position
            // argument.
            ModelBase_BindingTree8_Reset_CallbackHandle = _EndpointInfos.AddReset(this, _ModelBase_BindingTree8_Reset, this);
            ModelBase_BindingTree8_Set_CallbackHandle = _EndpointInfos.AddSet(this, _ModelBase_BindingTree8_Set, this);
            ModelBase_BindingTree9_Reset_CallbackHandle = _UserProfiles.AddReset(this, _ModelBase_BindingTree9_Reset, this);
            ModelBase_BindingTree9_Set_CallbackHandle = _UserProfiles.AddSet(this, _ModelBase_BindingTree9_Set, this);
            ModelBase_BindingTree11_Reset_CallbackHandle = _ContentTypes.AddReset(this, _ModelBase_BindingTree11_Reset, this);
            ModelBase_BindingTree11_Set_CallbackHandle = _ContentTypes.AddSet(this, _ModelBase_BindingTree11_Set, this);
            // Trees 12 and 13 cover the capture and render DeviceInformation collections built
            // earlier.
            ModelBase_BindingTree12_Reset_CallbackHandle = _CaptureDeviceInformations.AddReset(this, _ModelBase_BindingTree12_Reset, this);
            ModelBase_BindingTree12_Set_CallbackHandle = _CaptureDeviceInformations.AddSet(this, _ModelBase_BindingTree12_Set, this);
            ModelBase_BindingTree13_Reset_CallbackHandle = _RenderDeviceInformations.AddReset(this, _ModelBase_BindingTree13_Reset, this);
            ModelBase_BindingTree13_Set_CallbackHandle = _RenderDeviceInformations.AddSet(this, _ModelBase_BindingTree13_Set, this);

            // Starting counts. Each call adds one to that binding's counter, so a binding listed
            // twice starts two higher than before, not one. For example, Binding2 receives two,
            // Binding12 three, and Binding52 seven. Adding or removing a line shifts the count
            // that binding starts from, and every Reset callback later subtracts from that count.
            ModelBase_Binding0_IncrementDependencyCounter();     // Binding0
            ModelBase_Binding1_IncrementDependencyCounter();     // Binding1
            ModelBase_Binding2_IncrementDependencyCounter();     // Binding2
            // The second Binding2 line is a deliberate extra increment, not a duplicate that can
            // be dropped.
            ModelBase_Binding2_IncrementDependencyCounter();     // Binding2
            // Binding3 gets one increment here, and tree 2's Set callback adds further increments
            // each time it runs.
            ModelBase_Binding3_IncrementDependencyCounter();     // Binding3
            ModelBase_Binding4_IncrementDependencyCounter();     // Binding4
            ModelBase_Binding5_IncrementDependencyCounter();     // Binding5
            ModelBase_Binding6_IncrementDependencyCounter();     // Binding6
            ModelBase_Binding7_IncrementDependencyCounter();     // Binding7
            ModelBase_Binding8_IncrementDependencyCounter();     // Binding8
            ModelBase_Binding9_IncrementDependencyCounter();     // Binding9
            ModelBase_Binding10_IncrementDependencyCounter();    // Binding10
            ModelBase_Binding11_IncrementDependencyCounter();    // Binding11
            ModelBase_Binding11_IncrementDependencyCounter();    // Binding11
            ModelBase_Binding12_IncrementDependencyCounter();    // Binding12
            ModelBase_Binding12_IncrementDependencyCounter();    // Binding12
            ModelBase_Binding12_IncrementDependencyCounter();    // Binding12
            ModelBase_Binding13_IncrementDependencyCounter();    // Binding13
            ModelBase_Binding13_IncrementDependencyCounter();    // Binding13
            ModelBase_Binding14_IncrementDependencyCounter();    // Binding14
            ModelBase_Binding15_IncrementDependencyCounter();    // Binding15
            ModelBase_Binding16_IncrementDependencyCounter();    // Binding16
            ModelBase_Binding16_IncrementDependencyCounter();    // Binding16
            ModelBase_Binding17_IncrementDependencyCounter();    // Binding17
            ModelBase_Binding17_IncrementDependencyCounter();    // Binding17
            // Binding18 and Binding19 get one each here and are also moved by the tree 2 and tree
            // 3 callbacks respectively.
            ModelBase_Binding18_IncrementDependencyCounter();    // Binding18
            ModelBase_Binding19_IncrementDependencyCounter();    // Binding19
            ModelBase_Binding20_IncrementDependencyCounter();    // Binding20
            ModelBase_Binding21_IncrementDependencyCounter();    // Binding21
            ModelBase_Binding22_IncrementDependencyCounter();    // Binding22
            // Bindings 23 to 30 each get one increment here. Tree 2 moves 23 to 26 and tree 3
            // moves 27 to 30.
            ModelBase_Binding23_IncrementDependencyCounter();    // Binding23
            ModelBase_Binding24_IncrementDependencyCounter();    // Binding24
            ModelBase_Binding25_IncrementDependencyCounter();    // Binding25
            ModelBase_Binding26_IncrementDependencyCounter();    // Binding26
            ModelBase_Binding27_IncrementDependencyCounter();    // Binding27
            ModelBase_Binding28_IncrementDependencyCounter();    // Binding28
            ModelBase_Binding29_IncrementDependencyCounter();    // Binding29
            ModelBase_Binding30_IncrementDependencyCounter();    // Binding30
            ModelBase_Binding31_IncrementDependencyCounter();    // Binding31
            ModelBase_Binding32_IncrementDependencyCounter();    // Binding32
            ModelBase_Binding33_IncrementDependencyCounter();    // Binding33
            ModelBase_Binding34_IncrementDependencyCounter();    // Binding34
            ModelBase_Binding35_IncrementDependencyCounter();    // Binding35
            ModelBase_Binding36_IncrementDependencyCounter();    // Binding36
            ModelBase_Binding37_IncrementDependencyCounter();    // Binding37
            ModelBase_Binding38_IncrementDependencyCounter();    // Binding38
            ModelBase_Binding39_IncrementDependencyCounter();    // Binding39
            ModelBase_Binding40_IncrementDependencyCounter();    // Binding40
            ModelBase_Binding41_IncrementDependencyCounter();    // Binding41
            ModelBase_Binding42_IncrementDependencyCounter();    // Binding42
            ModelBase_Binding43_IncrementDependencyCounter();    // Binding43
            ModelBase_Binding44_IncrementDependencyCounter();    // Binding44
            // From Binding45 onward almost every binding receives two or more increments.
            ModelBase_Binding45_IncrementDependencyCounter();    // Binding45
            ModelBase_Binding45_IncrementDependencyCounter();    // Binding45
            ModelBase_Binding46_IncrementDependencyCounter();    // Binding46
            ModelBase_Binding46_IncrementDependencyCounter();    // Binding46
            ModelBase_Binding47_IncrementDependencyCounter();    // Binding47
            ModelBase_Binding47_IncrementDependencyCounter();    // Binding47
            ModelBase_Binding48_IncrementDependencyCounter();    // Binding48
            ModelBase_Binding48_IncrementDependencyCounter();    // Binding48
            ModelBase_Binding49_IncrementDependencyCounter();    // Binding49
            ModelBase_Binding49_IncrementDependencyCounter();    // Binding49
            ModelBase_Binding50_IncrementDependencyCounter();    // Binding50
            ModelBase_Binding50_IncrementDependencyCounter();    // Binding50
            ModelBase_Binding51_IncrementDependencyCounter();    // Binding51
            ModelBase_Binding51_IncrementDependencyCounter();    // Binding51
            ModelBase_Binding52_IncrementDependencyCounter();    // Binding52
            ModelBase_Binding52_IncrementDependencyCounter();    // Binding52
            ModelBase_Binding52_IncrementDependencyCounter();    // Binding52
            ModelBase_Binding52_IncrementDependencyCounter();    // Binding52
            ModelBase_Binding52_IncrementDependencyCounter();    // Binding52
            ModelBase_Binding52_IncrementDependencyCounter();    // Binding52
            ModelBase_Binding52_IncrementDependencyCounter();    // Binding52
            ModelBase_Binding53_IncrementDependencyCounter();    // Binding53
            ModelBase_Binding53_IncrementDependencyCounter();    // Binding53
            ModelBase_Binding54_IncrementDependencyCounter();    // Binding54
            ModelBase_Binding54_IncrementDependencyCounter();    // Binding54
            ModelBase_Binding55_IncrementDependencyCounter();    // Binding55
            ModelBase_Binding55_IncrementDependencyCounter();    // Binding55
            ModelBase_Binding56_IncrementDependencyCounter();    // Binding56
            ModelBase_Binding56_IncrementDependencyCounter();    // Binding56
            // Binding57 and Binding60 take three increments each, while their neighbours take two.
            ModelBase_Binding57_IncrementDependencyCounter();    // Binding57
            ModelBase_Binding57_IncrementDependencyCounter();    // Binding57
            ModelBase_Binding57_IncrementDependencyCounter();    // Binding57
            ModelBase_Binding58_IncrementDependencyCounter();    // Binding58
            ModelBase_Binding58_IncrementDependencyCounter();    // Binding58
            ModelBase_Binding59_IncrementDependencyCounter();    // Binding59
            ModelBase_Binding59_IncrementDependencyCounter();    // Binding59
            ModelBase_Binding60_IncrementDependencyCounter();    // Binding60
            ModelBase_Binding60_IncrementDependencyCounter();    // Binding60
            ModelBase_Binding60_IncrementDependencyCounter();    // Binding60
            ModelBase_Binding61_IncrementDependencyCounter();    // Binding61
            ModelBase_Binding61_IncrementDependencyCounter();    // Binding61
            ModelBase_Binding62_IncrementDependencyCounter();    // Binding62
            ModelBase_Binding62_IncrementDependencyCounter();    // Binding62
            ModelBase_Binding63_IncrementDependencyCounter();    // Binding63
            ModelBase_Binding63_IncrementDependencyCounter();    // Binding63
            ModelBase_Binding64_IncrementDependencyCounter();    // Binding64
            ModelBase_Binding64_IncrementDependencyCounter();    // Binding64
            ModelBase_Binding65_IncrementDependencyCounter();    // Binding65
            ModelBase_Binding65_IncrementDependencyCounter();    // Binding65
            ModelBase_Binding66_IncrementDependencyCounter();    // Binding66
            ModelBase_Binding66_IncrementDependencyCounter();    // Binding66
            ModelBase_Binding67_IncrementDependencyCounter();    // Binding67
            ModelBase_Binding67_IncrementDependencyCounter();    // Binding67
            ModelBase_Binding68_IncrementDependencyCounter();    // Binding68
            ModelBase_Binding68_IncrementDependencyCounter();    // Binding68
            // Bindings 71 to 77 each receive three increments.
            ModelBase_Binding71_IncrementDependencyCounter();    // Binding71
            ModelBase_Binding71_IncrementDependencyCounter();    // Binding71
            ModelBase_Binding71_IncrementDependencyCounter();    // Binding71
            ModelBase_Binding72_IncrementDependencyCounter();    // Binding72
            ModelBase_Binding72_IncrementDependencyCounter();    // Binding72
            ModelBase_Binding72_IncrementDependencyCounter();    // Binding72
            ModelBase_Binding73_IncrementDependencyCounter();    // Binding73
            ModelBase_Binding73_IncrementDependencyCounter();    // Binding73
            ModelBase_Binding73_IncrementDependencyCounter();    // Binding73
            ModelBase_Binding74_IncrementDependencyCounter();    // Binding74
            ModelBase_Binding74_IncrementDependencyCounter();    // Binding74
            ModelBase_Binding74_IncrementDependencyCounter();    // Binding74
            ModelBase_Binding75_IncrementDependencyCounter();    // Binding75
            ModelBase_Binding75_IncrementDependencyCounter();    // Binding75
            ModelBase_Binding75_IncrementDependencyCounter();    // Binding75
            ModelBase_Binding76_IncrementDependencyCounter();    // Binding76
            ModelBase_Binding76_IncrementDependencyCounter();    // Binding76
            ModelBase_Binding76_IncrementDependencyCounter();    // Binding76
            ModelBase_Binding77_IncrementDependencyCounter();    // Binding77
            ModelBase_Binding77_IncrementDependencyCounter();    // Binding77
            ModelBase_Binding77_IncrementDependencyCounter();    // Binding77
            // Binding80 gets a single increment and ends the sequence. Bindings 84 to 87 get none
            // here, so their counters move only through the tree 2 and tree 3 callbacks.
            ModelBase_Binding80_IncrementDependencyCounter();    // Binding80
        }
        #endregion

        #region Property Change Callbacks

        /// <summary>
        /// Runs on a Reset of the EFXs collection. Parameter is the this passed at registration,
        /// cast back to ModelBase because the handler is static. It lowers Binding1 and then
        /// Binding0, the reverse of the Set order.
        /// </summary>
        private static void ModelBase_BindingTree1_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding1_DecrementDependencyCounter();    // Binding1
            ((ModelBase)Parameter).ModelBase_Binding0_DecrementDependencyCounter();     // Binding0
        }
        /// <summary>
        /// Set counterpart of tree 1: it raises Binding0 and then Binding1. A Reset followed by a
        /// Set leaves both counters where they were. For example, Binding0 begins at its one
        /// increment from Part1Initialize, drops by one on Reset and returns on Set.
        /// </summary>
        private static void ModelBase_BindingTree1_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding0_IncrementDependencyCounter();     // Binding0
            ((ModelBase)Parameter).ModelBase_Binding1_IncrementDependencyCounter();     // Binding1
        }
        /// <summary>
        /// Reset for the input media device infos. It lowers eight counters, from Binding85 down to
        /// Binding3, exactly reversing the tree 2 Set list. Binding3 starts with one increment from
        /// Part1Initialize, so a single Reset takes it one below that starting count.
        /// </summary>
        private static void ModelBase_BindingTree2_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding85_DecrementDependencyCounter();    // Binding85
            ((ModelBase)Parameter).ModelBase_Binding84_DecrementDependencyCounter();    // Binding84
            ((ModelBase)Parameter).ModelBase_Binding26_DecrementDependencyCounter();    // Binding26
            ((ModelBase)Parameter).ModelBase_Binding25_DecrementDependencyCounter();    // Binding25
            ((ModelBase)Parameter).ModelBase_Binding24_DecrementDependencyCounter();    // Binding24
            ((ModelBase)Parameter).ModelBase_Binding23_DecrementDependencyCounter();    // Binding23
            ((ModelBase)Parameter).ModelBase_Binding18_DecrementDependencyCounter();    // Binding18
            ((ModelBase)Parameter).ModelBase_Binding3_DecrementDependencyCounter();     // Binding3
        }
        /// <summary>
        /// Set for the input media device infos. It raises 3, 18, 23 to 26, 84 and 85 in ascending
        /// order. This list and the Reset list above hold the same eight bindings, which keeps a
        /// Reset-then-Set cycle neutral.
        /// </summary>
        private static void ModelBase_BindingTree2_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding3_IncrementDependencyCounter();     // Binding3
            ((ModelBase)Parameter).ModelBase_Binding18_IncrementDependencyCounter();    // Binding18
            ((ModelBase)Parameter).ModelBase_Binding23_IncrementDependencyCounter();    // Binding23
            ((ModelBase)Parameter).ModelBase_Binding24_IncrementDependencyCounter();    // Binding24
            ((ModelBase)Parameter).ModelBase_Binding25_IncrementDependencyCounter();    // Binding25
            ((ModelBase)Parameter).ModelBase_Binding26_IncrementDependencyCounter();    // Binding26
            ((ModelBase)Parameter).ModelBase_Binding84_IncrementDependencyCounter();    // Binding84
            ((ModelBase)Parameter).ModelBase_Binding85_IncrementDependencyCounter();    // Binding85
        }
        /// <summary>
        /// Reset for the output media device infos. It lowers Binding87 down to Binding4, mirroring
        /// tree 2 with the output-side bindings 4, 19, 27 to 30, 86 and 87.
        /// </summary>
        private static void ModelBase_BindingTree3_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding87_DecrementDependencyCounter();    // Binding87
            ((ModelBase)Parameter).ModelBase_Binding86_DecrementDependencyCounter();    // Binding86
            ((ModelBase)Parameter).ModelBase_Binding30_DecrementDependencyCounter();    // Binding30
            ((ModelBase)Parameter).ModelBase_Binding29_DecrementDependencyCounter();    // Binding29
            ((ModelBase)Parameter).ModelBase_Binding28_DecrementDependencyCounter();    // Binding28
            ((ModelBase)Parameter).ModelBase_Binding27_DecrementDependencyCounter();    // Binding27
            ((ModelBase)Parameter).ModelBase_Binding19_DecrementDependencyCounter();    // Binding19
            ((ModelBase)Parameter).ModelBase_Binding4_DecrementDependencyCounter();     // Binding4
        }
        /// <summary>
        /// Set for the output media device infos. It raises the same eight bindings as the Reset
        /// above in ascending order. Binding4 starts with one increment from Part1Initialize and
        /// rises by one more each time this runs.
        /// </summary>
        private static void ModelBase_BindingTree3_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding4_IncrementDependencyCounter();     // Binding4
            ((ModelBase)Parameter).ModelBase_Binding19_IncrementDependencyCounter();    // Binding19
            ((ModelBase)Parameter).ModelBase_Binding27_IncrementDependencyCounter();    // Binding27
            ((ModelBase)Parameter).ModelBase_Binding28_IncrementDependencyCounter();    // Binding28
            ((ModelBase)Parameter).ModelBase_Binding29_IncrementDependencyCounter();    // Binding29
            ((ModelBase)Parameter).ModelBase_Binding30_IncrementDependencyCounter();    // Binding30
            ((ModelBase)Parameter).ModelBase_Binding86_IncrementDependencyCounter();    // Binding86
            ((ModelBase)Parameter).ModelBase_Binding87_IncrementDependencyCounter();    // Binding87
        }
        /// <summary>
        /// Reset for the single InputMediaDeviceInfo property, registered with
        /// CallbackAddPosition.Last. It lowers only Binding5.
        /// </summary>
        private static void ModelBase_BindingTree4_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding5_DecrementDependencyCounter();     // Binding5
        }
        /// <summary>
        /// Set counterpart of tree 4: it raises only Binding5, so each Reset and Set pair leaves
        /// Binding5 unchanged from its starting single increment.
        /// </summary>
        private static void ModelBase_BindingTree4_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding5_IncrementDependencyCounter();     // Binding5
        }
        /// <summary>
        /// Reset for the single OutputMediaDeviceInfo property, registered with
        /// CallbackAddPosition.Last. It lowers only Binding6, which began with one increment in
        /// Part1Initialize.
        /// </summary>
        private static void ModelBase_BindingTree5_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            ((ModelBase)Parameter).ModelBase_Binding6_DecrementDependencyCounter();		// Binding6
        }
        #endregion
    }
}
