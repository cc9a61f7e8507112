using Brinenia.Framework;
using TALLALIO;
using System.ComponentModel;
using System.Xml.Serialization;
using Windows.Devices.Enumeration;
using Windows.Foundation;

namespace GALTAVIA
{
    #region Bindable Control
    internal partial class ModelBase:IPropertyOwner,INotifyPropertyChanged,IXmlSerializable,IModelBase,IViewModel
    {
        /// <summary>
        /// Wires the accessor delegates of every bindable property on ModelBase, then appends those
        /// properties to TypeInfo.Properties, then indexes every entry of that list by name. The
        /// three steps must stay in this order. A property is only usable once it has been added to
        /// the list and the name map. Because the delegates are set before the adds, no property
        /// reaches either collection half-wired. The method is protected and virtual, so an
        /// override that skips the base call leaves all of these properties without getters and out
        /// of TypeInfo.
        /// </summary>
        protected virtual void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            // Each property gets four delegates that all take the owning instance as an untyped
            // object and cast it to ModelBase. Passing an instance of any other type throws
            // InvalidCastException, and passing null throws NullReferenceException when the member
            // is read. GetCore reads the Core member and GetInnerCore reads the InnerCore member.
            // Equals and Equals2 are both bound to the same comparison against the Core value.
            IsModifiedProperty.GetCore = (object instance) => ((ModelBase)instance).IsModifiedCore;
            IsModifiedProperty.GetInnerCore = (object instance) => ((ModelBase)instance).IsModifiedInnerCore;
            // For bool, int and string properties, == compares by value; for string this is an
            // ordinal comparison. The casts on the value parameter are no-ops, because the
            // parameter already has the target type.
            IsModifiedProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).IsModifiedCore == (bool)value;
            IsModifiedProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).IsModifiedCore == (bool)value;
            UIThreadDispatcherProperty.GetCore = (object instance) => ((ModelBase)instance).UIThreadDispatcherCore;
            UIThreadDispatcherProperty.GetInnerCore = (object instance) => ((ModelBase)instance).UIThreadDispatcherInnerCore;
            // For interface- and class-typed properties such as this one, == on the interface type
            // compares references. Two distinct objects with the same content therefore count as
            // different, and a change of value is reported whenever the reference changes.
            UIThreadDispatcherProperty.Equals = (object Instance, IUIThreadDispatcher value) => ((ModelBase)Instance).UIThreadDispatcherCore == (IUIThreadDispatcher)value;
            UIThreadDispatcherProperty.Equals2 = (object Instance, IUIThreadDispatcher value) => ((ModelBase)Instance).UIThreadDispatcherCore == (IUIThreadDispatcher)value;
            ThemeStringProviderFactoryProperty.GetCore = (object instance) => ((ModelBase)instance).ThemeStringProviderFactoryCore;
            ThemeStringProviderFactoryProperty.GetInnerCore = (object instance) => ((ModelBase)instance).ThemeStringProviderFactoryInnerCore;
            ThemeStringProviderFactoryProperty.Equals = (object Instance, IStringProviderFactory value) => ((ModelBase)Instance).ThemeStringProviderFactoryCore == (IStringProviderFactory)value;
            ThemeStringProviderFactoryProperty.Equals2 = (object Instance, IStringProviderFactory value) => ((ModelBase)Instance).ThemeStringProviderFactoryCore == (IStringProviderFactory)value;
            EFXProperty.GetCore = (object instance) => ((ModelBase)instance).EFXCore;
            EFXProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EFXInnerCore;
            EFXProperty.Equals = (object Instance, ViewModel value) => ((ModelBase)Instance).EFXCore == (ViewModel)value;
            EFXProperty.Equals2 = (object Instance, ViewModel value) => ((ModelBase)Instance).EFXCore == (ViewModel)value;
            SelectedLanguageProperty.GetCore = (object instance) => ((ModelBase)instance).SelectedLanguageCore;
            SelectedLanguageProperty.GetInnerCore = (object instance) => ((ModelBase)instance).SelectedLanguageInnerCore;
            SelectedLanguageProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).SelectedLanguageCore == (string)value;
            SelectedLanguageProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).SelectedLanguageCore == (string)value;
            // Index properties are compared as plain ints, so setting the same index again is seen
            // as equal no matter which item it points to.
            SelectedLanguageIndexProperty.GetCore = (object instance) => ((ModelBase)instance).SelectedLanguageIndexCore;
            SelectedLanguageIndexProperty.GetInnerCore = (object instance) => ((ModelBase)instance).SelectedLanguageIndexInnerCore;
            SelectedLanguageIndexProperty.Equals = (object Instance, int value) => ((ModelBase)Instance).SelectedLanguageIndexCore == (int)value;
            SelectedLanguageIndexProperty.Equals2 = (object Instance, int value) => ((ModelBase)Instance).SelectedLanguageIndexCore == (int)value;
            IsLoadedProperty.GetCore = (object instance) => ((ModelBase)instance).IsLoadedCore;
            IsLoadedProperty.GetInnerCore = (object instance) => ((ModelBase)instance).IsLoadedInnerCore;
            IsLoadedProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).IsLoadedCore == (bool)value;
            IsLoadedProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).IsLoadedCore == (bool)value;
            AlwaysTrueProperty.GetCore = (object instance) => ((ModelBase)instance).AlwaysTrueCore;
            AlwaysTrueProperty.GetInnerCore = (object instance) => ((ModelBase)instance).AlwaysTrueInnerCore;
            AlwaysTrueProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).AlwaysTrueCore == (bool)value;
            AlwaysTrueProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).AlwaysTrueCore == (bool)value;
            AlwaysFalseProperty.GetCore = (object instance) => ((ModelBase)instance).AlwaysFalseCore;
            AlwaysFalseProperty.GetInnerCore = (object instance) => ((ModelBase)instance).AlwaysFalseInnerCore;
            AlwaysFalseProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).AlwaysFalseCore == (bool)value;
            AlwaysFalseProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).AlwaysFalseCore == (bool)value;
            IsRightToLeftLanguageProperty.GetCore = (object instance) => ((ModelBase)instance).IsRightToLeftLanguageCore;
            IsRightToLeftLanguageProperty.GetInnerCore = (object instance) => ((ModelBase)instance).IsRightToLeftLanguageInnerCore;
            IsRightToLeftLanguageProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).IsRightToLeftLanguageCore == (bool)value;
            IsRightToLeftLanguageProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).IsRightToLeftLanguageCore == (bool)value;
            IsLeftToRightLanguageProperty.GetCore = (object instance) => ((ModelBase)instance).IsLeftToRightLanguageCore;
            IsLeftToRightLanguageProperty.GetInnerCore = (object instance) => ((ModelBase)instance).IsLeftToRightLanguageInnerCore;
            IsLeftToRightLanguageProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).IsLeftToRightLanguageCore == (bool)value;
            IsLeftToRightLanguageProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).IsLeftToRightLanguageCore == (bool)value;
            DefaultAudioRenderIdProperty.GetCore = (object instance) => ((ModelBase)instance).DefaultAudioRenderIdCore;
            DefaultAudioRenderIdProperty.GetInnerCore = (object instance) => ((ModelBase)instance).DefaultAudioRenderIdInnerCore;
            DefaultAudioRenderIdProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).DefaultAudioRenderIdCore == (string)value;
            DefaultAudioRenderIdProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).DefaultAudioRenderIdCore == (string)value;
            DefaultAudioCaptureIdProperty.GetCore = (object instance) => ((ModelBase)instance).DefaultAudioCaptureIdCore;
            DefaultAudioCaptureIdProperty.GetInnerCore = (object instance) => ((ModelBase)instance).DefaultAudioCaptureIdInnerCore;
            DefaultAudioCaptureIdProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).DefaultAudioCaptureIdCore == (string)value;
            DefaultAudioCaptureIdProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).DefaultAudioCaptureIdCore == (string)value;
            InputMediaDeviceInfoProperty.GetCore = (object instance) => ((ModelBase)instance).InputMediaDeviceInfoCore;
            InputMediaDeviceInfoProperty.GetInnerCore = (object instance) => ((ModelBase)instance).InputMediaDeviceInfoInnerCore;
            InputMediaDeviceInfoProperty.Equals = (object Instance, InputDeviceInfo value) => ((ModelBase)Instance).InputMediaDeviceInfoCore == (InputDeviceInfo)value;
            InputMediaDeviceInfoProperty.Equals2 = (object Instance, InputDeviceInfo value) => ((ModelBase)Instance).InputMediaDeviceInfoCore == (InputDeviceInfo)value;
            OutputMediaDeviceInfoProperty.GetCore = (object instance) => ((ModelBase)instance).OutputMediaDeviceInfoCore;
            OutputMediaDeviceInfoProperty.GetInnerCore = (object instance) => ((ModelBase)instance).OutputMediaDeviceInfoInnerCore;
            OutputMediaDeviceInfoProperty.Equals = (object Instance, OutputDeviceInfo value) => ((ModelBase)Instance).OutputMediaDeviceInfoCore == (OutputDeviceInfo)value;
            OutputMediaDeviceInfoProperty.Equals2 = (object Instance, OutputDeviceInfo value) => ((ModelBase)Instance).OutputMediaDeviceInfoCore == (OutputDeviceInfo)value;
            InputEndpointInfoProperty.GetCore = (object instance) => ((ModelBase)instance).InputEndpointInfoCore;
            InputEndpointInfoProperty.GetInnerCore = (object instance) => ((ModelBase)instance).InputEndpointInfoInnerCore;
            InputEndpointInfoProperty.Equals = (object Instance, EndpointInfo value) => ((ModelBase)Instance).InputEndpointInfoCore == (EndpointInfo)value;
            InputEndpointInfoProperty.Equals2 = (object Instance, EndpointInfo value) => ((ModelBase)Instance).InputEndpointInfoCore == (EndpointInfo)value;
            OutputEndpointInfoProperty.GetCore = (object instance) => ((ModelBase)instance).OutputEndpointInfoCore;
            OutputEndpointInfoProperty.GetInnerCore = (object instance) => ((ModelBase)instance).OutputEndpointInfoInnerCore;
            OutputEndpointInfoProperty.Equals = (object Instance, EndpointInfo value) => ((ModelBase)Instance).OutputEndpointInfoCore == (EndpointInfo)value;
            OutputEndpointInfoProperty.Equals2 = (object Instance, EndpointInfo value) => ((ModelBase)Instance).OutputEndpointInfoCore == (EndpointInfo)value;
            EFX_SystemHasEarCalProperty.GetCore = (object instance) => ((ModelBase)instance).EFX_SystemHasEarCalCore;
            EFX_SystemHasEarCalProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EFX_SystemHasEarCalInnerCore;
            EFX_SystemHasEarCalProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).EFX_SystemHasEarCalCore == (bool)value;
            EFX_SystemHasEarCalProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).EFX_SystemHasEarCalCore == (bool)value;
            EFX_EndpointHasEarCalProperty.GetCore = (object instance) => ((ModelBase)instance).EFX_EndpointHasEarCalCore;
            EFX_EndpointHasEarCalProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EFX_EndpointHasEarCalInnerCore;
            EFX_EndpointHasEarCalProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).EFX_EndpointHasEarCalCore == (bool)value;
            EFX_EndpointHasEarCalProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).EFX_EndpointHasEarCalCore == (bool)value;
            SystemHasEarCalProperty.GetCore = (object instance) => ((ModelBase)instance).SystemHasEarCalCore;
            SystemHasEarCalProperty.GetInnerCore = (object instance) => ((ModelBase)instance).SystemHasEarCalInnerCore;
            SystemHasEarCalProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).SystemHasEarCalCore == (bool)value;
            SystemHasEarCalProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).SystemHasEarCalCore == (bool)value;
            EndpointHasEarCalProperty.GetCore = (object instance) => ((ModelBase)instance).EndpointHasEarCalCore;
            EndpointHasEarCalProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EndpointHasEarCalInnerCore;
            EndpointHasEarCalProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).EndpointHasEarCalCore == (bool)value;
            EndpointHasEarCalProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).EndpointHasEarCalCore == (bool)value;
            EndpointDoesntHaveEarCalProperty.GetCore = (object instance) => ((ModelBase)instance).EndpointDoesntHaveEarCalCore;
            EndpointDoesntHaveEarCalProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EndpointDoesntHaveEarCalInnerCore;
            EndpointDoesntHaveEarCalProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).EndpointDoesntHaveEarCalCore == (bool)value;
            EndpointDoesntHaveEarCalProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).EndpointDoesntHaveEarCalCore == (bool)value;
            DetectedContentTypeProperty.GetCore = (object instance) => ((ModelBase)instance).DetectedContentTypeCore;
            DetectedContentTypeProperty.GetInnerCore = (object instance) => ((ModelBase)instance).DetectedContentTypeInnerCore;
            DetectedContentTypeProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).DetectedContentTypeCore == (string)value;
            DetectedContentTypeProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).DetectedContentTypeCore == (string)value;
            HasInputEndpointInfoProperty.GetCore = (object instance) => ((ModelBase)instance).HasInputEndpointInfoCore;
            HasInputEndpointInfoProperty.GetInnerCore = (object instance) => ((ModelBase)instance).HasInputEndpointInfoInnerCore;
            HasInputEndpointInfoProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).HasInputEndpointInfoCore == (bool)value;
            HasInputEndpointInfoProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).HasInputEndpointInfoCore == (bool)value;
            HasOutputEndpointInfoProperty.GetCore = (object instance) => ((ModelBase)instance).HasOutputEndpointInfoCore;
            HasOutputEndpointInfoProperty.GetInnerCore = (object instance) => ((ModelBase)instance).HasOutputEndpointInfoInnerCore;
            HasOutputEndpointInfoProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).HasOutputEndpointInfoCore == (bool)value;
            HasOutputEndpointInfoProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).HasOutputEndpointInfoCore == (bool)value;
            HasInputDeviceInfoProperty.GetCore = (object instance) => ((ModelBase)instance).HasInputDeviceInfoCore;
            HasInputDeviceInfoProperty.GetInnerCore = (object instance) => ((ModelBase)instance).HasInputDeviceInfoInnerCore;
            HasInputDeviceInfoProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).HasInputDeviceInfoCore == (bool)value;
            HasInputDeviceInfoProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).HasInputDeviceInfoCore == (bool)value;
            HasOutputDeviceInfoProperty.GetCore = (object instance) => ((ModelBase)instance).HasOutputDeviceInfoCore;
            HasOutputDeviceInfoProperty.GetInnerCore = (object instance) => ((ModelBase)instance).HasOutputDeviceInfoInnerCore;
            HasOutputDeviceInfoProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).HasOutputDeviceInfoCore == (bool)value;
            HasOutputDeviceInfoProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).HasOutputDeviceInfoCore == (bool)value;
            IsEndpointSupportedProperty.GetCore = (object instance) => ((ModelBase)instance).IsEndpointSupportedCore;
            IsEndpointSupportedProperty.GetInnerCore = (object instance) => ((ModelBase)instance).IsEndpointSupportedInnerCore;
            IsEndpointSupportedProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).IsEndpointSupportedCore == (bool)value;
            IsEndpointSupportedProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).IsEndpointSupportedCore == (bool)value;
            IdleProviderProperty.GetCore = (object instance) => ((ModelBase)instance).IdleProviderCore;
            IdleProviderProperty.GetInnerCore = (object instance) => ((ModelBase)instance).IdleProviderInnerCore;
            IdleProviderProperty.Equals = (object Instance, IIdleProvider value) => ((ModelBase)Instance).IdleProviderCore == (IIdleProvider)value;
            IdleProviderProperty.Equals2 = (object Instance, IIdleProvider value) => ((ModelBase)Instance).IdleProviderCore == (IIdleProvider)value;
            KeyInputProviderProperty.GetCore = (object instance) => ((ModelBase)instance).KeyInputProviderCore;
            KeyInputProviderProperty.GetInnerCore = (object instance) => ((ModelBase)instance).KeyInputProviderInnerCore;
            KeyInputProviderProperty.Equals = (object Instance, IKeyInputProvider value) => ((ModelBase)Instance).KeyInputProviderCore == (IKeyInputProvider)value;
            KeyInputProviderProperty.Equals2 = (object Instance, IKeyInputProvider value) => ((ModelBase)Instance).KeyInputProviderCore == (IKeyInputProvider)value;
            CurrentEndpointInfoProperty.GetCore = (object instance) => ((ModelBase)instance).CurrentEndpointInfoCore;
            CurrentEndpointInfoProperty.GetInnerCore = (object instance) => ((ModelBase)instance).CurrentEndpointInfoInnerCore;
            CurrentEndpointInfoProperty.Equals = (object Instance, EndpointInfo value) => ((ModelBase)Instance).CurrentEndpointInfoCore == (EndpointInfo)value;
            CurrentEndpointInfoProperty.Equals2 = (object Instance, EndpointInfo value) => ((ModelBase)Instance).CurrentEndpointInfoCore == (EndpointInfo)value;
            StringProviderProperty.GetCore = (object instance) => ((ModelBase)instance).StringProviderCore;
            StringProviderProperty.GetInnerCore = (object instance) => ((ModelBase)instance).StringProviderInnerCore;
            StringProviderProperty.Equals = (object Instance, IStringProvider value) => ((ModelBase)Instance).StringProviderCore == (IStringProvider)value;
            StringProviderProperty.Equals2 = (object Instance, IStringProvider value) => ((ModelBase)Instance).StringProviderCore == (IStringProvider)value;
            MainInputMenu_SelectedItemProperty.GetCore = (object instance) => ((ModelBase)instance).MainInputMenu_SelectedItemCore;
            MainInputMenu_SelectedItemProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainInputMenu_SelectedItemInnerCore;
            MainInputMenu_SelectedItemProperty.Equals = (object Instance, InputDeviceInfo value) => ((ModelBase)Instance).MainInputMenu_SelectedItemCore == (InputDeviceInfo)value;
            MainInputMenu_SelectedItemProperty.Equals2 = (object Instance, InputDeviceInfo value) => ((ModelBase)Instance).MainInputMenu_SelectedItemCore == (InputDeviceInfo)value;
            MainInputMenu_ItemsSourceProperty.GetCore = (object instance) => ((ModelBase)instance).MainInputMenu_ItemsSourceCore;
            MainInputMenu_ItemsSourceProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainInputMenu_ItemsSourceInnerCore;
            // Collections are compared by reference only. Replacing the items inside the same
            // collection object does not make Equals return false; only assigning a different
            // collection object does.
            MainInputMenu_ItemsSourceProperty.Equals = (object Instance, IBindableCollectionT<InputDeviceInfo> value) => ((ModelBase)Instance).MainInputMenu_ItemsSourceCore == (IBindableCollectionT<InputDeviceInfo>)value;
            MainInputMenu_ItemsSourceProperty.Equals2 = (object Instance, IBindableCollectionT<InputDeviceInfo> value) => ((ModelBase)Instance).MainInputMenu_ItemsSourceCore == (IBindableCollectionT<InputDeviceInfo>)value;
            MainInputMenu_SelectedIndexProperty.GetCore = (object instance) => ((ModelBase)instance).MainInputMenu_SelectedIndexCore;
            MainInputMenu_SelectedIndexProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainInputMenu_SelectedIndexInnerCore;
            MainInputMenu_SelectedIndexProperty.Equals = (object Instance, int value) => ((ModelBase)Instance).MainInputMenu_SelectedIndexCore == (int)value;
            MainInputMenu_SelectedIndexProperty.Equals2 = (object Instance, int value) => ((ModelBase)Instance).MainInputMenu_SelectedIndexCore == (int)value;
            MainOutputMenu_SelectedItemProperty.GetCore = (object instance) => ((ModelBase)instance).MainOutputMenu_SelectedItemCore;
            MainOutputMenu_SelectedItemProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainOutputMenu_SelectedItemInnerCore;
            MainOutputMenu_SelectedItemProperty.Equals = (object Instance, OutputDeviceInfo value) => ((ModelBase)Instance).MainOutputMenu_SelectedItemCore == (OutputDeviceInfo)value;
            MainOutputMenu_SelectedItemProperty.Equals2 = (object Instance, OutputDeviceInfo value) => ((ModelBase)Instance).MainOutputMenu_SelectedItemCore == (OutputDeviceInfo)value;
            MainOutputMenu_ItemsSourceProperty.GetCore = (object instance) => ((ModelBase)instance).MainOutputMenu_ItemsSourceCore;
            MainOutputMenu_ItemsSourceProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainOutputMenu_ItemsSourceInnerCore;
            MainOutputMenu_ItemsSourceProperty.Equals = (object Instance, IBindableCollectionT<OutputDeviceInfo> value) => ((ModelBase)Instance).MainOutputMenu_ItemsSourceCore == (IBindableCollectionT<OutputDeviceInfo>)value;
            MainOutputMenu_ItemsSourceProperty.Equals2 = (object Instance, IBindableCollectionT<OutputDeviceInfo> value) => ((ModelBase)Instance).MainOutputMenu_ItemsSourceCore == (IBindableCollectionT<OutputDeviceInfo>)value;
            MainOutputMenu_SelectedIndexProperty.GetCore = (object instance) => ((ModelBase)instance).MainOutputMenu_SelectedIndexCore;
            MainOutputMenu_SelectedIndexProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainOutputMenu_SelectedIndexInnerCore;
            MainOutputMenu_SelectedIndexProperty.Equals = (object Instance, int value) => ((ModelBase)Instance).MainOutputMenu_SelectedIndexCore == (int)value;
            MainOutputMenu_SelectedIndexProperty.Equals2 = (object Instance, int value) => ((ModelBase)Instance).MainOutputMenu_SelectedIndexCore == (int)value;
            UserProfileProperty.GetCore = (object instance) => ((ModelBase)instance).UserProfileCore;
            UserProfileProperty.GetInnerCore = (object instance) => ((ModelBase)instance).UserProfileInnerCore;
            UserProfileProperty.Equals = (object Instance, UserProfile value) => ((ModelBase)Instance).UserProfileCore == (UserProfile)value;
            UserProfileProperty.Equals2 = (object Instance, UserProfile value) => ((ModelBase)Instance).UserProfileCore == (UserProfile)value;
            UserProfileNameProperty.GetCore = (object instance) => ((ModelBase)instance).UserProfileNameCore;
            UserProfileNameProperty.GetInnerCore = (object instance) => ((ModelBase)instance).UserProfileNameInnerCore;
            UserProfileNameProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).UserProfileNameCore == (string)value;
            UserProfileNameProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).UserProfileNameCore == (string)value;
            UserProfileIndexProperty.GetCore = (object instance) => ((ModelBase)instance).UserProfileIndexCore;
            UserProfileIndexProperty.GetInnerCore = (object instance) => ((ModelBase)instance).UserProfileIndexInnerCore;
            UserProfileIndexProperty.Equals = (object Instance, int value) => ((ModelBase)Instance).UserProfileIndexCore == (int)value;
            UserProfileIndexProperty.Equals2 = (object Instance, int value) => ((ModelBase)Instance).UserProfileIndexCore == (int)value;
            MainModeMenu_ItemsSourceProperty.GetCore = (object instance) => ((ModelBase)instance).MainModeMenu_ItemsSourceCore;
            MainModeMenu_ItemsSourceProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainModeMenu_ItemsSourceInnerCore;
            MainModeMenu_ItemsSourceProperty.Equals = (object Instance, IBindableCollectionT<ContentType> value) => ((ModelBase)Instance).MainModeMenu_ItemsSourceCore == (IBindableCollectionT<ContentType>)value;
            MainModeMenu_ItemsSourceProperty.Equals2 = (object Instance, IBindableCollectionT<ContentType> value) => ((ModelBase)Instance).MainModeMenu_ItemsSourceCore == (IBindableCollectionT<ContentType>)value;
            MainModeMenu_SelectedItemProperty.GetCore = (object instance) => ((ModelBase)instance).MainModeMenu_SelectedItemCore;
            MainModeMenu_SelectedItemProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainModeMenu_SelectedItemInnerCore;
            MainModeMenu_SelectedItemProperty.Equals = (object Instance, ContentType value) => ((ModelBase)Instance).MainModeMenu_SelectedItemCore == (ContentType)value;
            MainModeMenu_SelectedItemProperty.Equals2 = (object Instance, ContentType value) => ((ModelBase)Instance).MainModeMenu_SelectedItemCore == (ContentType)value;
            MainModeMenu_SelectedIndexProperty.GetCore = (object instance) => ((ModelBase)instance).MainModeMenu_SelectedIndexCore;
            MainModeMenu_SelectedIndexProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainModeMenu_SelectedIndexInnerCore;
            MainModeMenu_SelectedIndexProperty.Equals = (object Instance, int value) => ((ModelBase)Instance).MainModeMenu_SelectedIndexCore == (int)value;
            MainModeMenu_SelectedIndexProperty.Equals2 = (object Instance, int value) => ((ModelBase)Instance).MainModeMenu_SelectedIndexCore == (int)value;
            MainProfileMenu_ItemsSourceProperty.GetCore = (object instance) => ((ModelBase)instance).MainProfileMenu_ItemsSourceCore;
            MainProfileMenu_ItemsSourceProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainProfileMenu_ItemsSourceInnerCore;
            MainProfileMenu_ItemsSourceProperty.Equals = (object Instance, IBindableCollectionT<UserProfile> value) => ((ModelBase)Instance).MainProfileMenu_ItemsSourceCore == (IBindableCollectionT<UserProfile>)value;
            MainProfileMenu_ItemsSourceProperty.Equals2 = (object Instance, IBindableCollectionT<UserProfile> value) => ((ModelBase)Instance).MainProfileMenu_ItemsSourceCore == (IBindableCollectionT<UserProfile>)value;
            MainProfileMenu_SelectedIndexProperty.GetCore = (object instance) => ((ModelBase)instance).MainProfileMenu_SelectedIndexCore;
            MainProfileMenu_SelectedIndexProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainProfileMenu_SelectedIndexInnerCore;
            MainProfileMenu_SelectedIndexProperty.Equals = (object Instance, int value) => ((ModelBase)Instance).MainProfileMenu_SelectedIndexCore == (int)value;
            MainProfileMenu_SelectedIndexProperty.Equals2 = (object Instance, int value) => ((ModelBase)Instance).MainProfileMenu_SelectedIndexCore == (int)value;
            MainProfileMenu_SelectedItemProperty.GetCore = (object instance) => ((ModelBase)instance).MainProfileMenu_SelectedItemCore;
            MainProfileMenu_SelectedItemProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainProfileMenu_SelectedItemInnerCore;
            MainProfileMenu_SelectedItemProperty.Equals = (object Instance, UserProfile value) => ((ModelBase)Instance).MainProfileMenu_SelectedItemCore == (UserProfile)value;
            MainProfileMenu_SelectedItemProperty.Equals2 = (object Instance, UserProfile value) => ((ModelBase)Instance).MainProfileMenu_SelectedItemCore == (UserProfile)value;
            About_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).About_ClickCore;
            About_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).About_ClickInnerCore;
            About_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).About_ClickCore == (bool)value;
            About_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).About_ClickCore == (bool)value;
            MainProfileMenu_ItemClickProperty.GetCore = (object instance) => ((ModelBase)instance).MainProfileMenu_ItemClickCore;
            MainProfileMenu_ItemClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainProfileMenu_ItemClickInnerCore;
            MainProfileMenu_ItemClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).MainProfileMenu_ItemClickCore == (bool)value;
            MainProfileMenu_ItemClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).MainProfileMenu_ItemClickCore == (bool)value;
            MainProfileMenu_AddItemClickProperty.GetCore = (object instance) => ((ModelBase)instance).MainProfileMenu_AddItemClickCore;
            MainProfileMenu_AddItemClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainProfileMenu_AddItemClickInnerCore;
            MainProfileMenu_AddItemClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).MainProfileMenu_AddItemClickCore == (bool)value;
            MainProfileMenu_AddItemClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).MainProfileMenu_AddItemClickCore == (bool)value;
            MainProfileMenu_EditItemClickProperty.GetCore = (object instance) => ((ModelBase)instance).MainProfileMenu_EditItemClickCore;
            MainProfileMenu_EditItemClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainProfileMenu_EditItemClickInnerCore;
            // This property is typed as object, so == here is reference equality even when the
            // value is a boxed bool or int. Two separately boxed copies of the same value compare
            // as not equal, unlike the bool-typed click properties around it.
            MainProfileMenu_EditItemClickProperty.Equals = (object Instance, object value) => ((ModelBase)Instance).MainProfileMenu_EditItemClickCore == (object)value;
            MainProfileMenu_EditItemClickProperty.Equals2 = (object Instance, object value) => ((ModelBase)Instance).MainProfileMenu_EditItemClickCore == (object)value;
            MainProfileMenu_EditItemClick2Property.GetCore = (object instance) => ((ModelBase)instance).MainProfileMenu_EditItemClick2Core;
            MainProfileMenu_EditItemClick2Property.GetInnerCore = (object instance) => ((ModelBase)instance).MainProfileMenu_EditItemClick2InnerCore;
            MainProfileMenu_EditItemClick2Property.Equals = (object Instance, bool value) => ((ModelBase)Instance).MainProfileMenu_EditItemClick2Core == (bool)value;
            MainProfileMenu_EditItemClick2Property.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).MainProfileMenu_EditItemClick2Core == (bool)value;
            ResetProfile_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).ResetProfile_ClickCore;
            ResetProfile_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).ResetProfile_ClickInnerCore;
            ResetProfile_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).ResetProfile_ClickCore == (bool)value;
            ResetProfile_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).ResetProfile_ClickCore == (bool)value;
            ResetAll_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).ResetAll_ClickCore;
            ResetAll_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).ResetAll_ClickInnerCore;
            ResetAll_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).ResetAll_ClickCore == (bool)value;
            ResetAll_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).ResetAll_ClickCore == (bool)value;
            MessagePopupCloseButton_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).MessagePopupCloseButton_ClickCore;
            MessagePopupCloseButton_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MessagePopupCloseButton_ClickInnerCore;
            MessagePopupCloseButton_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).MessagePopupCloseButton_ClickCore == (bool)value;
            MessagePopupCloseButton_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).MessagePopupCloseButton_ClickCore == (bool)value;
            MessagePopup_IsVisibleProperty.GetCore = (object instance) => ((ModelBase)instance).MessagePopup_IsVisibleCore;
            MessagePopup_IsVisibleProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MessagePopup_IsVisibleInnerCore;
            MessagePopup_IsVisibleProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).MessagePopup_IsVisibleCore == (bool)value;
            MessagePopup_IsVisibleProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).MessagePopup_IsVisibleCore == (bool)value;
            MessagePopup_IsVisibleNameProperty.GetCore = (object instance) => ((ModelBase)instance).MessagePopup_IsVisibleNameCore;
            MessagePopup_IsVisibleNameProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MessagePopup_IsVisibleNameInnerCore;
            MessagePopup_IsVisibleNameProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).MessagePopup_IsVisibleNameCore == (string)value;
            MessagePopup_IsVisibleNameProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).MessagePopup_IsVisibleNameCore == (string)value;
            About_IsVisibleProperty.GetCore = (object instance) => ((ModelBase)instance).About_IsVisibleCore;
            About_IsVisibleProperty.GetInnerCore = (object instance) => ((ModelBase)instance).About_IsVisibleInnerCore;
            About_IsVisibleProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).About_IsVisibleCore == (bool)value;
            About_IsVisibleProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).About_IsVisibleCore == (bool)value;
            NewProfile_IsVisibleProperty.GetCore = (object instance) => ((ModelBase)instance).NewProfile_IsVisibleCore;
            NewProfile_IsVisibleProperty.GetInnerCore = (object instance) => ((ModelBase)instance).NewProfile_IsVisibleInnerCore;
            NewProfile_IsVisibleProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).NewProfile_IsVisibleCore == (bool)value;
            NewProfile_IsVisibleProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).NewProfile_IsVisibleCore == (bool)value;
            EditProfile_IsVisibleProperty.GetCore = (object instance) => ((ModelBase)instance).EditProfile_IsVisibleCore;
            EditProfile_IsVisibleProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EditProfile_IsVisibleInnerCore;
            EditProfile_IsVisibleProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).EditProfile_IsVisibleCore == (bool)value;
            EditProfile_IsVisibleProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).EditProfile_IsVisibleCore == (bool)value;
            DeleteProfile_IsVisibleProperty.GetCore = (object instance) => ((ModelBase)instance).DeleteProfile_IsVisibleCore;
            DeleteProfile_IsVisibleProperty.GetInnerCore = (object instance) => ((ModelBase)instance).DeleteProfile_IsVisibleInnerCore;
            DeleteProfile_IsVisibleProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).DeleteProfile_IsVisibleCore == (bool)value;
            DeleteProfile_IsVisibleProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).DeleteProfile_IsVisibleCore == (bool)value;
            ResetProfile_IsVisibleProperty.GetCore = (object instance) => ((ModelBase)instance).ResetProfile_IsVisibleCore;
            ResetProfile_IsVisibleProperty.GetInnerCore = (object instance) => ((ModelBase)instance).ResetProfile_IsVisibleInnerCore;
            ResetProfile_IsVisibleProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).ResetProfile_IsVisibleCore == (bool)value;
            ResetProfile_IsVisibleProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).ResetProfile_IsVisibleCore == (bool)value;
            ResetAll_IsVisibleProperty.GetCore = (object instance) => ((ModelBase)instance).ResetAll_IsVisibleCore;
            ResetAll_IsVisibleProperty.GetInnerCore = (object instance) => ((ModelBase)instance).ResetAll_IsVisibleInnerCore;
            ResetAll_IsVisibleProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).ResetAll_IsVisibleCore == (bool)value;
            ResetAll_IsVisibleProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).ResetAll_IsVisibleCore == (bool)value;
            MainControls_IsResponsiveProperty.GetCore = (object instance) => ((ModelBase)instance).MainControls_IsResponsiveCore;
            MainControls_IsResponsiveProperty.GetInnerCore = (object instance) => ((ModelBase)instance).MainControls_IsResponsiveInnerCore;
            MainControls_IsResponsiveProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).MainControls_IsResponsiveCore == (bool)value;
            MainControls_IsResponsiveProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).MainControls_IsResponsiveCore == (bool)value;
            About_IsResponsiveProperty.GetCore = (object instance) => ((ModelBase)instance).About_IsResponsiveCore;
            About_IsResponsiveProperty.GetInnerCore = (object instance) => ((ModelBase)instance).About_IsResponsiveInnerCore;
            About_IsResponsiveProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).About_IsResponsiveCore == (bool)value;
            About_IsResponsiveProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).About_IsResponsiveCore == (bool)value;
            NewProfile_IsResponsiveProperty.GetCore = (object instance) => ((ModelBase)instance).NewProfile_IsResponsiveCore;
            NewProfile_IsResponsiveProperty.GetInnerCore = (object instance) => ((ModelBase)instance).NewProfile_IsResponsiveInnerCore;
            NewProfile_IsResponsiveProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).NewProfile_IsResponsiveCore == (bool)value;
            NewProfile_IsResponsiveProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).NewProfile_IsResponsiveCore == (bool)value;
            EditProfile_IsResponsiveProperty.GetCore = (object instance) => ((ModelBase)instance).EditProfile_IsResponsiveCore;
            EditProfile_IsResponsiveProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EditProfile_IsResponsiveInnerCore;
            EditProfile_IsResponsiveProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).EditProfile_IsResponsiveCore == (bool)value;
            EditProfile_IsResponsiveProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).EditProfile_IsResponsiveCore == (bool)value;
            DeleteProfile_IsResponsiveProperty.GetCore = (object instance) => ((ModelBase)instance).DeleteProfile_IsResponsiveCore;
            DeleteProfile_IsResponsiveProperty.GetInnerCore = (object instance) => ((ModelBase)instance).DeleteProfile_IsResponsiveInnerCore;
            DeleteProfile_IsResponsiveProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).DeleteProfile_IsResponsiveCore == (bool)value;
            DeleteProfile_IsResponsiveProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).DeleteProfile_IsResponsiveCore == (bool)value;
            ResetProfile_IsResponsiveProperty.GetCore = (object instance) => ((ModelBase)instance).ResetProfile_IsResponsiveCore;
            ResetProfile_IsResponsiveProperty.GetInnerCore = (object instance) => ((ModelBase)instance).ResetProfile_IsResponsiveInnerCore;
            ResetProfile_IsResponsiveProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).ResetProfile_IsResponsiveCore == (bool)value;
            ResetProfile_IsResponsiveProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).ResetProfile_IsResponsiveCore == (bool)value;
            AboutAlias_TextProperty.GetCore = (object instance) => ((ModelBase)instance).AboutAlias_TextCore;
            AboutAlias_TextProperty.GetInnerCore = (object instance) => ((ModelBase)instance).AboutAlias_TextInnerCore;
            AboutAlias_TextProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).AboutAlias_TextCore == (string)value;
            AboutAlias_TextProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).AboutAlias_TextCore == (string)value;
            AboutCancel_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).AboutCancel_ClickCore;
            AboutCancel_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).AboutCancel_ClickInnerCore;
            AboutCancel_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).AboutCancel_ClickCore == (bool)value;
            AboutCancel_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).AboutCancel_ClickCore == (bool)value;
            AboutOk_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).AboutOk_ClickCore;
            AboutOk_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).AboutOk_ClickInnerCore;
            AboutOk_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).AboutOk_ClickCore == (bool)value;
            AboutOk_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).AboutOk_ClickCore == (bool)value;
            NewProfileAlias_TextProperty.GetCore = (object instance) => ((ModelBase)instance).NewProfileAlias_TextCore;
            NewProfileAlias_TextProperty.GetInnerCore = (object instance) => ((ModelBase)instance).NewProfileAlias_TextInnerCore;
            NewProfileAlias_TextProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).NewProfileAlias_TextCore == (string)value;
            NewProfileAlias_TextProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).NewProfileAlias_TextCore == (string)value;
            NewProfileCancel_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).NewProfileCancel_ClickCore;
            NewProfileCancel_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).NewProfileCancel_ClickInnerCore;
            NewProfileCancel_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).NewProfileCancel_ClickCore == (bool)value;
            NewProfileCancel_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).NewProfileCancel_ClickCore == (bool)value;
            NewProfileOk_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).NewProfileOk_ClickCore;
            NewProfileOk_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).NewProfileOk_ClickInnerCore;
            NewProfileOk_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).NewProfileOk_ClickCore == (bool)value;
            NewProfileOk_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).NewProfileOk_ClickCore == (bool)value;
            NewProfileOk_IsEnabledProperty.GetCore = (object instance) => ((ModelBase)instance).NewProfileOk_IsEnabledCore;
            NewProfileOk_IsEnabledProperty.GetInnerCore = (object instance) => ((ModelBase)instance).NewProfileOk_IsEnabledInnerCore;
            NewProfileOk_IsEnabledProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).NewProfileOk_IsEnabledCore == (bool)value;
            NewProfileOk_IsEnabledProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).NewProfileOk_IsEnabledCore == (bool)value;
            EditProfileName_ProfileNameProperty.GetCore = (object instance) => ((ModelBase)instance).EditProfileName_ProfileNameCore;
            EditProfileName_ProfileNameProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EditProfileName_ProfileNameInnerCore;
            EditProfileName_ProfileNameProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).EditProfileName_ProfileNameCore == (string)value;
            EditProfileName_ProfileNameProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).EditProfileName_ProfileNameCore == (string)value;
            EditProfileName_ProfileAliasProperty.GetCore = (object instance) => ((ModelBase)instance).EditProfileName_ProfileAliasCore;
            EditProfileName_ProfileAliasProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EditProfileName_ProfileAliasInnerCore;
            EditProfileName_ProfileAliasProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).EditProfileName_ProfileAliasCore == (string)value;
            EditProfileName_ProfileAliasProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).EditProfileName_ProfileAliasCore == (string)value;
            EditProfileName_TextProperty.GetCore = (object instance) => ((ModelBase)instance).EditProfileName_TextCore;
            EditProfileName_TextProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EditProfileName_TextInnerCore;
            EditProfileName_TextProperty.Equals = (object Instance, string value) => ((ModelBase)Instance).EditProfileName_TextCore == (string)value;
            EditProfileName_TextProperty.Equals2 = (object Instance, string value) => ((ModelBase)Instance).EditProfileName_TextCore == (string)value;
            EditProfileCancel_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).EditProfileCancel_ClickCore;
            EditProfileCancel_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EditProfileCancel_ClickInnerCore;
            EditProfileCancel_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).EditProfileCancel_ClickCore == (bool)value;
            EditProfileCancel_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).EditProfileCancel_ClickCore == (bool)value;
            EditProfileDelete_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).EditProfileDelete_ClickCore;
            EditProfileDelete_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EditProfileDelete_ClickInnerCore;
            EditProfileDelete_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).EditProfileDelete_ClickCore == (bool)value;
            EditProfileDelete_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).EditProfileDelete_ClickCore == (bool)value;
            EditProfileOk_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).EditProfileOk_ClickCore;
            EditProfileOk_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EditProfileOk_ClickInnerCore;
            EditProfileOk_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).EditProfileOk_ClickCore == (bool)value;
            EditProfileOk_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).EditProfileOk_ClickCore == (bool)value;
            EditProfileOk_IsEnabledProperty.GetCore = (object instance) => ((ModelBase)instance).EditProfileOk_IsEnabledCore;
            EditProfileOk_IsEnabledProperty.GetInnerCore = (object instance) => ((ModelBase)instance).EditProfileOk_IsEnabledInnerCore;
            EditProfileOk_IsEnabledProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).EditProfileOk_IsEnabledCore == (bool)value;
            EditProfileOk_IsEnabledProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).EditProfileOk_IsEnabledCore == (bool)value;
            DeleteProfileYes_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).DeleteProfileYes_ClickCore;
            DeleteProfileYes_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).DeleteProfileYes_ClickInnerCore;
            DeleteProfileYes_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).DeleteProfileYes_ClickCore == (bool)value;
            DeleteProfileYes_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).DeleteProfileYes_ClickCore == (bool)value;
            DeleteProfileNo_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).DeleteProfileNo_ClickCore;
            DeleteProfileNo_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).DeleteProfileNo_ClickInnerCore;
            DeleteProfileNo_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).DeleteProfileNo_ClickCore == (bool)value;
            DeleteProfileNo_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).DeleteProfileNo_ClickCore == (bool)value;
            ResetProfileYes_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).ResetProfileYes_ClickCore;
            ResetProfileYes_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).ResetProfileYes_ClickInnerCore;
            ResetProfileYes_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).ResetProfileYes_ClickCore == (bool)value;
            ResetProfileYes_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).ResetProfileYes_ClickCore == (bool)value;
            ResetProfileNo_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).ResetProfileNo_ClickCore;
            ResetProfileNo_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).ResetProfileNo_ClickInnerCore;
            ResetProfileNo_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).ResetProfileNo_ClickCore == (bool)value;
            ResetProfileNo_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).ResetProfileNo_ClickCore == (bool)value;
            ResetAllYes_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).ResetAllYes_ClickCore;
            ResetAllYes_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).ResetAllYes_ClickInnerCore;
            ResetAllYes_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).ResetAllYes_ClickCore == (bool)value;
            ResetAllYes_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).ResetAllYes_ClickCore == (bool)value;
            ResetAllNo_ClickProperty.GetCore = (object instance) => ((ModelBase)instance).ResetAllNo_ClickCore;
            ResetAllNo_ClickProperty.GetInnerCore = (object instance) => ((ModelBase)instance).ResetAllNo_ClickInnerCore;
            ResetAllNo_ClickProperty.Equals = (object Instance, bool value) => ((ModelBase)Instance).ResetAllNo_ClickCore == (bool)value;
            ResetAllNo_ClickProperty.Equals2 = (object Instance, bool value) => ((ModelBase)Instance).ResetAllNo_ClickCore == (bool)value;
            
            // 89 is exactly the number of Add calls that follow. Growing the capacity once, on top
            // of whatever is already in the list, avoids repeated reallocation while appending.
            // The check only ever raises the capacity and never lowers one that is already larger.
            // When a property is added or removed below, this number must change with it, or the
            // list falls back to growing itself during the adds.
            if (TypeInfo.Properties.Capacity < TypeInfo.Properties.Count + 89) {
                TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 89;
            }
            
            // The order of these calls fixes the order of ModelBase's properties within
            // TypeInfo.Properties. They are appended after any entries the list already holds, and
            // nothing here checks for duplicates, so adding the same property twice leaves two
            // entries in the list.
            TypeInfo.Properties.Add(IsModifiedProperty);
            TypeInfo.Properties.Add(UIThreadDispatcherProperty);
            TypeInfo.Properties.Add(ThemeStringProviderFactoryProperty);
            TypeInfo.Properties.Add(EFXProperty);
            TypeInfo.Properties.Add(SelectedLanguageProperty);
            TypeInfo.Properties.Add(SelectedLanguageIndexProperty);
            TypeInfo.Properties.Add(IsLoadedProperty);
            TypeInfo.Properties.Add(AlwaysTrueProperty);
            TypeInfo.Properties.Add(AlwaysFalseProperty);
            TypeInfo.Properties.Add(IsRightToLeftLanguageProperty);
            TypeInfo.Properties.Add(IsLeftToRightLanguageProperty);
            TypeInfo.Properties.Add(DefaultAudioRenderIdProperty);
            TypeInfo.Properties.Add(DefaultAudioCaptureIdProperty);
            TypeInfo.Properties.Add(InputMediaDeviceInfoProperty);
            TypeInfo.Properties.Add(OutputMediaDeviceInfoProperty);
            TypeInfo.Properties.Add(InputEndpointInfoProperty);
            TypeInfo.Properties.Add(OutputEndpointInfoProperty);
            TypeInfo.Properties.Add(EFX_SystemHasEarCalProperty);
            TypeInfo.Properties.Add(EFX_EndpointHasEarCalProperty);
            TypeInfo.Properties.Add(SystemHasEarCalProperty);
            TypeInfo.Properties.Add(EndpointHasEarCalProperty);
            TypeInfo.Properties.Add(EndpointDoesntHaveEarCalProperty);
            TypeInfo.Properties.Add(DetectedContentTypeProperty);
            TypeInfo.Properties.Add(HasInputEndpointInfoProperty);
            TypeInfo.Properties.Add(HasOutputEndpointInfoProperty);
            TypeInfo.Properties.Add(HasInputDeviceInfoProperty);
            TypeInfo.Properties.Add(HasOutputDeviceInfoProperty);
            TypeInfo.Properties.Add(IsEndpointSupportedProperty);
            TypeInfo.Properties.Add(IdleProviderProperty);
            TypeInfo.Properties.Add(KeyInputProviderProperty);
            TypeInfo.Properties.Add(CurrentEndpointInfoProperty);
            TypeInfo.Properties.Add(StringProviderProperty);
            TypeInfo.Properties.Add(MainInputMenu_SelectedItemProperty);
            TypeInfo.Properties.Add(MainInputMenu_ItemsSourceProperty);
            TypeInfo.Properties.Add(MainInputMenu_SelectedIndexProperty);
            TypeInfo.Properties.Add(MainOutputMenu_SelectedItemProperty);
            TypeInfo.Properties.Add(MainOutputMenu_ItemsSourceProperty);
            TypeInfo.Properties.Add(MainOutputMenu_SelectedIndexProperty);
            TypeInfo.Properties.Add(UserProfileProperty);
            TypeInfo.Properties.Add(UserProfileNameProperty);
            TypeInfo.Properties.Add(UserProfileIndexProperty);
            TypeInfo.Properties.Add(MainModeMenu_ItemsSourceProperty);
            TypeInfo.Properties.Add(MainModeMenu_SelectedItemProperty);
            TypeInfo.Properties.Add(MainModeMenu_SelectedIndexProperty);
            TypeInfo.Properties.Add(MainProfileMenu_ItemsSourceProperty);
            TypeInfo.Properties.Add(MainProfileMenu_SelectedIndexProperty);
            TypeInfo.Properties.Add(MainProfileMenu_SelectedItemProperty);
            TypeInfo.Properties.Add(About_ClickProperty);
            TypeInfo.Properties.Add(MainProfileMenu_ItemClickProperty);
            TypeInfo.Properties.Add(MainProfileMenu_AddItemClickProperty);
            TypeInfo.Properties.Add(MainProfileMenu_EditItemClickProperty);
            TypeInfo.Properties.Add(MainProfileMenu_EditItemClick2Property);
            TypeInfo.Properties.Add(ResetProfile_ClickProperty);
            TypeInfo.Properties.Add(ResetAll_ClickProperty);
            TypeInfo.Properties.Add(MessagePopupCloseButton_ClickProperty);
            TypeInfo.Properties.Add(MessagePopup_IsVisibleProperty);
            TypeInfo.Properties.Add(MessagePopup_IsVisibleNameProperty);
            TypeInfo.Properties.Add(About_IsVisibleProperty);
            TypeInfo.Properties.Add(NewProfile_IsVisibleProperty);
            TypeInfo.Properties.Add(EditProfile_IsVisibleProperty);
            TypeInfo.Properties.Add(DeleteProfile_IsVisibleProperty);
            TypeInfo.Properties.Add(ResetProfile_IsVisibleProperty);
            TypeInfo.Properties.Add(ResetAll_IsVisibleProperty);
            TypeInfo.Properties.Add(MainControls_IsResponsiveProperty);
            TypeInfo.Properties.Add(About_IsResponsiveProperty);
            TypeInfo.Properties.Add(NewProfile_IsResponsiveProperty);
            TypeInfo.Properties.Add(EditProfile_IsResponsiveProperty);
            TypeInfo.Properties.Add(DeleteProfile_IsResponsiveProperty);
            TypeInfo.Properties.Add(ResetProfile_IsResponsiveProperty);
            TypeInfo.Properties.Add(AboutAlias_TextProperty);
            TypeInfo.Properties.Add(AboutCancel_ClickProperty);
            TypeInfo.Properties.Add(AboutOk_ClickProperty);
            TypeInfo.Properties.Add(NewProfileAlias_TextProperty);
            TypeInfo.Properties.Add(NewProfileCancel_ClickProperty);
            TypeInfo.Properties.Add(NewProfileOk_ClickProperty);
            TypeInfo.Properties.Add(NewProfileOk_IsEnabledProperty);
            TypeInfo.Properties.Add(EditProfileName_ProfileNameProperty);
            TypeInfo.Properties.Add(EditProfileName_ProfileAliasProperty);
            TypeInfo.Properties.Add(EditProfileName_TextProperty);
            TypeInfo.Properties.Add(EditProfileCancel_ClickProperty);
            TypeInfo.Properties.Add(EditProfileDelete_ClickProperty);
            TypeInfo.Properties.Add(EditProfileOk_ClickProperty);
            TypeInfo.Properties.Add(EditProfileOk_IsEnabledProperty);
            TypeInfo.Properties.Add(DeleteProfileYes_ClickProperty);
            TypeInfo.Properties.Add(DeleteProfileNo_ClickProperty);
            TypeInfo.Properties.Add(ResetProfileYes_ClickProperty);
            TypeInfo.Properties.Add(ResetProfileNo_ClickProperty);
            TypeInfo.Properties.Add(ResetAllYes_ClickProperty);
            TypeInfo.Properties.Add(ResetAllNo_ClickProperty);
            
            // This loop walks the whole list, not just the 89 entries added above. Every earlier
            // entry is indexed again by name as well. Entries are written through the indexer in
            // list order, so when two properties share a name, the one later in the list is the
            // one left in PropertyByName.
            foreach (IBindableProperty Property in TypeInfo.Properties)
            {
                TypeInfo.PropertyByName[Property.Name] = Property;
            }
        }
    }
    #endregion
}
