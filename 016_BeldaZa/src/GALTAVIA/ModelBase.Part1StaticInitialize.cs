/*
 * Registers ModelBase's bindable property descriptors with a type-info record that is passed in
 * and changed in place. For each of 89 descriptors it first installs four delegates: two that
 * reach into a given ModelBase instance's per-property core field by reference, and two that
 * compare values. It then reserves room in TypeInfo.Properties and appends the descriptors in a
 * fixed order. Finally it indexes every entry of that list by its Name in TypeInfo.PropertyByName.
 * Anything that reads the list or the name map sees these descriptors only after this method has
 * run.
 */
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
        /// Fills TypeInfo and returns nothing. The body runs in three phases, and their order
        /// matters within the call: wire the delegates, append the descriptors, then rebuild the
        /// name index. The index must come last because it reads from the list; if it ran before
        /// the Adds it would miss all 89 descriptors. Nothing checks whether the descriptors are
        /// already present, so a second call with the same TypeInfo appends all 89 again. Being
        /// virtual, an override replaces this whole body unless it calls the base version.
        /// </summary>
        protected virtual void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            // Each property gets four delegates. GetCore and GetInnerCore cast the owner to
            // ModelBase and return its core (and the core's inner part) by ref; passing an
            // instance of any other type throws InvalidCastException. Equals and Equals2 are both
            // the same comparison of two values.
            IsModifiedProperty.GetCore = (m, p) => ref ((ModelBase)m).IsModifiedPropertyCore;
            // A ref returned by either delegate points at the live field inside the instance, not
            // at a copy. So a value written through GetInnerCore is seen at once when the same
            // core is read back through GetCore, and the reverse is also true.
            IsModifiedProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).IsModifiedPropertyCore.Inner;
            // For bool, int and string properties, == compares by value; for string this is an
            // ordinal comparison.
            IsModifiedProperty.Equals = (a, b) => a == b;
            // Each lambda is typed to its descriptor's own value type, so the == used is chosen at
            // compile time for that type. For a class type that declares no == operator, this
            // means reference identity. Two distinct objects with equal contents then compare
            // unequal, and storing a fresh but identical copy counts as a different value.
            IsModifiedProperty.Equals2 = (a, b) => a == b;
            // These lambdas read only their parameters and capture no local state. So one delegate
            // per descriptor serves every ModelBase instance, and the instance to act on is
            // supplied as m on each call.
            UIThreadDispatcherProperty.GetCore = (m, p) => ref ((ModelBase)m).UIThreadDispatcherPropertyCore;
            UIThreadDispatcherProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).UIThreadDispatcherPropertyCore.Inner;
            // The dispatcher is stored as an object reference. Assigning the very same dispatcher
            // object again compares equal, while a second dispatcher object compares unequal, even
            // if it wraps the same thread, unless its type defines ==.
            UIThreadDispatcherProperty.Equals = (a, b) => a == b;
            UIThreadDispatcherProperty.Equals2 = (a, b) => a == b;
            // The cast to ModelBase is the only type check in these delegates. An owner whose type
            // derives from ModelBase passes it, because the core field is declared in ModelBase
            // itself. The field is reached through the cast result either way, so a subclass needs
            // no wiring of its own for these descriptors.
            ThemeStringProviderFactoryProperty.GetCore = (m, p) => ref ((ModelBase)m).ThemeStringProviderFactoryPropertyCore;
            ThemeStringProviderFactoryProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).ThemeStringProviderFactoryPropertyCore.Inner;
            ThemeStringProviderFactoryProperty.Equals = (a, b) => a == b;
            ThemeStringProviderFactoryProperty.Equals2 = (a, b) => a == b;
            // EFX gets its own core field here. The two EFX_-prefixed flag descriptors wired
            // further down each get another one, and nothing in this method links their values to
            // this one.
            EFXProperty.GetCore = (m, p) => ref ((ModelBase)m).EFXPropertyCore;
            EFXProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EFXPropertyCore.Inner;
            EFXProperty.Equals = (a, b) => a == b;
            EFXProperty.Equals2 = (a, b) => a == b;
            // SelectedLanguage and SelectedLanguageIndex are separate descriptors with separate
            // core fields. Registering them does not keep the item and the index in step: writing
            // one through its core leaves the other's stored value as it was.
            SelectedLanguageProperty.GetCore = (m, p) => ref ((ModelBase)m).SelectedLanguagePropertyCore;
            SelectedLanguageProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).SelectedLanguagePropertyCore.Inner;
            SelectedLanguageProperty.Equals = (a, b) => a == b;
            SelectedLanguageProperty.Equals2 = (a, b) => a == b;
            SelectedLanguageIndexProperty.GetCore = (m, p) => ref ((ModelBase)m).SelectedLanguageIndexPropertyCore;
            SelectedLanguageIndexProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).SelectedLanguageIndexPropertyCore.Inner;
            // If the index is an int, == here is plain numeric equality: a stored 3 and a new 3
            // compare equal, while 3 and -1 do not.
            SelectedLanguageIndexProperty.Equals = (a, b) => a == b;
            SelectedLanguageIndexProperty.Equals2 = (a, b) => a == b;
            // IsLoaded is wired and later registered exactly like the data-carrying descriptors.
            // Nothing here gives it a starting value or ties it to any other descriptor.
            IsLoadedProperty.GetCore = (m, p) => ref ((ModelBase)m).IsLoadedPropertyCore;
            IsLoadedProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).IsLoadedPropertyCore.Inner;
            IsLoadedProperty.Equals = (a, b) => a == b;
            IsLoadedProperty.Equals2 = (a, b) => a == b;
            // AlwaysTrue and AlwaysFalse get a core field and comparisons like every other
            // descriptor. Nothing in this method sets or fixes their values; the names alone do
            // not make them constant.
            AlwaysTrueProperty.GetCore = (m, p) => ref ((ModelBase)m).AlwaysTruePropertyCore;
            AlwaysTrueProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).AlwaysTruePropertyCore.Inner;
            AlwaysTrueProperty.Equals = (a, b) => a == b;
            AlwaysTrueProperty.Equals2 = (a, b) => a == b;
            AlwaysFalseProperty.GetCore = (m, p) => ref ((ModelBase)m).AlwaysFalsePropertyCore;
            AlwaysFalseProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).AlwaysFalsePropertyCore.Inner;
            AlwaysFalseProperty.Equals = (a, b) => a == b;
            AlwaysFalseProperty.Equals2 = (a, b) => a == b;
            // IsRightToLeftLanguage and IsLeftToRightLanguage are stored independently. As far as
            // this registration goes, both can hold the same value at once, because neither is
            // derived from the other or from SelectedLanguage.
            IsRightToLeftLanguageProperty.GetCore = (m, p) => ref ((ModelBase)m).IsRightToLeftLanguagePropertyCore;
            IsRightToLeftLanguageProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).IsRightToLeftLanguagePropertyCore.Inner;
            IsRightToLeftLanguageProperty.Equals = (a, b) => a == b;
            IsRightToLeftLanguageProperty.Equals2 = (a, b) => a == b;
            IsLeftToRightLanguageProperty.GetCore = (m, p) => ref ((ModelBase)m).IsLeftToRightLanguagePropertyCore;
            IsLeftToRightLanguageProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).IsLeftToRightLanguagePropertyCore.Inner;
            IsLeftToRightLanguageProperty.Equals = (a, b) => a == b;
            IsLeftToRightLanguageProperty.Equals2 = (a, b) => a == b;
            // If these Ids are strings, the ordinal == is also case-sensitive: "Abc" and "abc"
            // compare unequal. Two nulls compare equal, while null and the empty string compare
            // unequal, so clearing an Id to null versus to "" are treated as different values.
            DefaultAudioRenderIdProperty.GetCore = (m, p) => ref ((ModelBase)m).DefaultAudioRenderIdPropertyCore;
            DefaultAudioRenderIdProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).DefaultAudioRenderIdPropertyCore.Inner;
            DefaultAudioRenderIdProperty.Equals = (a, b) => a == b;
            DefaultAudioRenderIdProperty.Equals2 = (a, b) => a == b;
            // The capture Id has its own core field, separate from the render Id just above. Equal
            // text in both does not make them share storage or compare against each other.
            DefaultAudioCaptureIdProperty.GetCore = (m, p) => ref ((ModelBase)m).DefaultAudioCaptureIdPropertyCore;
            DefaultAudioCaptureIdProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).DefaultAudioCaptureIdPropertyCore.Inner;
            DefaultAudioCaptureIdProperty.Equals = (a, b) => a == b;
            DefaultAudioCaptureIdProperty.Equals2 = (a, b) => a == b;
            // The device-info descriptors hold object references. Replacing the stored info with a
            // newly built object describing the same device compares unequal unless its type
            // defines ==. Changing fields on the same stored object in place leaves it comparing
            // equal to itself.
            InputMediaDeviceInfoProperty.GetCore = (m, p) => ref ((ModelBase)m).InputMediaDeviceInfoPropertyCore;
            InputMediaDeviceInfoProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).InputMediaDeviceInfoPropertyCore.Inner;
            InputMediaDeviceInfoProperty.Equals = (a, b) => a == b;
            InputMediaDeviceInfoProperty.Equals2 = (a, b) => a == b;
            OutputMediaDeviceInfoProperty.GetCore = (m, p) => ref ((ModelBase)m).OutputMediaDeviceInfoPropertyCore;
            OutputMediaDeviceInfoProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).OutputMediaDeviceInfoPropertyCore.Inner;
            OutputMediaDeviceInfoProperty.Equals = (a, b) => a == b;
            OutputMediaDeviceInfoProperty.Equals2 = (a, b) => a == b;
            // Input and output endpoint info are separate descriptors. Their core fields are
            // independent of the device-info descriptors above, so filling one does not fill the
            // other.
            InputEndpointInfoProperty.GetCore = (m, p) => ref ((ModelBase)m).InputEndpointInfoPropertyCore;
            InputEndpointInfoProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).InputEndpointInfoPropertyCore.Inner;
            InputEndpointInfoProperty.Equals = (a, b) => a == b;
            InputEndpointInfoProperty.Equals2 = (a, b) => a == b;
            OutputEndpointInfoProperty.GetCore = (m, p) => ref ((ModelBase)m).OutputEndpointInfoPropertyCore;
            OutputEndpointInfoProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).OutputEndpointInfoPropertyCore.Inner;
            OutputEndpointInfoProperty.Equals = (a, b) => a == b;
            OutputEndpointInfoProperty.Equals2 = (a, b) => a == b;
            // The EFX_-prefixed pair and the unprefixed SystemHasEarCal and EndpointHasEarCal pair
            // are four distinct descriptors with four core fields. Matching names after the prefix
            // do not mean shared storage, and this method copies nothing between them.
            EFX_SystemHasEarCalProperty.GetCore = (m, p) => ref ((ModelBase)m).EFX_SystemHasEarCalPropertyCore;
            EFX_SystemHasEarCalProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EFX_SystemHasEarCalPropertyCore.Inner;
            EFX_SystemHasEarCalProperty.Equals = (a, b) => a == b;
            EFX_SystemHasEarCalProperty.Equals2 = (a, b) => a == b;
            EFX_EndpointHasEarCalProperty.GetCore = (m, p) => ref ((ModelBase)m).EFX_EndpointHasEarCalPropertyCore;
            EFX_EndpointHasEarCalProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EFX_EndpointHasEarCalPropertyCore.Inner;
            EFX_EndpointHasEarCalProperty.Equals = (a, b) => a == b;
            EFX_EndpointHasEarCalProperty.Equals2 = (a, b) => a == b;
            SystemHasEarCalProperty.GetCore = (m, p) => ref ((ModelBase)m).SystemHasEarCalPropertyCore;
            SystemHasEarCalProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).SystemHasEarCalPropertyCore.Inner;
            SystemHasEarCalProperty.Equals = (a, b) => a == b;
            SystemHasEarCalProperty.Equals2 = (a, b) => a == b;
            EndpointHasEarCalProperty.GetCore = (m, p) => ref ((ModelBase)m).EndpointHasEarCalPropertyCore;
            EndpointHasEarCalProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EndpointHasEarCalPropertyCore.Inner;
            EndpointHasEarCalProperty.Equals = (a, b) => a == b;
            EndpointHasEarCalProperty.Equals2 = (a, b) => a == b;
            // EndpointDoesntHaveEarCal has its own core field and is not computed from
            // EndpointHasEarCal here. The two can therefore disagree unless something writes both.
            EndpointDoesntHaveEarCalProperty.GetCore = (m, p) => ref ((ModelBase)m).EndpointDoesntHaveEarCalPropertyCore;
            EndpointDoesntHaveEarCalProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EndpointDoesntHaveEarCalPropertyCore.Inner;
            EndpointDoesntHaveEarCalProperty.Equals = (a, b) => a == b;
            EndpointDoesntHaveEarCalProperty.Equals2 = (a, b) => a == b;
            // DetectedContentType uses the same == shape as the rest. For an enum type, that
            // compares the underlying numeric values; for a class type, it compares references
            // unless the type defines ==.
            DetectedContentTypeProperty.GetCore = (m, p) => ref ((ModelBase)m).DetectedContentTypePropertyCore;
            DetectedContentTypeProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).DetectedContentTypePropertyCore.Inner;
            DetectedContentTypeProperty.Equals = (a, b) => a == b;
            DetectedContentTypeProperty.Equals2 = (a, b) => a == b;
            // The Has* flags are stored values, not results computed in this method from the
            // endpoint-info and device-info descriptors. Each keeps its own core field and is
            // compared only against new values for itself.
            HasInputEndpointInfoProperty.GetCore = (m, p) => ref ((ModelBase)m).HasInputEndpointInfoPropertyCore;
            HasInputEndpointInfoProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).HasInputEndpointInfoPropertyCore.Inner;
            HasInputEndpointInfoProperty.Equals = (a, b) => a == b;
            HasInputEndpointInfoProperty.Equals2 = (a, b) => a == b;
            HasOutputEndpointInfoProperty.GetCore = (m, p) => ref ((ModelBase)m).HasOutputEndpointInfoPropertyCore;
            HasOutputEndpointInfoProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).HasOutputEndpointInfoPropertyCore.Inner;
            HasOutputEndpointInfoProperty.Equals = (a, b) => a == b;
            HasOutputEndpointInfoProperty.Equals2 = (a, b) => a == b;
            HasInputDeviceInfoProperty.GetCore = (m, p) => ref ((ModelBase)m).HasInputDeviceInfoPropertyCore;
            HasInputDeviceInfoProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).HasInputDeviceInfoPropertyCore.Inner;
            HasInputDeviceInfoProperty.Equals = (a, b) => a == b;
            HasInputDeviceInfoProperty.Equals2 = (a, b) => a == b;
            HasOutputDeviceInfoProperty.GetCore = (m, p) => ref ((ModelBase)m).HasOutputDeviceInfoPropertyCore;
            HasOutputDeviceInfoProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).HasOutputDeviceInfoPropertyCore.Inner;
            HasOutputDeviceInfoProperty.Equals = (a, b) => a == b;
            HasOutputDeviceInfoProperty.Equals2 = (a, b) => a == b;
            // IsEndpointSupported is one more independently stored flag. Its registration depends
            // on no other descriptor's value.
            IsEndpointSupportedProperty.GetCore = (m, p) => ref ((ModelBase)m).IsEndpointSupportedPropertyCore;
            IsEndpointSupportedProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).IsEndpointSupportedPropertyCore.Inner;
            IsEndpointSupportedProperty.Equals = (a, b) => a == b;
            IsEndpointSupportedProperty.Equals2 = (a, b) => a == b;
            // The idle and key-input providers are wired as stored references like the dispatcher.
            // Putting a different provider object in the core field compares unequal even when it
            // behaves the same.
            IdleProviderProperty.GetCore = (m, p) => ref ((ModelBase)m).IdleProviderPropertyCore;
            IdleProviderProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).IdleProviderPropertyCore.Inner;
            IdleProviderProperty.Equals = (a, b) => a == b;
            IdleProviderProperty.Equals2 = (a, b) => a == b;
            KeyInputProviderProperty.GetCore = (m, p) => ref ((ModelBase)m).KeyInputProviderPropertyCore;
            KeyInputProviderProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).KeyInputProviderPropertyCore.Inner;
            KeyInputProviderProperty.Equals = (a, b) => a == b;
            KeyInputProviderProperty.Equals2 = (a, b) => a == b;
            // CurrentEndpointInfo has a core field distinct from InputEndpointInfo and
            // OutputEndpointInfo. Which endpoint it holds is decided by whatever writes it, not by
            // this wiring.
            CurrentEndpointInfoProperty.GetCore = (m, p) => ref ((ModelBase)m).CurrentEndpointInfoPropertyCore;
            CurrentEndpointInfoProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).CurrentEndpointInfoPropertyCore.Inner;
            CurrentEndpointInfoProperty.Equals = (a, b) => a == b;
            CurrentEndpointInfoProperty.Equals2 = (a, b) => a == b;
            // StringProvider and ThemeStringProviderFactory are separate descriptors. Registering
            // one does not create or assign the other.
            StringProviderProperty.GetCore = (m, p) => ref ((ModelBase)m).StringProviderPropertyCore;
            StringProviderProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).StringProviderPropertyCore.Inner;
            StringProviderProperty.Equals = (a, b) => a == b;
            StringProviderProperty.Equals2 = (a, b) => a == b;
            // Each menu gets an ItemsSource, SelectedItem and SelectedIndex descriptor, all wired
            // independently. For a collection ItemsSource, adding items to the same stored
            // collection still compares equal to it, while swapping in a new collection with
            // identical items compares unequal unless the type defines ==.
            MainInputMenu_SelectedItemProperty.GetCore = (m, p) => ref ((ModelBase)m).MainInputMenu_SelectedItemPropertyCore;
            MainInputMenu_SelectedItemProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainInputMenu_SelectedItemPropertyCore.Inner;
            MainInputMenu_SelectedItemProperty.Equals = (a, b) => a == b;
            MainInputMenu_SelectedItemProperty.Equals2 = (a, b) => a == b;
            MainInputMenu_ItemsSourceProperty.GetCore = (m, p) => ref ((ModelBase)m).MainInputMenu_ItemsSourcePropertyCore;
            MainInputMenu_ItemsSourceProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainInputMenu_ItemsSourcePropertyCore.Inner;
            MainInputMenu_ItemsSourceProperty.Equals = (a, b) => a == b;
            MainInputMenu_ItemsSourceProperty.Equals2 = (a, b) => a == b;
            MainInputMenu_SelectedIndexProperty.GetCore = (m, p) => ref ((ModelBase)m).MainInputMenu_SelectedIndexPropertyCore;
            MainInputMenu_SelectedIndexProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainInputMenu_SelectedIndexPropertyCore.Inner;
            MainInputMenu_SelectedIndexProperty.Equals = (a, b) => a == b;
            MainInputMenu_SelectedIndexProperty.Equals2 = (a, b) => a == b;
            // The output menu repeats the input menu's three descriptors with its own core fields.
            // A selection in one menu is not mirrored into the other by anything here.
            MainOutputMenu_SelectedItemProperty.GetCore = (m, p) => ref ((ModelBase)m).MainOutputMenu_SelectedItemPropertyCore;
            MainOutputMenu_SelectedItemProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainOutputMenu_SelectedItemPropertyCore.Inner;
            MainOutputMenu_SelectedItemProperty.Equals = (a, b) => a == b;
            MainOutputMenu_SelectedItemProperty.Equals2 = (a, b) => a == b;
            MainOutputMenu_ItemsSourceProperty.GetCore = (m, p) => ref ((ModelBase)m).MainOutputMenu_ItemsSourcePropertyCore;
            MainOutputMenu_ItemsSourceProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainOutputMenu_ItemsSourcePropertyCore.Inner;
            MainOutputMenu_ItemsSourceProperty.Equals = (a, b) => a == b;
            MainOutputMenu_ItemsSourceProperty.Equals2 = (a, b) => a == b;
            MainOutputMenu_SelectedIndexProperty.GetCore = (m, p) => ref ((ModelBase)m).MainOutputMenu_SelectedIndexPropertyCore;
            MainOutputMenu_SelectedIndexProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainOutputMenu_SelectedIndexPropertyCore.Inner;
            MainOutputMenu_SelectedIndexProperty.Equals = (a, b) => a == b;
            MainOutputMenu_SelectedIndexProperty.Equals2 = (a, b) => a == b;
            // UserProfile, UserProfileName and UserProfileIndex are three separate stored values.
            // This registration does not derive the name or the index from the profile object.
            UserProfileProperty.GetCore = (m, p) => ref ((ModelBase)m).UserProfilePropertyCore;
            UserProfileProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).UserProfilePropertyCore.Inner;
            UserProfileProperty.Equals = (a, b) => a == b;
            UserProfileProperty.Equals2 = (a, b) => a == b;
            UserProfileNameProperty.GetCore = (m, p) => ref ((ModelBase)m).UserProfileNamePropertyCore;
            UserProfileNameProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).UserProfileNamePropertyCore.Inner;
            UserProfileNameProperty.Equals = (a, b) => a == b;
            UserProfileNameProperty.Equals2 = (a, b) => a == b;
            UserProfileIndexProperty.GetCore = (m, p) => ref ((ModelBase)m).UserProfileIndexPropertyCore;
            UserProfileIndexProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).UserProfileIndexPropertyCore.Inner;
            UserProfileIndexProperty.Equals = (a, b) => a == b;
            UserProfileIndexProperty.Equals2 = (a, b) => a == b;
            // The mode menu wires ItemsSource before SelectedItem, while the input and output
            // menus wire SelectedItem first. Since the Adds follow the same sequence, that
            // ordering carries into each descriptor's position in TypeInfo.Properties.
            MainModeMenu_ItemsSourceProperty.GetCore = (m, p) => ref ((ModelBase)m).MainModeMenu_ItemsSourcePropertyCore;
            MainModeMenu_ItemsSourceProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainModeMenu_ItemsSourcePropertyCore.Inner;
            MainModeMenu_ItemsSourceProperty.Equals = (a, b) => a == b;
            MainModeMenu_ItemsSourceProperty.Equals2 = (a, b) => a == b;
            MainModeMenu_SelectedItemProperty.GetCore = (m, p) => ref ((ModelBase)m).MainModeMenu_SelectedItemPropertyCore;
            MainModeMenu_SelectedItemProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainModeMenu_SelectedItemPropertyCore.Inner;
            MainModeMenu_SelectedItemProperty.Equals = (a, b) => a == b;
            MainModeMenu_SelectedItemProperty.Equals2 = (a, b) => a == b;
            MainModeMenu_SelectedIndexProperty.GetCore = (m, p) => ref ((ModelBase)m).MainModeMenu_SelectedIndexPropertyCore;
            MainModeMenu_SelectedIndexProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainModeMenu_SelectedIndexPropertyCore.Inner;
            MainModeMenu_SelectedIndexProperty.Equals = (a, b) => a == b;
            MainModeMenu_SelectedIndexProperty.Equals2 = (a, b) => a == b;
            // The profile menu is wired as ItemsSource, SelectedIndex, then SelectedItem, and it
            // is appended in that same order. So SelectedIndex sits one slot before SelectedItem
            // in the list, unlike the other menus.
            MainProfileMenu_ItemsSourceProperty.GetCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_ItemsSourcePropertyCore;
            MainProfileMenu_ItemsSourceProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_ItemsSourcePropertyCore.Inner;
            MainProfileMenu_ItemsSourceProperty.Equals = (a, b) => a == b;
            MainProfileMenu_ItemsSourceProperty.Equals2 = (a, b) => a == b;
            MainProfileMenu_SelectedIndexProperty.GetCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_SelectedIndexPropertyCore;
            MainProfileMenu_SelectedIndexProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_SelectedIndexPropertyCore.Inner;
            MainProfileMenu_SelectedIndexProperty.Equals = (a, b) => a == b;
            MainProfileMenu_SelectedIndexProperty.Equals2 = (a, b) => a == b;
            MainProfileMenu_SelectedItemProperty.GetCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_SelectedItemPropertyCore;
            MainProfileMenu_SelectedItemProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_SelectedItemPropertyCore.Inner;
            MainProfileMenu_SelectedItemProperty.Equals = (a, b) => a == b;
            MainProfileMenu_SelectedItemProperty.Equals2 = (a, b) => a == b;
            // Click descriptors are stored in core fields and compared like any data value.
            // Registration treats a handler the same way it treats a flag or a string.
            About_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).About_ClickPropertyCore;
            About_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).About_ClickPropertyCore.Inner;
            About_ClickProperty.Equals = (a, b) => a == b;
            About_ClickProperty.Equals2 = (a, b) => a == b;
            // The profile menu has four click descriptors here: item, add-item, edit-item and a
            // second edit-item one. Each has its own core field, so assigning one handler does not
            // fill the others.
            MainProfileMenu_ItemClickProperty.GetCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_ItemClickPropertyCore;
            MainProfileMenu_ItemClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_ItemClickPropertyCore.Inner;
            MainProfileMenu_ItemClickProperty.Equals = (a, b) => a == b;
            MainProfileMenu_ItemClickProperty.Equals2 = (a, b) => a == b;
            MainProfileMenu_AddItemClickProperty.GetCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_AddItemClickPropertyCore;
            MainProfileMenu_AddItemClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_AddItemClickPropertyCore.Inner;
            MainProfileMenu_AddItemClickProperty.Equals = (a, b) => a == b;
            MainProfileMenu_AddItemClickProperty.Equals2 = (a, b) => a == b;
            MainProfileMenu_EditItemClickProperty.GetCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_EditItemClickPropertyCore;
            MainProfileMenu_EditItemClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_EditItemClickPropertyCore.Inner;
            MainProfileMenu_EditItemClickProperty.Equals = (a, b) => a == b;
            MainProfileMenu_EditItemClickProperty.Equals2 = (a, b) => a == b;
            MainProfileMenu_EditItemClick2Property.GetCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_EditItemClick2PropertyCore;
            MainProfileMenu_EditItemClick2Property.GetInnerCore = (m, p) => ref ((ModelBase)m).MainProfileMenu_EditItemClick2PropertyCore.Inner;
            MainProfileMenu_EditItemClick2Property.Equals = (a, b) => a == b;
            MainProfileMenu_EditItemClick2Property.Equals2 = (a, b) => a == b;
            // ResetProfile_Click and ResetAll_Click are separate descriptors. Each confirmation
            // flow below also gets its own Yes and No click descriptors, which are distinct from
            // these.
            ResetProfile_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).ResetProfile_ClickPropertyCore;
            ResetProfile_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).ResetProfile_ClickPropertyCore.Inner;
            ResetProfile_ClickProperty.Equals = (a, b) => a == b;
            ResetProfile_ClickProperty.Equals2 = (a, b) => a == b;
            ResetAll_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).ResetAll_ClickPropertyCore;
            ResetAll_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).ResetAll_ClickPropertyCore.Inner;
            ResetAll_ClickProperty.Equals = (a, b) => a == b;
            ResetAll_ClickProperty.Equals2 = (a, b) => a == b;
            // The message popup's close-button click is wired independently of the popup's
            // visibility descriptors that follow it.
            MessagePopupCloseButton_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).MessagePopupCloseButton_ClickPropertyCore;
            MessagePopupCloseButton_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MessagePopupCloseButton_ClickPropertyCore.Inner;
            MessagePopupCloseButton_ClickProperty.Equals = (a, b) => a == b;
            MessagePopupCloseButton_ClickProperty.Equals2 = (a, b) => a == b;
            // MessagePopup_IsVisible and MessagePopup_IsVisibleName are two descriptors with two
            // core fields. The second is wired and compared like any other value and is not
            // derived from the first.
            MessagePopup_IsVisibleProperty.GetCore = (m, p) => ref ((ModelBase)m).MessagePopup_IsVisiblePropertyCore;
            MessagePopup_IsVisibleProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MessagePopup_IsVisiblePropertyCore.Inner;
            MessagePopup_IsVisibleProperty.Equals = (a, b) => a == b;
            MessagePopup_IsVisibleProperty.Equals2 = (a, b) => a == b;
            MessagePopup_IsVisibleNameProperty.GetCore = (m, p) => ref ((ModelBase)m).MessagePopup_IsVisibleNamePropertyCore;
            MessagePopup_IsVisibleNameProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MessagePopup_IsVisibleNamePropertyCore.Inner;
            MessagePopup_IsVisibleNameProperty.Equals = (a, b) => a == b;
            MessagePopup_IsVisibleNameProperty.Equals2 = (a, b) => a == b;
            // Each dialog-style area has its own _IsVisible descriptor. Setting one visible does
            // not clear another in this code, so any rule that only one shows at a time must be
            // kept elsewhere.
            About_IsVisibleProperty.GetCore = (m, p) => ref ((ModelBase)m).About_IsVisiblePropertyCore;
            About_IsVisibleProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).About_IsVisiblePropertyCore.Inner;
            About_IsVisibleProperty.Equals = (a, b) => a == b;
            About_IsVisibleProperty.Equals2 = (a, b) => a == b;
            NewProfile_IsVisibleProperty.GetCore = (m, p) => ref ((ModelBase)m).NewProfile_IsVisiblePropertyCore;
            NewProfile_IsVisibleProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).NewProfile_IsVisiblePropertyCore.Inner;
            NewProfile_IsVisibleProperty.Equals = (a, b) => a == b;
            NewProfile_IsVisibleProperty.Equals2 = (a, b) => a == b;
            EditProfile_IsVisibleProperty.GetCore = (m, p) => ref ((ModelBase)m).EditProfile_IsVisiblePropertyCore;
            EditProfile_IsVisibleProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EditProfile_IsVisiblePropertyCore.Inner;
            EditProfile_IsVisibleProperty.Equals = (a, b) => a == b;
            EditProfile_IsVisibleProperty.Equals2 = (a, b) => a == b;
            DeleteProfile_IsVisibleProperty.GetCore = (m, p) => ref ((ModelBase)m).DeleteProfile_IsVisiblePropertyCore;
            DeleteProfile_IsVisibleProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).DeleteProfile_IsVisiblePropertyCore.Inner;
            DeleteProfile_IsVisibleProperty.Equals = (a, b) => a == b;
            DeleteProfile_IsVisibleProperty.Equals2 = (a, b) => a == b;
            ResetProfile_IsVisibleProperty.GetCore = (m, p) => ref ((ModelBase)m).ResetProfile_IsVisiblePropertyCore;
            ResetProfile_IsVisibleProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).ResetProfile_IsVisiblePropertyCore.Inner;
            ResetProfile_IsVisibleProperty.Equals = (a, b) => a == b;
            ResetProfile_IsVisibleProperty.Equals2 = (a, b) => a == b;
            ResetAll_IsVisibleProperty.GetCore = (m, p) => ref ((ModelBase)m).ResetAll_IsVisiblePropertyCore;
            ResetAll_IsVisibleProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).ResetAll_IsVisiblePropertyCore.Inner;
            ResetAll_IsVisibleProperty.Equals = (a, b) => a == b;
            ResetAll_IsVisibleProperty.Equals2 = (a, b) => a == b;
            // The _IsResponsive set covers MainControls, About, NewProfile, EditProfile,
            // DeleteProfile and ResetProfile. ResetAll has an _IsVisible descriptor above but no
            // _IsResponsive one among these registrations.
            MainControls_IsResponsiveProperty.GetCore = (m, p) => ref ((ModelBase)m).MainControls_IsResponsivePropertyCore;
            MainControls_IsResponsiveProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).MainControls_IsResponsivePropertyCore.Inner;
            MainControls_IsResponsiveProperty.Equals = (a, b) => a == b;
            MainControls_IsResponsiveProperty.Equals2 = (a, b) => a == b;
            About_IsResponsiveProperty.GetCore = (m, p) => ref ((ModelBase)m).About_IsResponsivePropertyCore;
            About_IsResponsiveProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).About_IsResponsivePropertyCore.Inner;
            About_IsResponsiveProperty.Equals = (a, b) => a == b;
            About_IsResponsiveProperty.Equals2 = (a, b) => a == b;
            NewProfile_IsResponsiveProperty.GetCore = (m, p) => ref ((ModelBase)m).NewProfile_IsResponsivePropertyCore;
            NewProfile_IsResponsiveProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).NewProfile_IsResponsivePropertyCore.Inner;
            NewProfile_IsResponsiveProperty.Equals = (a, b) => a == b;
            NewProfile_IsResponsiveProperty.Equals2 = (a, b) => a == b;
            EditProfile_IsResponsiveProperty.GetCore = (m, p) => ref ((ModelBase)m).EditProfile_IsResponsivePropertyCore;
            EditProfile_IsResponsiveProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EditProfile_IsResponsivePropertyCore.Inner;
            EditProfile_IsResponsiveProperty.Equals = (a, b) => a == b;
            EditProfile_IsResponsiveProperty.Equals2 = (a, b) => a == b;
            DeleteProfile_IsResponsiveProperty.GetCore = (m, p) => ref ((ModelBase)m).DeleteProfile_IsResponsivePropertyCore;
            DeleteProfile_IsResponsiveProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).DeleteProfile_IsResponsivePropertyCore.Inner;
            DeleteProfile_IsResponsiveProperty.Equals = (a, b) => a == b;
            DeleteProfile_IsResponsiveProperty.Equals2 = (a, b) => a == b;
            ResetProfile_IsResponsiveProperty.GetCore = (m, p) => ref ((ModelBase)m).ResetProfile_IsResponsivePropertyCore;
            ResetProfile_IsResponsiveProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).ResetProfile_IsResponsivePropertyCore.Inner;
            ResetProfile_IsResponsiveProperty.Equals = (a, b) => a == b;
            ResetProfile_IsResponsiveProperty.Equals2 = (a, b) => a == b;
            // The _Text descriptors hold the typed text for the About, new-profile and
            // edit-profile areas. If they are strings, the ordinal, case-sensitive == decides
            // whether a new text counts as a change.
            AboutAlias_TextProperty.GetCore = (m, p) => ref ((ModelBase)m).AboutAlias_TextPropertyCore;
            AboutAlias_TextProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).AboutAlias_TextPropertyCore.Inner;
            AboutAlias_TextProperty.Equals = (a, b) => a == b;
            AboutAlias_TextProperty.Equals2 = (a, b) => a == b;
            AboutCancel_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).AboutCancel_ClickPropertyCore;
            AboutCancel_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).AboutCancel_ClickPropertyCore.Inner;
            AboutCancel_ClickProperty.Equals = (a, b) => a == b;
            AboutCancel_ClickProperty.Equals2 = (a, b) => a == b;
            AboutOk_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).AboutOk_ClickPropertyCore;
            AboutOk_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).AboutOk_ClickPropertyCore.Inner;
            AboutOk_ClickProperty.Equals = (a, b) => a == b;
            AboutOk_ClickProperty.Equals2 = (a, b) => a == b;
            NewProfileAlias_TextProperty.GetCore = (m, p) => ref ((ModelBase)m).NewProfileAlias_TextPropertyCore;
            NewProfileAlias_TextProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).NewProfileAlias_TextPropertyCore.Inner;
            NewProfileAlias_TextProperty.Equals = (a, b) => a == b;
            NewProfileAlias_TextProperty.Equals2 = (a, b) => a == b;
            NewProfileCancel_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).NewProfileCancel_ClickPropertyCore;
            NewProfileCancel_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).NewProfileCancel_ClickPropertyCore.Inner;
            NewProfileCancel_ClickProperty.Equals = (a, b) => a == b;
            NewProfileCancel_ClickProperty.Equals2 = (a, b) => a == b;
            NewProfileOk_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).NewProfileOk_ClickPropertyCore;
            NewProfileOk_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).NewProfileOk_ClickPropertyCore.Inner;
            NewProfileOk_ClickProperty.Equals = (a, b) => a == b;
            NewProfileOk_ClickProperty.Equals2 = (a, b) => a == b;
            // NewProfileOk_IsEnabled is a stored flag with its own core field. Nothing here
            // computes it from NewProfileAlias_Text, so the two stay independent unless something
            // writes both.
            NewProfileOk_IsEnabledProperty.GetCore = (m, p) => ref ((ModelBase)m).NewProfileOk_IsEnabledPropertyCore;
            NewProfileOk_IsEnabledProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).NewProfileOk_IsEnabledPropertyCore.Inner;
            NewProfileOk_IsEnabledProperty.Equals = (a, b) => a == b;
            NewProfileOk_IsEnabledProperty.Equals2 = (a, b) => a == b;
            // The edit area carries three text-like descriptors: ProfileName, ProfileAlias and
            // Text. Each is stored and compared separately, so editing Text does not change
            // ProfileName or ProfileAlias here.
            EditProfileName_ProfileNameProperty.GetCore = (m, p) => ref ((ModelBase)m).EditProfileName_ProfileNamePropertyCore;
            EditProfileName_ProfileNameProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EditProfileName_ProfileNamePropertyCore.Inner;
            EditProfileName_ProfileNameProperty.Equals = (a, b) => a == b;
            EditProfileName_ProfileNameProperty.Equals2 = (a, b) => a == b;
            EditProfileName_ProfileAliasProperty.GetCore = (m, p) => ref ((ModelBase)m).EditProfileName_ProfileAliasPropertyCore;
            EditProfileName_ProfileAliasProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EditProfileName_ProfileAliasPropertyCore.Inner;
            EditProfileName_ProfileAliasProperty.Equals = (a, b) => a == b;
            EditProfileName_ProfileAliasProperty.Equals2 = (a, b) => a == b;
            EditProfileName_TextProperty.GetCore = (m, p) => ref ((ModelBase)m).EditProfileName_TextPropertyCore;
            EditProfileName_TextProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EditProfileName_TextPropertyCore.Inner;
            EditProfileName_TextProperty.Equals = (a, b) => a == b;
            EditProfileName_TextProperty.Equals2 = (a, b) => a == b;
            EditProfileCancel_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).EditProfileCancel_ClickPropertyCore;
            EditProfileCancel_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EditProfileCancel_ClickPropertyCore.Inner;
            EditProfileCancel_ClickProperty.Equals = (a, b) => a == b;
            EditProfileCancel_ClickProperty.Equals2 = (a, b) => a == b;
            EditProfileDelete_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).EditProfileDelete_ClickPropertyCore;
            EditProfileDelete_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EditProfileDelete_ClickPropertyCore.Inner;
            EditProfileDelete_ClickProperty.Equals = (a, b) => a == b;
            EditProfileDelete_ClickProperty.Equals2 = (a, b) => a == b;
            EditProfileOk_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).EditProfileOk_ClickPropertyCore;
            EditProfileOk_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EditProfileOk_ClickPropertyCore.Inner;
            EditProfileOk_ClickProperty.Equals = (a, b) => a == b;
            EditProfileOk_ClickProperty.Equals2 = (a, b) => a == b;
            // EditProfileOk_IsEnabled, like its new-profile counterpart, is stored rather than
            // derived from the edit texts in this method.
            EditProfileOk_IsEnabledProperty.GetCore = (m, p) => ref ((ModelBase)m).EditProfileOk_IsEnabledPropertyCore;
            EditProfileOk_IsEnabledProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).EditProfileOk_IsEnabledPropertyCore.Inner;
            EditProfileOk_IsEnabledProperty.Equals = (a, b) => a == b;
            EditProfileOk_IsEnabledProperty.Equals2 = (a, b) => a == b;
            // Each confirmation gets a Yes and a No click descriptor, wired in that order for
            // delete, reset-profile and reset-all. This keeps six separate core fields.
            DeleteProfileYes_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).DeleteProfileYes_ClickPropertyCore;
            DeleteProfileYes_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).DeleteProfileYes_ClickPropertyCore.Inner;
            DeleteProfileYes_ClickProperty.Equals = (a, b) => a == b;
            DeleteProfileYes_ClickProperty.Equals2 = (a, b) => a == b;
            DeleteProfileNo_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).DeleteProfileNo_ClickPropertyCore;
            DeleteProfileNo_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).DeleteProfileNo_ClickPropertyCore.Inner;
            DeleteProfileNo_ClickProperty.Equals = (a, b) => a == b;
            DeleteProfileNo_ClickProperty.Equals2 = (a, b) => a == b;
            ResetProfileYes_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).ResetProfileYes_ClickPropertyCore;
            ResetProfileYes_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).ResetProfileYes_ClickPropertyCore.Inner;
            ResetProfileYes_ClickProperty.Equals = (a, b) => a == b;
            ResetProfileYes_ClickProperty.Equals2 = (a, b) => a == b;
            ResetProfileNo_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).ResetProfileNo_ClickPropertyCore;
            ResetProfileNo_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).ResetProfileNo_ClickPropertyCore.Inner;
            ResetProfileNo_ClickProperty.Equals = (a, b) => a == b;
            ResetProfileNo_ClickProperty.Equals2 = (a, b) => a == b;
            ResetAllYes_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).ResetAllYes_ClickPropertyCore;
            ResetAllYes_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).ResetAllYes_ClickPropertyCore.Inner;
            ResetAllYes_ClickProperty.Equals = (a, b) => a == b;
            ResetAllYes_ClickProperty.Equals2 = (a, b) => a == b;
            // ResetAllNo_Click is the last descriptor wired. A new descriptor needs all four
            // delegate assignments here, a matching Add below and a bump of the reserved count, or
            // it will be missing from the list or from the name map.
            ResetAllNo_ClickProperty.GetCore = (m, p) => ref ((ModelBase)m).ResetAllNo_ClickPropertyCore;
            ResetAllNo_ClickProperty.GetInnerCore = (m, p) => ref ((ModelBase)m).ResetAllNo_ClickPropertyCore.Inner;
            ResetAllNo_ClickProperty.Equals = (a, b) => a == b;
            ResetAllNo_ClickProperty.Equals2 = (a, b) => a == b;
            
            // Reserves room for the 89 Adds that follow in one step instead of letting the list
            // grow repeatedly. For example, with Count 10 and Capacity 16, 16 < 99, so Capacity
            // becomes 99; with Count 0 and Capacity 200, the test fails and nothing changes.
            if (TypeInfo.Properties.Capacity < TypeInfo.Properties.Count + 89) {
                // Capacity is only ever raised here, never lowered. The reserve sizes storage but
                // does not limit the Adds, so the 89 must match the number of Adds below for the
                // reservation to cover them exactly.
                TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 89;
            }
            
            // The Adds follow the wiring order exactly. If the list held N entries before this
            // call, IsModifiedProperty lands at index N and ResetAllNo_ClickProperty at N+88.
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
            // The menu descriptors start here, at index N+32, after the 32 state, device and
            // provider descriptors above.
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
            // About_Click, followed by the profile-menu click descriptors, is appended after all
            // three menus' value descriptors. Click and value descriptors share one list.
            TypeInfo.Properties.Add(About_ClickProperty);
            TypeInfo.Properties.Add(MainProfileMenu_ItemClickProperty);
            TypeInfo.Properties.Add(MainProfileMenu_AddItemClickProperty);
            TypeInfo.Properties.Add(MainProfileMenu_EditItemClickProperty);
            TypeInfo.Properties.Add(MainProfileMenu_EditItemClick2Property);
            TypeInfo.Properties.Add(ResetProfile_ClickProperty);
            TypeInfo.Properties.Add(ResetAll_ClickProperty);
            TypeInfo.Properties.Add(MessagePopupCloseButton_ClickProperty);
            // Visibility descriptors come next, then the responsiveness ones. Their positions
            // follow the wiring sequence, including MessagePopup_IsVisibleName sitting right after
            // MessagePopup_IsVisible.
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
            // The last of the 89 Adds. Counting from IsModifiedProperty, these Adds match the 89
            // reserved above.
            TypeInfo.Properties.Add(ResetAllNo_ClickProperty);
            
            // Walks the whole list, not only the 89 just added, so any entries present before this
            // call are indexed again too. The loop writes only to PropertyByName and never changes
            // Properties, so enumerating the list while it runs is fine.
            foreach (IBindableProperty Property in TypeInfo.Properties)
            {
                // Uses indexer assignment rather than an Add call. For a Dictionary, a repeated
                // Name replaces the earlier mapping instead of throwing, so the entry later in the
                // list wins. For example, if an entry at index 0 and one at N+6 share a Name, the
                // map ends up pointing at the one at N+6.
                TypeInfo.PropertyByName[Property.Name] = Property;
            }
        }
    }
    #endregion
}
