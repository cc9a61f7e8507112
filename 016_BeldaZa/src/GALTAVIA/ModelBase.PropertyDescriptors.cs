/*
 * Declares the static metadata that ModelBase instances share: one BindableProperty<T> descriptor
 * per bindable value, plus cached BindableHandler delegates and two registries keyed by name and
 * by Type. Each descriptor is built from an owner type, a name taken with nameof, a typed default
 * and one flag. The delegates wrap the class's change, reset, set, coercing and changing
 * callbacks. Nothing here is per instance. C# runs these static initializers in textual order
 * within this part, before any static field of the class is first read, but does not define their
 * order relative to static fields declared in other parts of the partial class.
 */
using Brinenia.Framework;
using TALLALIO;
using GALTAVIA;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace GALTAVIA
{
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
    {
        #region Properties

        #region IsModified Property

        /// <summary>
        /// Wraps the IsModified_Changed method in a BindableHandler delegate that takes the owner
        /// as IPropertyOwner, the descriptor as IBindableProperty and a PropertyHandlerCallReason.
        /// It is declared above IsModifiedProperty, so textual initialization order assigns it
        /// before that descriptor is built. A static initializer placed above it in this part that
        /// read this field would still see null. Holding the converted method group in one static
        /// field gives every user the same delegate instance instead of a conversion at each use
        /// site.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _IsModified_Changed = IsModified_Changed;
        /// <summary>
        /// Descriptor for IsModified, defaulting to false and carrying XmlIgnore. It is the only
        /// descriptor here whose owner type argument is typeof(IPropertyOwner); every other one
        /// passes typeof(ModelBase), so anything that groups descriptors by owner type finds this
        /// one under the interface. nameof(IsModified) compiles to the literal "IsModified" and
        /// fails to compile if no member of that name is in scope, so a rename that skips this line
        /// is caught at build time.
        /// </summary>
        public static BindableProperty<bool> IsModifiedProperty =
            new BindableProperty<bool>(typeof(IPropertyOwner), nameof(IsModified), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region UIThreadDispatcher Property

        /// <summary>
        /// Descriptor for UIThreadDispatcher, typed as the IUIThreadDispatcher interface with a
        /// null default. The cast gives the null literal the descriptor's value type, so the
        /// argument lines up with T. Until something assigns a dispatcher, a read returns null, and
        /// any code that marshals work through it must check for null before calling it.
        /// </summary>
        public static BindableProperty<IUIThreadDispatcher> UIThreadDispatcherProperty =
            new BindableProperty<IUIThreadDispatcher>(typeof(ModelBase), nameof(UIThreadDispatcher), (IUIThreadDispatcher)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region ThemeStringProviderFactory Property

        /// <summary>
        /// Descriptor for ThemeStringProviderFactory, an IStringProviderFactory that starts as
        /// null. It is declared separately from StringProviderProperty, and no code here connects
        /// the factory to the provider, so setting one of them does not, through this declaration,
        /// change the other.
        /// </summary>
        public static BindableProperty<IStringProviderFactory> ThemeStringProviderFactoryProperty =
            new BindableProperty<IStringProviderFactory>(typeof(ModelBase), nameof(ThemeStringProviderFactory), (IStringProviderFactory)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EFX Property

        /// <summary>
        /// Descriptor for EFX. Unlike the interface-typed service descriptors around it, its value
        /// type is the concrete ViewModel class, so only a ViewModel or a subclass can be stored.
        /// An object that merely implements IViewModel, as ModelBase itself does, fits only if it
        /// also derives from ViewModel.
        /// </summary>
        public static BindableProperty<ViewModel> EFXProperty =
            new BindableProperty<ViewModel>(typeof(ModelBase), nameof(EFX), (ViewModel)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region SelectedLanguage Property

        /// <summary>
        /// Descriptor for SelectedLanguage, a String whose default is null, so a comparison that
        /// calls a method on the value needs a null check first. String here and string elsewhere
        /// in this part name the same System.String type.
        /// </summary>
        public static BindableProperty<String> SelectedLanguageProperty =
            new BindableProperty<String>(typeof(ModelBase), nameof(SelectedLanguage), (String)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region SelectedLanguageIndex Property

        /// <summary>
        /// Descriptor for SelectedLanguageIndex with an Int32 default of 0; Int32 is the same type
        /// as int, so the literal needs no cast. This default and SelectedLanguage's null default
        /// are independent: at start the index already reads 0 while the name still reads null, and
        /// nothing in these declarations makes one follow the other.
        /// </summary>
        public static BindableProperty<Int32> SelectedLanguageIndexProperty =
            new BindableProperty<Int32>(typeof(ModelBase), nameof(SelectedLanguageIndex), 0, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region IsLoaded Property

        /// <summary>
        /// Descriptor for IsLoaded, false by default and flagged XmlIgnore like the other state
        /// descriptors in this region; only the click descriptors further down pass Trigger
        /// instead.
        /// </summary>
        public static BindableProperty<bool> IsLoadedProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(IsLoaded), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region AlwaysTrue Property

        public static BindableProperty<Boolean> AlwaysTrueProperty =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(AlwaysTrue), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region AlwaysFalse Property

        public static BindableProperty<Boolean> AlwaysFalseProperty =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(AlwaysFalse), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region IsRightToLeftLanguage Property

        /// <summary>
        /// Descriptor for IsRightToLeftLanguage, false by default. It is declared independently of
        /// IsLeftToRightLanguage below, and both defaults are false, so before either is set the
        /// pair reads false and false rather than one being the negation of the other.
        /// </summary>
        public static BindableProperty<Boolean> IsRightToLeftLanguageProperty =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(IsRightToLeftLanguage), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region IsLeftToRightLanguage Property

        /// <summary>
        /// Descriptor for IsLeftToRightLanguage. Each of the two direction descriptors keeps its
        /// own default of false, so getting exactly one of them to read true takes an assignment to
        /// each.
        /// </summary>
        public static BindableProperty<Boolean> IsLeftToRightLanguageProperty =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(IsLeftToRightLanguage), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region DefaultAudioRenderId Property

        /// <summary>
        /// Descriptor for DefaultAudioRenderId, a String defaulting to null; until it is assigned,
        /// a read yields null, so members such as Length or Equals cannot be called on the result
        /// without a check.
        /// </summary>
        public static BindableProperty<String> DefaultAudioRenderIdProperty =
            new BindableProperty<String>(typeof(ModelBase), nameof(DefaultAudioRenderId), (String)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region DefaultAudioCaptureId Property

        /// <summary>
        /// Descriptor for DefaultAudioCaptureId, built the same way as DefaultAudioRenderIdProperty
        /// with String, a null default and XmlIgnore. The two identifiers therefore start out
        /// equal, both null, and differ only once one of them is assigned.
        /// </summary>
        public static BindableProperty<String> DefaultAudioCaptureIdProperty =
            new BindableProperty<String>(typeof(ModelBase), nameof(DefaultAudioCaptureId), (String)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region InputMediaDeviceInfo Property

        /// <summary>
        /// Descriptor for InputMediaDeviceInfo, typed as InputDeviceInfo. Its value type matches
        /// the element type of MainInputMenu_ItemsSource and the type of
        /// MainInputMenu_SelectedItem, so an item taken from that collection can be stored here
        /// without a conversion.
        /// </summary>
        public static BindableProperty<InputDeviceInfo> InputMediaDeviceInfoProperty =
            new BindableProperty<InputDeviceInfo>(typeof(ModelBase), nameof(InputMediaDeviceInfo), (InputDeviceInfo)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region OutputMediaDeviceInfo Property

        /// <summary>
        /// Descriptor for OutputMediaDeviceInfo, typed as OutputDeviceInfo, the element type the
        /// MainOutputMenu descriptors use. Because the input and output device descriptors have
        /// different value types, storing an input device object here compiles only if its type
        /// converts to OutputDeviceInfo.
        /// </summary>
        public static BindableProperty<OutputDeviceInfo> OutputMediaDeviceInfoProperty =
            new BindableProperty<OutputDeviceInfo>(typeof(ModelBase), nameof(OutputMediaDeviceInfo), (OutputDeviceInfo)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region InputEndpointInfo Property

        /// <summary>
        /// Descriptor for InputEndpointInfo, typed as EndpointInfo with a null default.
        /// InputEndpointInfo, OutputEndpointInfo and CurrentEndpointInfo all share the EndpointInfo
        /// type. Unlike the device-info pair, the compiler therefore does not catch a value written
        /// to the wrong one of them.
        /// </summary>
        public static BindableProperty<EndpointInfo> InputEndpointInfoProperty =
            new BindableProperty<EndpointInfo>(typeof(ModelBase), nameof(InputEndpointInfo), (EndpointInfo)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region OutputEndpointInfo Property

        /// <summary>
        /// Descriptor for OutputEndpointInfo. It has the same value type, default and flag as
        /// InputEndpointInfoProperty and is registered under its own nameof-derived name, so the
        /// two hold separate values.
        /// </summary>
        public static BindableProperty<EndpointInfo> OutputEndpointInfoProperty =
            new BindableProperty<EndpointInfo>(typeof(ModelBase), nameof(OutputEndpointInfo), (EndpointInfo)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EFX_SystemHasEarCal Property

        /// <summary>
        /// Descriptor for EFX_SystemHasEarCal, written with bool both in the field type and in the
        /// constructor, default false. It is separate from SystemHasEarCalProperty below; the two
        /// names differ by the EFX_ prefix, and each keeps its own value.
        /// </summary>
        public static BindableProperty<bool> EFX_SystemHasEarCalProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(EFX_SystemHasEarCal), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EFX_EndpointHasEarCal Property

        /// <summary>
        /// Descriptor for EFX_EndpointHasEarCal, spelled with Boolean, default false, XmlIgnore.
        /// Boolean and bool are the same type, so this descriptor and the one above have identical
        /// declared types despite the spelling.
        /// </summary>
        public static BindableProperty<Boolean> EFX_EndpointHasEarCalProperty =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(EFX_EndpointHasEarCal), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region SystemHasEarCal Property

        /// <summary>
        /// The field is declared as BindableProperty&lt;Boolean&gt; but assigned a new
        /// BindableProperty&lt;bool&gt;. Because bool is the C# keyword for System.Boolean, both
        /// are the same constructed generic type and no conversion takes place; the mixed spelling
        /// on this descriptor and the next two has no effect on behaviour.
        /// </summary>
        public static BindableProperty<Boolean> SystemHasEarCalProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(SystemHasEarCal), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EndpointHasEarCal Property

        /// <summary>
        /// Descriptor for EndpointHasEarCal, false by default and the counterpart without the EFX_
        /// prefix of EFX_EndpointHasEarCalProperty. The two are distinct descriptors with distinct
        /// names.
        /// </summary>
        public static BindableProperty<Boolean> EndpointHasEarCalProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(EndpointHasEarCal), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EndpointDoesntHaveEarCal Property

        /// <summary>
        /// Descriptor for EndpointDoesntHaveEarCal. Like EndpointHasEarCal it defaults to false, so
        /// at start both read false. They are separate descriptors, and keeping them opposite after
        /// initialization depends on whatever assigns them, not on this declaration.
        /// </summary>
        public static BindableProperty<Boolean> EndpointDoesntHaveEarCalProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(EndpointDoesntHaveEarCal), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region DetectedContentType Property

        /// <summary>
        /// Descriptor for DetectedContentType, a string with a null default. It holds a string, not
        /// a ContentType object like MainModeMenu_SelectedItem, so a value of one cannot be
        /// assigned to the other directly.
        /// </summary>
        public static BindableProperty<string> DetectedContentTypeProperty =
            new BindableProperty<string>(typeof(ModelBase), nameof(DetectedContentType), (string)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region HasInputEndpointInfo Property

        /// <summary>
        /// Descriptor for HasInputEndpointInfo, false by default. Its starting value agrees with
        /// InputEndpointInfo's null default, but the two are declared independently, so this
        /// declaration alone does not keep them in step when InputEndpointInfo changes.
        /// </summary>
        public static BindableProperty<bool> HasInputEndpointInfoProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(HasInputEndpointInfo), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region HasOutputEndpointInfo Property

        /// <summary>
        /// Descriptor for HasOutputEndpointInfo, with the same false default; it pairs by name with
        /// OutputEndpointInfo, whose default is null.
        /// </summary>
        public static BindableProperty<bool> HasOutputEndpointInfoProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(HasOutputEndpointInfo), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region HasInputDeviceInfo Property

        /// <summary>
        /// Descriptor for HasInputDeviceInfo, false by default, paired by name with
        /// InputMediaDeviceInfo. The flag's name leaves out the word Media that the value
        /// descriptor carries, so lookups by name must use each exact spelling.
        /// </summary>
        public static BindableProperty<bool> HasInputDeviceInfoProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(HasInputDeviceInfo), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region HasOutputDeviceInfo Property

        /// <summary>
        /// Descriptor for HasOutputDeviceInfo, false by default, the output-side twin of
        /// HasInputDeviceInfoProperty with the same flag.
        /// </summary>
        public static BindableProperty<bool> HasOutputDeviceInfoProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(HasOutputDeviceInfo), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region IsEndpointSupported Property

        /// <summary>
        /// Descriptor for IsEndpointSupported, Boolean with a false default, so it reads false
        /// until something assigns it.
        /// </summary>
        public static BindableProperty<Boolean> IsEndpointSupportedProperty =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(IsEndpointSupported), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region IdleProvider Property

        /// <summary>
        /// Descriptor for IdleProvider, typed as the IIdleProvider interface. It is null until
        /// assigned, so any subscription to the provider or call on it has to check for null first.
        /// </summary>
        public static BindableProperty<IIdleProvider> IdleProviderProperty =
            new BindableProperty<IIdleProvider>(typeof(ModelBase), nameof(IdleProvider), (IIdleProvider)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region KeyInputProvider Property

        /// <summary>
        /// Descriptor for KeyInputProvider, typed as IKeyInputProvider with a null default. It is
        /// declared the same way as IdleProviderProperty, so any implementation of its interface
        /// can be stored.
        /// </summary>
        public static BindableProperty<IKeyInputProvider> KeyInputProviderProperty =
            new BindableProperty<IKeyInputProvider>(typeof(ModelBase), nameof(KeyInputProvider), (IKeyInputProvider)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region CurrentEndpointInfo Property

        /// <summary>
        /// Descriptor for CurrentEndpointInfo, the third EndpointInfo-typed descriptor. Any object
        /// stored under InputEndpointInfo or OutputEndpointInfo can also be stored here, because
        /// all three share the value type.
        /// </summary>
        public static BindableProperty<EndpointInfo> CurrentEndpointInfoProperty =
            new BindableProperty<EndpointInfo>(typeof(ModelBase), nameof(CurrentEndpointInfo), (EndpointInfo)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region StringProvider Property

        /// <summary>
        /// Descriptor for StringProvider, an IStringProvider defaulting to null. It sits alongside
        /// ThemeStringProviderFactoryProperty, whose value type is the factory interface rather
        /// than the provider interface.
        /// </summary>
        public static BindableProperty<IStringProvider> StringProviderProperty =
            new BindableProperty<IStringProvider>(typeof(ModelBase), nameof(StringProvider), (IStringProvider)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainInputMenu_SelectedItem Property

        /// <summary>
        /// Caches the AttachedProperty_GetCore method as a GetCoreDelegateT&lt;object&gt;, so one
        /// delegate instance serves every caller. Textual order assigns it before
        /// MainInputMenu_SelectedItemProperty just below.
        /// </summary>
        private static GetCoreDelegateT<object> _AttachedProperty_GetCore = AttachedProperty_GetCore;
        /// <summary>
        /// Caches AttachedProperty_GetInnerCore as a GetInnerCoreDelegate, the non-generic
        /// counterpart of the object-typed delegate field above. The method group must match that
        /// delegate's signature or the initializer does not compile.
        /// </summary>
        private static GetInnerCoreDelegate _AttachedProperty_GetInnerCore = AttachedProperty_GetInnerCore;

        /// <summary>
        /// Descriptor for MainInputMenu_SelectedItem, an InputDeviceInfo defaulting to null. Its
        /// value type equals the element type of MainInputMenu_ItemsSource, so a selected item can
        /// be one of that collection's elements, though the descriptor itself does not require it.
        /// </summary>
        public static BindableProperty<InputDeviceInfo> MainInputMenu_SelectedItemProperty =
            new BindableProperty<InputDeviceInfo>(typeof(ModelBase), nameof(MainInputMenu_SelectedItem), (InputDeviceInfo)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainInputMenu_ItemsSource Property

        /// <summary>
        /// Descriptor for MainInputMenu_ItemsSource, typed as
        /// IBindableCollectionT&lt;InputDeviceInfo&gt;. The default is null, not an empty
        /// collection, so code that enumerates or counts the menu items must handle a null source
        /// until one is assigned.
        /// </summary>
        public static BindableProperty<IBindableCollectionT<InputDeviceInfo>> MainInputMenu_ItemsSourceProperty =
            new BindableProperty<IBindableCollectionT<InputDeviceInfo>>(typeof(ModelBase), nameof(MainInputMenu_ItemsSource), (IBindableCollectionT<InputDeviceInfo>)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainInputMenu_SelectedIndex Property

        /// <summary>
        /// Descriptor for MainInputMenu_SelectedIndex, Int32 defaulting to 0. At start the index
        /// reads 0 while ItemsSource and SelectedItem are still null, so an index of 0 does not by
        /// itself mean an element exists. Code has to check the source before indexing into it.
        /// </summary>
        public static BindableProperty<Int32> MainInputMenu_SelectedIndexProperty =
            new BindableProperty<Int32>(typeof(ModelBase), nameof(MainInputMenu_SelectedIndex), 0, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainOutputMenu_SelectedItem Property

        /// <summary>
        /// Descriptor for MainOutputMenu_SelectedItem, the OutputDeviceInfo counterpart of
        /// MainInputMenu_SelectedItem, with the same null default and XmlIgnore flag.
        /// </summary>
        public static BindableProperty<OutputDeviceInfo> MainOutputMenu_SelectedItemProperty =
            new BindableProperty<OutputDeviceInfo>(typeof(ModelBase), nameof(MainOutputMenu_SelectedItem), (OutputDeviceInfo)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainOutputMenu_ItemsSource Property

        /// <summary>
        /// Descriptor for MainOutputMenu_ItemsSource, an
        /// IBindableCollectionT&lt;OutputDeviceInfo&gt;. The input and output menu collections are
        /// constructed over different element types, so each descriptor expects its own collection
        /// type.
        /// </summary>
        public static BindableProperty<IBindableCollectionT<OutputDeviceInfo>> MainOutputMenu_ItemsSourceProperty =
            new BindableProperty<IBindableCollectionT<OutputDeviceInfo>>(typeof(ModelBase), nameof(MainOutputMenu_ItemsSource), (IBindableCollectionT<OutputDeviceInfo>)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainOutputMenu_SelectedIndex Property

        /// <summary>
        /// Descriptor for MainOutputMenu_SelectedIndex: Int32, default 0, mirroring the input
        /// menu's index descriptor. The same point holds here: 0 is the value before any collection
        /// exists.
        /// </summary>
        public static BindableProperty<Int32> MainOutputMenu_SelectedIndexProperty =
            new BindableProperty<Int32>(typeof(ModelBase), nameof(MainOutputMenu_SelectedIndex), 0, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region UserProfile Property

        /// <summary>
        /// Descriptor for UserProfile, holding a UserProfile object with a null default. The member
        /// and its value type share the name UserProfile; in the type argument and the cast the
        /// identifier names the type. Inside nameof it may resolve to either the member or the
        /// type, and nameof yields "UserProfile" in both cases.
        /// </summary>
        public static BindableProperty<UserProfile> UserProfileProperty =
            new BindableProperty<UserProfile>(typeof(ModelBase), nameof(UserProfile), (UserProfile)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region UserProfileName Property

        /// <summary>
        /// Descriptor for UserProfileName, a String defaulting to null. It is declared
        /// independently of UserProfile, so this declaration does not derive the name from the
        /// profile object.
        /// </summary>
        public static BindableProperty<String> UserProfileNameProperty =
            new BindableProperty<String>(typeof(ModelBase), nameof(UserProfileName), (String)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region UserProfileIndex Property

        /// <summary>
        /// Descriptor for UserProfileIndex, Int32 defaulting to 0. Like the other index
        /// descriptors, it reads 0 before any profile exists.
        /// </summary>
        public static BindableProperty<Int32> UserProfileIndexProperty =
            new BindableProperty<Int32>(typeof(ModelBase), nameof(UserProfileIndex), 0, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainModeMenu_ItemsSource Property

        /// <summary>
        /// Descriptor for MainModeMenu_ItemsSource, a collection of ContentType objects, null by
        /// default. This menu's descriptors are declared in the order ItemsSource, SelectedItem,
        /// SelectedIndex, while the input and output menus start with SelectedItem; within this
        /// part that order only decides which static initializer runs first.
        /// </summary>
        public static BindableProperty<IBindableCollectionT<ContentType>> MainModeMenu_ItemsSourceProperty =
            new BindableProperty<IBindableCollectionT<ContentType>>(typeof(ModelBase), nameof(MainModeMenu_ItemsSource), (IBindableCollectionT<ContentType>)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainModeMenu_SelectedItem Property

        /// <summary>
        /// Descriptor for MainModeMenu_SelectedItem, typed as the ContentType class rather than the
        /// string that DetectedContentType uses. The null default is cast to ContentType to match
        /// T.
        /// </summary>
        public static BindableProperty<ContentType> MainModeMenu_SelectedItemProperty =
            new BindableProperty<ContentType>(typeof(ModelBase), nameof(MainModeMenu_SelectedItem), (ContentType)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainModeMenu_SelectedIndex Property

        /// <summary>
        /// Descriptor for MainModeMenu_SelectedIndex, Int32 defaulting to 0, the same starting
        /// index as every other SelectedIndex descriptor here; none of them uses a negative
        /// default.
        /// </summary>
        public static BindableProperty<Int32> MainModeMenu_SelectedIndexProperty =
            new BindableProperty<Int32>(typeof(ModelBase), nameof(MainModeMenu_SelectedIndex), 0, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainProfileMenu_ItemsSource Property

        /// <summary>
        /// Descriptor for MainProfileMenu_ItemsSource, an IBindableCollectionT&lt;UserProfile&gt;,
        /// null by default. Its element type is the value type of both UserProfileProperty and
        /// MainProfileMenu_SelectedItemProperty, so one profile object can be held by all three
        /// without conversion.
        /// </summary>
        public static BindableProperty<IBindableCollectionT<UserProfile>> MainProfileMenu_ItemsSourceProperty =
            new BindableProperty<IBindableCollectionT<UserProfile>>(typeof(ModelBase), nameof(MainProfileMenu_ItemsSource), (IBindableCollectionT<UserProfile>)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainProfileMenu_SelectedIndex Property

        /// <summary>
        /// Descriptor for MainProfileMenu_SelectedIndex, Int32 defaulting to 0. Here the index
        /// comes before the selected item, the reverse of the mode menu, which again only affects
        /// textual initialization order.
        /// </summary>
        public static BindableProperty<Int32> MainProfileMenu_SelectedIndexProperty =
            new BindableProperty<Int32>(typeof(ModelBase), nameof(MainProfileMenu_SelectedIndex), 0, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainProfileMenu_SelectedItem Property

        /// <summary>
        /// Descriptor for MainProfileMenu_SelectedItem, a UserProfile defaulting to null. It is a
        /// separate descriptor from UserProfileProperty even though both hold the same type, so
        /// each keeps its own stored value and default.
        /// </summary>
        public static BindableProperty<UserProfile> MainProfileMenu_SelectedItemProperty =
            new BindableProperty<UserProfile>(typeof(ModelBase), nameof(MainProfileMenu_SelectedItem), (UserProfile)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region About_Click Property

        /// <summary>
        /// Descriptor for About_Click, the first one here flagged Trigger instead of XmlIgnore.
        /// Like SystemHasEarCalProperty it declares Boolean and constructs bool, which is one type.
        /// Its default is false. Every constructor call in this part passes a single
        /// BindablePropertyFlags member, so no descriptor here combines Trigger with XmlIgnore.
        /// </summary>
        public static BindableProperty<Boolean> About_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(About_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region MainProfileMenu_ItemClick Property

        /// <summary>
        /// Descriptor for MainProfileMenu_ItemClick, a Boolean Trigger with a false default, one of
        /// the click descriptors that share the MainProfileMenu prefix with the menu values above.
        /// </summary>
        public static BindableProperty<Boolean> MainProfileMenu_ItemClickProperty =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(MainProfileMenu_ItemClick), false, BindablePropertyFlags.Trigger);

        #endregion


        #region MainProfileMenu_AddItemClick Property

        /// <summary>
        /// Descriptor for MainProfileMenu_AddItemClick, a Boolean Trigger. It has the same shape as
        /// MainProfileMenu_ItemClickProperty but is registered under its own name, so the two
        /// clicks stay distinguishable.
        /// </summary>
        public static BindableProperty<Boolean> MainProfileMenu_AddItemClickProperty =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(MainProfileMenu_AddItemClick), false, BindablePropertyFlags.Trigger);

        #endregion


        #region MainProfileMenu_EditItemClick Property

        /// <summary>
        /// Descriptor for MainProfileMenu_EditItemClick. It is the only Trigger descriptor here
        /// whose value type is object and whose default is null instead of false. It can therefore
        /// carry any reference or a boxed value, and readers must cast it and allow for null
        /// instead of testing a bool.
        /// </summary>
        public static BindableProperty<object> MainProfileMenu_EditItemClickProperty =
            new BindableProperty<object>(typeof(ModelBase), nameof(MainProfileMenu_EditItemClick), (object)null, BindablePropertyFlags.Trigger);

        #endregion


        #region MainProfileMenu_EditItemClick2 Property

        /// <summary>
        /// Descriptor for MainProfileMenu_EditItemClick2, a Boolean Trigger defaulting to false. It
        /// sits beside the object-typed EditItemClick descriptor, and nothing in these declarations
        /// makes raising one raise the other.
        /// </summary>
        public static BindableProperty<Boolean> MainProfileMenu_EditItemClick2Property =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(MainProfileMenu_EditItemClick2), false, BindablePropertyFlags.Trigger);

        #endregion


        #region ResetProfile_Click Property

        /// <summary>
        /// Descriptor for ResetProfile_Click, a Boolean Trigger defaulting to false. It is separate
        /// from ResetProfileYes_Click and ResetProfileNo_Click further down, and each is registered
        /// under its own name.
        /// </summary>
        public static BindableProperty<Boolean> ResetProfile_ClickProperty =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(ResetProfile_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region ResetAll_Click Property

        /// <summary>
        /// Descriptor for ResetAll_Click, a Trigger that is false by default. It is distinct from
        /// ResetAllYes_ClickProperty and ResetAllNo_ClickProperty at the end of the region.
        /// </summary>
        public static BindableProperty<Boolean> ResetAll_ClickProperty =
            new BindableProperty<Boolean>(typeof(ModelBase), nameof(ResetAll_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region MessagePopupCloseButton_Click Property

        /// <summary>
        /// Descriptor for MessagePopupCloseButton_Click, declared with the keyword bool rather than
        /// Boolean, which is only a difference of spelling. It is a Trigger with a false default.
        /// </summary>
        public static BindableProperty<bool> MessagePopupCloseButton_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(MessagePopupCloseButton_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region MessagePopup_IsVisible Property

        /// <summary>
        /// Descriptor for MessagePopup_IsVisible, a bool flagged XmlIgnore rather than Trigger; it
        /// reads false until something sets it.
        /// </summary>
        public static BindableProperty<bool> MessagePopup_IsVisibleProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(MessagePopup_IsVisible), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MessagePopup_IsVisibleName Property

        /// <summary>
        /// Descriptor for MessagePopup_IsVisibleName, a string defaulting to null. It is declared
        /// apart from MessagePopup_IsVisible, and null is what a reader sees before anything
        /// assigns it.
        /// </summary>
        public static BindableProperty<string> MessagePopup_IsVisibleNameProperty =
            new BindableProperty<string>(typeof(ModelBase), nameof(MessagePopup_IsVisibleName), (string)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region About_IsVisible Property

        /// <summary>
        /// Descriptor for About_IsVisible: bool, false by default, XmlIgnore. It and the IsVisible
        /// descriptors that follow all start false, so none of them reads true before something
        /// sets it.
        /// </summary>
        public static BindableProperty<bool> About_IsVisibleProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(About_IsVisible), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region NewProfile_IsVisible Property

        /// <summary>
        /// Descriptor for NewProfile_IsVisible, with the same type, default and flag as
        /// About_IsVisibleProperty.
        /// </summary>
        public static BindableProperty<bool> NewProfile_IsVisibleProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(NewProfile_IsVisible), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EditProfile_IsVisible Property

        /// <summary>
        /// Descriptor for EditProfile_IsVisible, a bool defaulting to false. It is separate from
        /// EditProfile_IsResponsive below, which also starts false.
        /// </summary>
        public static BindableProperty<bool> EditProfile_IsVisibleProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(EditProfile_IsVisible), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region DeleteProfile_IsVisible Property

        /// <summary>
        /// Descriptor for DeleteProfile_IsVisible, false by default. It is grouped with the
        /// DeleteProfileYes and DeleteProfileNo click descriptors only by name.
        /// </summary>
        public static BindableProperty<bool> DeleteProfile_IsVisibleProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(DeleteProfile_IsVisible), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region ResetProfile_IsVisible Property

        /// <summary>
        /// Descriptor for ResetProfile_IsVisible: bool, false, XmlIgnore, registered under its own
        /// name.
        /// </summary>
        public static BindableProperty<bool> ResetProfile_IsVisibleProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(ResetProfile_IsVisible), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region ResetAll_IsVisible Property

        /// <summary>
        /// Descriptor for ResetAll_IsVisible, the last of the IsVisible group, which also starts at
        /// false.
        /// </summary>
        public static BindableProperty<bool> ResetAll_IsVisibleProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(ResetAll_IsVisible), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region MainControls_IsResponsive Property

        /// <summary>
        /// Descriptor for MainControls_IsResponsive, a bool defaulting to false. Every IsResponsive
        /// descriptor in this region starts false, so a reader sees false for each one until code
        /// assigns a value.
        /// </summary>
        public static BindableProperty<bool> MainControls_IsResponsiveProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(MainControls_IsResponsive), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region About_IsResponsive Property

        /// <summary>
        /// Descriptor for About_IsResponsive, false by default. It is separate from
        /// About_IsVisible, so one can change without the other.
        /// </summary>
        public static BindableProperty<bool> About_IsResponsiveProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(About_IsResponsive), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region NewProfile_IsResponsive Property

        /// <summary>
        /// Descriptor for NewProfile_IsResponsive: bool, false, XmlIgnore.
        /// </summary>
        public static BindableProperty<bool> NewProfile_IsResponsiveProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(NewProfile_IsResponsive), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EditProfile_IsResponsive Property

        /// <summary>
        /// Descriptor for EditProfile_IsResponsive, which starts false alongside
        /// EditProfile_IsVisible.
        /// </summary>
        public static BindableProperty<bool> EditProfile_IsResponsiveProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(EditProfile_IsResponsive), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region DeleteProfile_IsResponsive Property

        /// <summary>
        /// Descriptor for DeleteProfile_IsResponsive, a bool defaulting to false.
        /// </summary>
        public static BindableProperty<bool> DeleteProfile_IsResponsiveProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(DeleteProfile_IsResponsive), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region ResetProfile_IsResponsive Property

        /// <summary>
        /// Descriptor for ResetProfile_IsResponsive, the last IsResponsive descriptor here, also
        /// false by default.
        /// </summary>
        public static BindableProperty<bool> ResetProfile_IsResponsiveProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(ResetProfile_IsResponsive), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region AboutAlias_Text Property

        /// <summary>
        /// Descriptor for AboutAlias_Text, a String with a null default. Text bound to it reads
        /// null until assigned, so length checks or trimming need a null guard.
        /// </summary>
        public static BindableProperty<String> AboutAlias_TextProperty =
            new BindableProperty<String>(typeof(ModelBase), nameof(AboutAlias_Text), (String)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region AboutCancel_Click Property

        /// <summary>
        /// Descriptor for AboutCancel_Click, a bool Trigger defaulting to false.
        /// </summary>
        public static BindableProperty<bool> AboutCancel_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(AboutCancel_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region AboutOk_Click Property

        /// <summary>
        /// Descriptor for AboutOk_Click. It has the same shape as AboutCancel_Click but is
        /// registered under a different name, so the two clicks stay distinguishable.
        /// </summary>
        public static BindableProperty<bool> AboutOk_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(AboutOk_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region NewProfileAlias_Text Property

        /// <summary>
        /// Descriptor for NewProfileAlias_Text: String, null by default, XmlIgnore. It is declared
        /// before the NewProfileOk_IsEnabled descriptor and is not linked to it here.
        /// </summary>
        public static BindableProperty<String> NewProfileAlias_TextProperty =
            new BindableProperty<String>(typeof(ModelBase), nameof(NewProfileAlias_Text), (String)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region NewProfileCancel_Click Property

        /// <summary>
        /// Descriptor for NewProfileCancel_Click, a bool Trigger with a false default.
        /// </summary>
        public static BindableProperty<bool> NewProfileCancel_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(NewProfileCancel_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region NewProfileOk_Click Property

        /// <summary>
        /// Descriptor for NewProfileOk_Click, a bool Trigger with a false default, separate from
        /// the NewProfileOk_IsEnabled state descriptor that follows.
        /// </summary>
        public static BindableProperty<bool> NewProfileOk_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(NewProfileOk_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region NewProfileOk_IsEnabled Property

        /// <summary>
        /// Descriptor for NewProfileOk_IsEnabled, a bool defaulting to false. Until something sets
        /// it, the value reads false while NewProfileAlias_Text still reads null.
        /// </summary>
        public static BindableProperty<bool> NewProfileOk_IsEnabledProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(NewProfileOk_IsEnabled), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EditProfileName_ProfileName Property

        /// <summary>
        /// Descriptor for EditProfileName_ProfileName, one of three String descriptors that share
        /// the EditProfileName_ prefix. Each is null by default and stored separately.
        /// </summary>
        public static BindableProperty<String> EditProfileName_ProfileNameProperty =
            new BindableProperty<String>(typeof(ModelBase), nameof(EditProfileName_ProfileName), (String)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EditProfileName_ProfileAlias Property

        /// <summary>
        /// Descriptor for EditProfileName_ProfileAlias, a String with a null default. It is
        /// distinct from NewProfileAlias_Text and AboutAlias_Text, though all three end in Alias.
        /// </summary>
        public static BindableProperty<String> EditProfileName_ProfileAliasProperty =
            new BindableProperty<String>(typeof(ModelBase), nameof(EditProfileName_ProfileAlias), (String)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EditProfileName_Text Property

        /// <summary>
        /// Descriptor for EditProfileName_Text, the third EditProfileName_ string. Nothing here
        /// links it to EditProfileName_ProfileName or EditProfileName_ProfileAlias.
        /// </summary>
        public static BindableProperty<String> EditProfileName_TextProperty =
            new BindableProperty<String>(typeof(ModelBase), nameof(EditProfileName_Text), (String)null, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region EditProfileCancel_Click Property

        /// <summary>
        /// Descriptor for EditProfileCancel_Click, a bool Trigger defaulting to false.
        /// </summary>
        public static BindableProperty<bool> EditProfileCancel_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(EditProfileCancel_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region EditProfileDelete_Click Property

        /// <summary>
        /// Descriptor for EditProfileDelete_Click, a bool Trigger. It is separate from
        /// DeleteProfileYes_Click and DeleteProfileNo_Click below, each under its own name.
        /// </summary>
        public static BindableProperty<bool> EditProfileDelete_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(EditProfileDelete_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region EditProfileOk_Click Property

        /// <summary>
        /// Descriptor for EditProfileOk_Click, a bool Trigger defaulting to false.
        /// </summary>
        public static BindableProperty<bool> EditProfileOk_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(EditProfileOk_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region EditProfileOk_IsEnabled Property

        /// <summary>
        /// Descriptor for EditProfileOk_IsEnabled, a bool flagged XmlIgnore with a false default,
        /// the edit-side twin of NewProfileOk_IsEnabled.
        /// </summary>
        public static BindableProperty<bool> EditProfileOk_IsEnabledProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(EditProfileOk_IsEnabled), false, BindablePropertyFlags.XmlIgnore);

        #endregion


        #region DeleteProfileYes_Click Property

        /// <summary>
        /// Descriptor for DeleteProfileYes_Click, a bool Trigger defaulting to false.
        /// </summary>
        public static BindableProperty<bool> DeleteProfileYes_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(DeleteProfileYes_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region DeleteProfileNo_Click Property

        /// <summary>
        /// Descriptor for DeleteProfileNo_Click, the companion of DeleteProfileYes_Click, with the
        /// same type, default and flag.
        /// </summary>
        public static BindableProperty<bool> DeleteProfileNo_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(DeleteProfileNo_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region ResetProfileYes_Click Property

        /// <summary>
        /// Descriptor for ResetProfileYes_Click, a bool Trigger defaulting to false.
        /// </summary>
        public static BindableProperty<bool> ResetProfileYes_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(ResetProfileYes_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region ResetProfileNo_Click Property

        /// <summary>
        /// Descriptor for ResetProfileNo_Click, with the same shape as ResetProfileYes_Click.
        /// </summary>
        public static BindableProperty<bool> ResetProfileNo_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(ResetProfileNo_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region ResetAllYes_Click Property

        /// <summary>
        /// Descriptor for ResetAllYes_Click, a bool Trigger defaulting to false.
        /// </summary>
        public static BindableProperty<bool> ResetAllYes_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(ResetAllYes_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #region ResetAllNo_Click Property

        /// <summary>
        /// Descriptor for ResetAllNo_Click, the last Trigger descriptor and the last descriptor in
        /// the Properties region. A descriptor added below it would run its static initializer
        /// after this one within this part.
        /// </summary>
        public static BindableProperty<bool> ResetAllNo_ClickProperty =
            new BindableProperty<bool>(typeof(ModelBase), nameof(ResetAllNo_Click), false, BindablePropertyFlags.Trigger);

        #endregion


        #endregion


        #region Type Registry

        /// <summary>
        /// Builds the XML namespace with XNamespace.Get, which returns an atomized instance: every
        /// XNamespace obtained for the same URI string is the same object, so XNames built from it
        /// compare by reference. The URI must match character for character, case included, for
        /// elements read from XML to fall in this namespace.
        /// </summary>
        public static XNamespace xnsBrineniaFramework = XNamespace.Get("http://www.brinenia.com/2011/Brinenia.Framework.XMLSchema");
        /// <summary>
        /// Registry of RegisteredType entries keyed by string. The field is readonly, so the
        /// dictionary object cannot be replaced, but its contents can change. The default string
        /// comparer matches keys ordinally and case-sensitively. Add with an existing key throws
        /// ArgumentException, the indexer overwrites instead, and a null key throws
        /// ArgumentNullException. Being a plain Dictionary, it needs outside locking when threads
        /// write while others read or write.
        /// </summary>
        public static readonly IDictionary<string, ModelBase.RegisteredType> RegisteredTypes = new Dictionary<string, ModelBase.RegisteredType>();
        /// <summary>
        /// Per-Type cache of PropertyOwnerBaseTypeInfo in a ConcurrentDictionary, so threads can
        /// read and add entries without a lock. With GetOrAdd and a factory, the factory can run
        /// more than once for the same Type when threads race, but only one result is stored and
        /// returned to all of them, so factory side effects may repeat. Keys are compared by Type
        /// equality.
        /// </summary>
        public static readonly ConcurrentDictionary<Type, PropertyOwnerBaseTypeInfo> TypeInfos = new ConcurrentDictionary<Type, PropertyOwnerBaseTypeInfo>();

        #endregion


        #region Property Handlers

        /// <summary>
        /// Delegate for PropertyOwnerProperty_Reset. Its name pairs with the _Set delegate on the
        /// next line; both take the owner as IPropertyOwner, the descriptor and a
        /// PropertyHandlerCallReason, the same signature as _IsModified_Changed.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _PropertyOwnerProperty_Reset = PropertyOwnerProperty_Reset;
        /// <summary>
        /// Delegate for PropertyOwnerProperty_Set, the counterpart of the reset handler above. The
        /// two are separate instances of different methods, so they never compare equal to each
        /// other.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _PropertyOwnerProperty_Set = PropertyOwnerProperty_Set;
        /// <summary>
        /// Delegate for ValueProperty_Changed, with the same three-argument BindableHandler
        /// signature as the other handlers in this region.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ValueProperty_Changed = ValueProperty_Changed;
        /// <summary>
        /// Delegate for InnerPropertyOwner_IsModifiedChanged. The field name spells
        /// InnerIPropertyOwner while the method name spells InnerPropertyOwner, so a text search
        /// for one spelling will not find the other when tracing this handler.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _InnerIPropertyOwner_IsModifiedChanged = InnerPropertyOwner_IsModifiedChanged;
        /// <summary>
        /// Delegate for PropertyChangedProxy. It is the only handler here whose first type argument
        /// is ModelBase instead of IPropertyOwner, so it fits only where a handler with ModelBase
        /// senders is accepted, and its target receives the sender already typed as ModelBase
        /// without a cast.
        /// </summary>
        private static BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> _PropertyChangedProxy = PropertyChangedProxy;

        #endregion


        #region Binding Tree Handlers

        /// <summary>
        /// Reset delegates for the binding trees start here. The trees are numbered 1 through 13
        /// without gaps, and each number has one Reset and one Set delegate, Reset first. All of
        /// them use the IPropertyOwner-based BindableHandler signature. A field that names a method
        /// which does not exist, or whose signature differs, fails to compile.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree1_Reset = ModelBase_BindingTree1_Reset;
        /// <summary>
        /// Set delegate for binding tree 1, paired with the Reset delegate above. The method-group
        /// conversion checks at compile time that ModelBase_BindingTree1_Set matches the
        /// BindableHandler signature.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree1_Set = ModelBase_BindingTree1_Set;
        /// <summary>
        /// Binding tree 2 pair, Reset on this line and Set on the next, following the same pattern
        /// as tree 1.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree2_Reset = ModelBase_BindingTree2_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree2_Set = ModelBase_BindingTree2_Set;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree3_Reset = ModelBase_BindingTree3_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree3_Set = ModelBase_BindingTree3_Set;
        /// <summary>
        /// Binding tree 4 pair. As with every tree pair, the Reset and Set fields convert different
        /// methods, so the two delegates are never equal.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree4_Reset = ModelBase_BindingTree4_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree4_Set = ModelBase_BindingTree4_Set;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree5_Reset = ModelBase_BindingTree5_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree5_Set = ModelBase_BindingTree5_Set;
        /// <summary>
        /// Binding tree 6 pair, still Reset before Set, so the Reset field of each tree is assigned
        /// first in textual initialization order.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree6_Reset = ModelBase_BindingTree6_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree6_Set = ModelBase_BindingTree6_Set;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree7_Reset = ModelBase_BindingTree7_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree7_Set = ModelBase_BindingTree7_Set;
        /// <summary>
        /// Binding tree 8 pair, named by the same ModelBase_BindingTreeN_Reset and _Set pattern.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree8_Reset = ModelBase_BindingTree8_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree8_Set = ModelBase_BindingTree8_Set;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree9_Reset = ModelBase_BindingTree9_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree9_Set = ModelBase_BindingTree9_Set;
        /// <summary>
        /// Binding tree 10 pair; the number in each field name matches the number in the method
        /// name it converts.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree10_Reset = ModelBase_BindingTree10_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree10_Set = ModelBase_BindingTree10_Set;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree11_Reset = ModelBase_BindingTree11_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree11_Set = ModelBase_BindingTree11_Set;
        /// <summary>
        /// Binding tree 12 pair, with the same signature as every other tree handler.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree12_Reset = ModelBase_BindingTree12_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree12_Set = ModelBase_BindingTree12_Set;
        /// <summary>
        /// Binding tree 13 is the highest-numbered tree; its Reset delegate and the Set delegate on
        /// the next line close the group.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree13_Reset = ModelBase_BindingTree13_Reset;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_BindingTree13_Set = ModelBase_BindingTree13_Set;

        #endregion


        #region Binding Parameter Handlers

        /// <summary>
        /// Binding parameter handlers start here. Each binding and parameter pair gets three
        /// delegates in a fixed order: Coercing, Changing, Changed. Binding numbers run from 0 to
        /// 87 without a gap. Most bindings have one parameter, numbered 0 for some bindings and 1
        /// for others, and a few have several. Every delegate uses the IPropertyOwner-based
        /// BindableHandler signature.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding0_Parameter0_Coercing = ModelBase_Binding0_Parameter0_Coercing;
        /// <summary>
        /// Changing delegate for binding 0, parameter 0, the second of its three; it sits between
        /// the Coercing and Changed handlers in declaration order and therefore in initialization
        /// order.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding0_Parameter0_Changing = ModelBase_Binding0_Parameter0_Changing;
        /// <summary>
        /// Changed delegate for binding 0, parameter 0, which completes the first triple.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding0_Parameter0_Changed = ModelBase_Binding0_Parameter0_Changed;
        /// <summary>
        /// Binding 1 also uses parameter 0, so its three delegates follow the same naming as
        /// binding 0's.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding1_Parameter0_Coercing = ModelBase_Binding1_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding1_Parameter0_Changing = ModelBase_Binding1_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding1_Parameter0_Changed = ModelBase_Binding1_Parameter0_Changed;
        /// <summary>
        /// Binding 2's only parameter is numbered 1, not 0. The parameter index in these names is
        /// used as it stands, so a binding's first triple does not always end in Parameter0.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding2_Parameter1_Coercing = ModelBase_Binding2_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding2_Parameter1_Changing = ModelBase_Binding2_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding2_Parameter1_Changed = ModelBase_Binding2_Parameter1_Changed;
        /// <summary>
        /// Bindings 3 through 10 each return to a single parameter-0 triple.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding3_Parameter0_Coercing = ModelBase_Binding3_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding3_Parameter0_Changing = ModelBase_Binding3_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding3_Parameter0_Changed = ModelBase_Binding3_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding4_Parameter0_Coercing = ModelBase_Binding4_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding4_Parameter0_Changing = ModelBase_Binding4_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding4_Parameter0_Changed = ModelBase_Binding4_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding5_Parameter0_Coercing = ModelBase_Binding5_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding5_Parameter0_Changing = ModelBase_Binding5_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding5_Parameter0_Changed = ModelBase_Binding5_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding6_Parameter0_Coercing = ModelBase_Binding6_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding6_Parameter0_Changing = ModelBase_Binding6_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding6_Parameter0_Changed = ModelBase_Binding6_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding7_Parameter0_Coercing = ModelBase_Binding7_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding7_Parameter0_Changing = ModelBase_Binding7_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding7_Parameter0_Changed = ModelBase_Binding7_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding8_Parameter0_Coercing = ModelBase_Binding8_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding8_Parameter0_Changing = ModelBase_Binding8_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding8_Parameter0_Changed = ModelBase_Binding8_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding9_Parameter0_Coercing = ModelBase_Binding9_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding9_Parameter0_Changing = ModelBase_Binding9_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding9_Parameter0_Changed = ModelBase_Binding9_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding10_Parameter0_Coercing = ModelBase_Binding10_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding10_Parameter0_Changing = ModelBase_Binding10_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding10_Parameter0_Changed = ModelBase_Binding10_Parameter0_Changed;
        /// <summary>
        /// Binding 11 again uses parameter 1; apart from binding 2, bindings 0 through 10 all use
        /// parameter 0.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding11_Parameter1_Coercing = ModelBase_Binding11_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding11_Parameter1_Changing = ModelBase_Binding11_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding11_Parameter1_Changed = ModelBase_Binding11_Parameter1_Changed;
        /// <summary>
        /// Binding 12 has two parameters, 1 and 2, which gives two consecutive triples: Coercing,
        /// Changing and Changed for parameter 1, then the same three for parameter 2.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding12_Parameter1_Coercing = ModelBase_Binding12_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding12_Parameter1_Changing = ModelBase_Binding12_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding12_Parameter1_Changed = ModelBase_Binding12_Parameter1_Changed;
        /// <summary>
        /// Second triple of binding 12, for parameter 2.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding12_Parameter2_Coercing = ModelBase_Binding12_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding12_Parameter2_Changing = ModelBase_Binding12_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding12_Parameter2_Changed = ModelBase_Binding12_Parameter2_Changed;
        /// <summary>
        /// Binding 13 uses only parameter 1.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding13_Parameter1_Coercing = ModelBase_Binding13_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding13_Parameter1_Changing = ModelBase_Binding13_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding13_Parameter1_Changed = ModelBase_Binding13_Parameter1_Changed;
        /// <summary>
        /// Bindings 14 and 15 use parameter 0; bindings 16 through 19 that follow use parameter 1.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding14_Parameter0_Coercing = ModelBase_Binding14_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding14_Parameter0_Changing = ModelBase_Binding14_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding14_Parameter0_Changed = ModelBase_Binding14_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding15_Parameter0_Coercing = ModelBase_Binding15_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding15_Parameter0_Changing = ModelBase_Binding15_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding15_Parameter0_Changed = ModelBase_Binding15_Parameter0_Changed;
        /// <summary>
        /// Binding 16, the first of four consecutive bindings that use only parameter 1.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding16_Parameter1_Coercing = ModelBase_Binding16_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding16_Parameter1_Changing = ModelBase_Binding16_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding16_Parameter1_Changed = ModelBase_Binding16_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding17_Parameter1_Coercing = ModelBase_Binding17_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding17_Parameter1_Changing = ModelBase_Binding17_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding17_Parameter1_Changed = ModelBase_Binding17_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding18_Parameter1_Coercing = ModelBase_Binding18_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding18_Parameter1_Changing = ModelBase_Binding18_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding18_Parameter1_Changed = ModelBase_Binding18_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding19_Parameter1_Coercing = ModelBase_Binding19_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding19_Parameter1_Changing = ModelBase_Binding19_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding19_Parameter1_Changed = ModelBase_Binding19_Parameter1_Changed;
        /// <summary>
        /// Bindings 20 through 44 each have a single triple for parameter 0.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding20_Parameter0_Coercing = ModelBase_Binding20_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding20_Parameter0_Changing = ModelBase_Binding20_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding20_Parameter0_Changed = ModelBase_Binding20_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding21_Parameter0_Coercing = ModelBase_Binding21_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding21_Parameter0_Changing = ModelBase_Binding21_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding21_Parameter0_Changed = ModelBase_Binding21_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding22_Parameter0_Coercing = ModelBase_Binding22_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding22_Parameter0_Changing = ModelBase_Binding22_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding22_Parameter0_Changed = ModelBase_Binding22_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding23_Parameter0_Coercing = ModelBase_Binding23_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding23_Parameter0_Changing = ModelBase_Binding23_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding23_Parameter0_Changed = ModelBase_Binding23_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding24_Parameter0_Coercing = ModelBase_Binding24_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding24_Parameter0_Changing = ModelBase_Binding24_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding24_Parameter0_Changed = ModelBase_Binding24_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding25_Parameter0_Coercing = ModelBase_Binding25_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding25_Parameter0_Changing = ModelBase_Binding25_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding25_Parameter0_Changed = ModelBase_Binding25_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding26_Parameter0_Coercing = ModelBase_Binding26_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding26_Parameter0_Changing = ModelBase_Binding26_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding26_Parameter0_Changed = ModelBase_Binding26_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding27_Parameter0_Coercing = ModelBase_Binding27_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding27_Parameter0_Changing = ModelBase_Binding27_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding27_Parameter0_Changed = ModelBase_Binding27_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding28_Parameter0_Coercing = ModelBase_Binding28_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding28_Parameter0_Changing = ModelBase_Binding28_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding28_Parameter0_Changed = ModelBase_Binding28_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding29_Parameter0_Coercing = ModelBase_Binding29_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding29_Parameter0_Changing = ModelBase_Binding29_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding29_Parameter0_Changed = ModelBase_Binding29_Parameter0_Changed;
        /// <summary>
        /// Binding 30, midway through the run of single parameter-0 bindings.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding30_Parameter0_Coercing = ModelBase_Binding30_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding30_Parameter0_Changing = ModelBase_Binding30_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding30_Parameter0_Changed = ModelBase_Binding30_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding31_Parameter0_Coercing = ModelBase_Binding31_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding31_Parameter0_Changing = ModelBase_Binding31_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding31_Parameter0_Changed = ModelBase_Binding31_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding32_Parameter0_Coercing = ModelBase_Binding32_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding32_Parameter0_Changing = ModelBase_Binding32_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding32_Parameter0_Changed = ModelBase_Binding32_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding33_Parameter0_Coercing = ModelBase_Binding33_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding33_Parameter0_Changing = ModelBase_Binding33_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding33_Parameter0_Changed = ModelBase_Binding33_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding34_Parameter0_Coercing = ModelBase_Binding34_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding34_Parameter0_Changing = ModelBase_Binding34_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding34_Parameter0_Changed = ModelBase_Binding34_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding35_Parameter0_Coercing = ModelBase_Binding35_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding35_Parameter0_Changing = ModelBase_Binding35_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding35_Parameter0_Changed = ModelBase_Binding35_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding36_Parameter0_Coercing = ModelBase_Binding36_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding36_Parameter0_Changing = ModelBase_Binding36_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding36_Parameter0_Changed = ModelBase_Binding36_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding37_Parameter0_Coercing = ModelBase_Binding37_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding37_Parameter0_Changing = ModelBase_Binding37_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding37_Parameter0_Changed = ModelBase_Binding37_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding38_Parameter0_Coercing = ModelBase_Binding38_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding38_Parameter0_Changing = ModelBase_Binding38_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding38_Parameter0_Changed = ModelBase_Binding38_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding39_Parameter0_Coercing = ModelBase_Binding39_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding39_Parameter0_Changing = ModelBase_Binding39_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding39_Parameter0_Changed = ModelBase_Binding39_Parameter0_Changed;
        /// <summary>
        /// Binding 40, still in the parameter-0 run that ends with binding 44.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding40_Parameter0_Coercing = ModelBase_Binding40_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding40_Parameter0_Changing = ModelBase_Binding40_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding40_Parameter0_Changed = ModelBase_Binding40_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding41_Parameter0_Coercing = ModelBase_Binding41_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding41_Parameter0_Changing = ModelBase_Binding41_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding41_Parameter0_Changed = ModelBase_Binding41_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding42_Parameter0_Coercing = ModelBase_Binding42_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding42_Parameter0_Changing = ModelBase_Binding42_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding42_Parameter0_Changed = ModelBase_Binding42_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding43_Parameter0_Coercing = ModelBase_Binding43_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding43_Parameter0_Changing = ModelBase_Binding43_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding43_Parameter0_Changed = ModelBase_Binding43_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding44_Parameter0_Coercing = ModelBase_Binding44_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding44_Parameter0_Changing = ModelBase_Binding44_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding44_Parameter0_Changed = ModelBase_Binding44_Parameter0_Changed;
        /// <summary>
        /// Bindings 45 through 51 each have one triple for parameter 1.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding45_Parameter1_Coercing = ModelBase_Binding45_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding45_Parameter1_Changing = ModelBase_Binding45_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding45_Parameter1_Changed = ModelBase_Binding45_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding46_Parameter1_Coercing = ModelBase_Binding46_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding46_Parameter1_Changing = ModelBase_Binding46_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding46_Parameter1_Changed = ModelBase_Binding46_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding47_Parameter1_Coercing = ModelBase_Binding47_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding47_Parameter1_Changing = ModelBase_Binding47_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding47_Parameter1_Changed = ModelBase_Binding47_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding48_Parameter1_Coercing = ModelBase_Binding48_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding48_Parameter1_Changing = ModelBase_Binding48_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding48_Parameter1_Changed = ModelBase_Binding48_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding49_Parameter1_Coercing = ModelBase_Binding49_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding49_Parameter1_Changing = ModelBase_Binding49_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding49_Parameter1_Changed = ModelBase_Binding49_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding50_Parameter1_Coercing = ModelBase_Binding50_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding50_Parameter1_Changing = ModelBase_Binding50_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding50_Parameter1_Changed = ModelBase_Binding50_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding51_Parameter1_Coercing = ModelBase_Binding51_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding51_Parameter1_Changing = ModelBase_Binding51_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding51_Parameter1_Changed = ModelBase_Binding51_Parameter1_Changed;
        /// <summary>
        /// Binding 52 has the most parameters in this region, 1 through 6, so it takes six
        /// consecutive triples and eighteen delegates, from this line down to the Changed handler
        /// for parameter 6.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter1_Coercing = ModelBase_Binding52_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter1_Changing = ModelBase_Binding52_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter1_Changed = ModelBase_Binding52_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 52.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter2_Coercing = ModelBase_Binding52_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter2_Changing = ModelBase_Binding52_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter2_Changed = ModelBase_Binding52_Parameter2_Changed;
        /// <summary>
        /// Parameter 3 of binding 52; the triples stay in ascending parameter order.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter3_Coercing = ModelBase_Binding52_Parameter3_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter3_Changing = ModelBase_Binding52_Parameter3_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter3_Changed = ModelBase_Binding52_Parameter3_Changed;
        /// <summary>
        /// Parameter 4 of binding 52.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter4_Coercing = ModelBase_Binding52_Parameter4_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter4_Changing = ModelBase_Binding52_Parameter4_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter4_Changed = ModelBase_Binding52_Parameter4_Changed;
        /// <summary>
        /// Parameter 5 of binding 52.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter5_Coercing = ModelBase_Binding52_Parameter5_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter5_Changing = ModelBase_Binding52_Parameter5_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter5_Changed = ModelBase_Binding52_Parameter5_Changed;
        /// <summary>
        /// Parameter 6 of binding 52, the last of its six triples.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter6_Coercing = ModelBase_Binding52_Parameter6_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter6_Changing = ModelBase_Binding52_Parameter6_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding52_Parameter6_Changed = ModelBase_Binding52_Parameter6_Changed;
        /// <summary>
        /// Bindings 53 through 56 return to a single parameter-0 triple each.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding53_Parameter0_Coercing = ModelBase_Binding53_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding53_Parameter0_Changing = ModelBase_Binding53_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding53_Parameter0_Changed = ModelBase_Binding53_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding54_Parameter0_Coercing = ModelBase_Binding54_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding54_Parameter0_Changing = ModelBase_Binding54_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding54_Parameter0_Changed = ModelBase_Binding54_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding55_Parameter0_Coercing = ModelBase_Binding55_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding55_Parameter0_Changing = ModelBase_Binding55_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding55_Parameter0_Changed = ModelBase_Binding55_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding56_Parameter0_Coercing = ModelBase_Binding56_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding56_Parameter0_Changing = ModelBase_Binding56_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding56_Parameter0_Changed = ModelBase_Binding56_Parameter0_Changed;
        /// <summary>
        /// Binding 57 has two parameters, 1 and 2.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding57_Parameter1_Coercing = ModelBase_Binding57_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding57_Parameter1_Changing = ModelBase_Binding57_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding57_Parameter1_Changed = ModelBase_Binding57_Parameter1_Changed;
        /// <summary>
        /// Second triple of binding 57, for parameter 2.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding57_Parameter2_Coercing = ModelBase_Binding57_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding57_Parameter2_Changing = ModelBase_Binding57_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding57_Parameter2_Changed = ModelBase_Binding57_Parameter2_Changed;
        /// <summary>
        /// Bindings 58 and 59 use parameter 0.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding58_Parameter0_Coercing = ModelBase_Binding58_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding58_Parameter0_Changing = ModelBase_Binding58_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding58_Parameter0_Changed = ModelBase_Binding58_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding59_Parameter0_Coercing = ModelBase_Binding59_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding59_Parameter0_Changing = ModelBase_Binding59_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding59_Parameter0_Changed = ModelBase_Binding59_Parameter0_Changed;
        /// <summary>
        /// Binding 60 has parameters 1 and 2.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding60_Parameter1_Coercing = ModelBase_Binding60_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding60_Parameter1_Changing = ModelBase_Binding60_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding60_Parameter1_Changed = ModelBase_Binding60_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 60.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding60_Parameter2_Coercing = ModelBase_Binding60_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding60_Parameter2_Changing = ModelBase_Binding60_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding60_Parameter2_Changed = ModelBase_Binding60_Parameter2_Changed;
        /// <summary>
        /// Bindings 61 through 66 each use parameter 0.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding61_Parameter0_Coercing = ModelBase_Binding61_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding61_Parameter0_Changing = ModelBase_Binding61_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding61_Parameter0_Changed = ModelBase_Binding61_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding62_Parameter0_Coercing = ModelBase_Binding62_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding62_Parameter0_Changing = ModelBase_Binding62_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding62_Parameter0_Changed = ModelBase_Binding62_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding63_Parameter0_Coercing = ModelBase_Binding63_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding63_Parameter0_Changing = ModelBase_Binding63_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding63_Parameter0_Changed = ModelBase_Binding63_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding64_Parameter0_Coercing = ModelBase_Binding64_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding64_Parameter0_Changing = ModelBase_Binding64_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding64_Parameter0_Changed = ModelBase_Binding64_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding65_Parameter0_Coercing = ModelBase_Binding65_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding65_Parameter0_Changing = ModelBase_Binding65_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding65_Parameter0_Changed = ModelBase_Binding65_Parameter0_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding66_Parameter0_Coercing = ModelBase_Binding66_Parameter0_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding66_Parameter0_Changing = ModelBase_Binding66_Parameter0_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding66_Parameter0_Changed = ModelBase_Binding66_Parameter0_Changed;
        /// <summary>
        /// Bindings 67 through 70 each have a single triple for parameter 1.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding67_Parameter1_Coercing = ModelBase_Binding67_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding67_Parameter1_Changing = ModelBase_Binding67_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding67_Parameter1_Changed = ModelBase_Binding67_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding68_Parameter1_Coercing = ModelBase_Binding68_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding68_Parameter1_Changing = ModelBase_Binding68_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding68_Parameter1_Changed = ModelBase_Binding68_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding69_Parameter1_Coercing = ModelBase_Binding69_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding69_Parameter1_Changing = ModelBase_Binding69_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding69_Parameter1_Changed = ModelBase_Binding69_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding70_Parameter1_Coercing = ModelBase_Binding70_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding70_Parameter1_Changing = ModelBase_Binding70_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding70_Parameter1_Changed = ModelBase_Binding70_Parameter1_Changed;
        /// <summary>
        /// From binding 71 through 80, every binding has two triples, for parameters 1 and 2, so
        /// each of those bindings contributes six delegates.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding71_Parameter1_Coercing = ModelBase_Binding71_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding71_Parameter1_Changing = ModelBase_Binding71_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding71_Parameter1_Changed = ModelBase_Binding71_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 71.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding71_Parameter2_Coercing = ModelBase_Binding71_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding71_Parameter2_Changing = ModelBase_Binding71_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding71_Parameter2_Changed = ModelBase_Binding71_Parameter2_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding72_Parameter1_Coercing = ModelBase_Binding72_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding72_Parameter1_Changing = ModelBase_Binding72_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding72_Parameter1_Changed = ModelBase_Binding72_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 72.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding72_Parameter2_Coercing = ModelBase_Binding72_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding72_Parameter2_Changing = ModelBase_Binding72_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding72_Parameter2_Changed = ModelBase_Binding72_Parameter2_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding73_Parameter1_Coercing = ModelBase_Binding73_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding73_Parameter1_Changing = ModelBase_Binding73_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding73_Parameter1_Changed = ModelBase_Binding73_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 73.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding73_Parameter2_Coercing = ModelBase_Binding73_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding73_Parameter2_Changing = ModelBase_Binding73_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding73_Parameter2_Changed = ModelBase_Binding73_Parameter2_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding74_Parameter1_Coercing = ModelBase_Binding74_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding74_Parameter1_Changing = ModelBase_Binding74_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding74_Parameter1_Changed = ModelBase_Binding74_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 74.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding74_Parameter2_Coercing = ModelBase_Binding74_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding74_Parameter2_Changing = ModelBase_Binding74_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding74_Parameter2_Changed = ModelBase_Binding74_Parameter2_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding75_Parameter1_Coercing = ModelBase_Binding75_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding75_Parameter1_Changing = ModelBase_Binding75_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding75_Parameter1_Changed = ModelBase_Binding75_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 75.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding75_Parameter2_Coercing = ModelBase_Binding75_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding75_Parameter2_Changing = ModelBase_Binding75_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding75_Parameter2_Changed = ModelBase_Binding75_Parameter2_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding76_Parameter1_Coercing = ModelBase_Binding76_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding76_Parameter1_Changing = ModelBase_Binding76_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding76_Parameter1_Changed = ModelBase_Binding76_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 76.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding76_Parameter2_Coercing = ModelBase_Binding76_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding76_Parameter2_Changing = ModelBase_Binding76_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding76_Parameter2_Changed = ModelBase_Binding76_Parameter2_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding77_Parameter1_Coercing = ModelBase_Binding77_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding77_Parameter1_Changing = ModelBase_Binding77_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding77_Parameter1_Changed = ModelBase_Binding77_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 77.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding77_Parameter2_Coercing = ModelBase_Binding77_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding77_Parameter2_Changing = ModelBase_Binding77_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding77_Parameter2_Changed = ModelBase_Binding77_Parameter2_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding78_Parameter1_Coercing = ModelBase_Binding78_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding78_Parameter1_Changing = ModelBase_Binding78_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding78_Parameter1_Changed = ModelBase_Binding78_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 78.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding78_Parameter2_Coercing = ModelBase_Binding78_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding78_Parameter2_Changing = ModelBase_Binding78_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding78_Parameter2_Changed = ModelBase_Binding78_Parameter2_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding79_Parameter1_Coercing = ModelBase_Binding79_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding79_Parameter1_Changing = ModelBase_Binding79_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding79_Parameter1_Changed = ModelBase_Binding79_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 79.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding79_Parameter2_Coercing = ModelBase_Binding79_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding79_Parameter2_Changing = ModelBase_Binding79_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding79_Parameter2_Changed = ModelBase_Binding79_Parameter2_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding80_Parameter1_Coercing = ModelBase_Binding80_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding80_Parameter1_Changing = ModelBase_Binding80_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding80_Parameter1_Changed = ModelBase_Binding80_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 80, the end of the two-parameter run.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding80_Parameter2_Coercing = ModelBase_Binding80_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding80_Parameter2_Changing = ModelBase_Binding80_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding80_Parameter2_Changed = ModelBase_Binding80_Parameter2_Changed;
        /// <summary>
        /// Binding 81 has only parameter 1, which breaks the run of two-parameter bindings.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding81_Parameter1_Coercing = ModelBase_Binding81_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding81_Parameter1_Changing = ModelBase_Binding81_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding81_Parameter1_Changed = ModelBase_Binding81_Parameter1_Changed;
        /// <summary>
        /// Binding 82 again has parameters 1 and 2.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding82_Parameter1_Coercing = ModelBase_Binding82_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding82_Parameter1_Changing = ModelBase_Binding82_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding82_Parameter1_Changed = ModelBase_Binding82_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding82_Parameter2_Coercing = ModelBase_Binding82_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding82_Parameter2_Changing = ModelBase_Binding82_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding82_Parameter2_Changed = ModelBase_Binding82_Parameter2_Changed;
        /// <summary>
        /// Binding 83 has three parameters, 1 through 3, the largest set after binding 52.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding83_Parameter1_Coercing = ModelBase_Binding83_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding83_Parameter1_Changing = ModelBase_Binding83_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding83_Parameter1_Changed = ModelBase_Binding83_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 83.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding83_Parameter2_Coercing = ModelBase_Binding83_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding83_Parameter2_Changing = ModelBase_Binding83_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding83_Parameter2_Changed = ModelBase_Binding83_Parameter2_Changed;
        /// <summary>
        /// Parameter 3 triple of binding 83.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding83_Parameter3_Coercing = ModelBase_Binding83_Parameter3_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding83_Parameter3_Changing = ModelBase_Binding83_Parameter3_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding83_Parameter3_Changed = ModelBase_Binding83_Parameter3_Changed;
        /// <summary>
        /// Binding 84 has only parameter 1.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding84_Parameter1_Coercing = ModelBase_Binding84_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding84_Parameter1_Changing = ModelBase_Binding84_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding84_Parameter1_Changed = ModelBase_Binding84_Parameter1_Changed;
        /// <summary>
        /// Binding 85 has parameters 1 and 2.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding85_Parameter1_Coercing = ModelBase_Binding85_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding85_Parameter1_Changing = ModelBase_Binding85_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding85_Parameter1_Changed = ModelBase_Binding85_Parameter1_Changed;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding85_Parameter2_Coercing = ModelBase_Binding85_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding85_Parameter2_Changing = ModelBase_Binding85_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding85_Parameter2_Changed = ModelBase_Binding85_Parameter2_Changed;
        /// <summary>
        /// Binding 86 has parameter 1 only.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding86_Parameter1_Coercing = ModelBase_Binding86_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding86_Parameter1_Changing = ModelBase_Binding86_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding86_Parameter1_Changed = ModelBase_Binding86_Parameter1_Changed;
        /// <summary>
        /// Binding 87, the highest-numbered binding, has parameters 1 and 2.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding87_Parameter1_Coercing = ModelBase_Binding87_Parameter1_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding87_Parameter1_Changing = ModelBase_Binding87_Parameter1_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding87_Parameter1_Changed = ModelBase_Binding87_Parameter1_Changed;
        /// <summary>
        /// Parameter 2 triple of binding 87; its Changed delegate two lines below is the last field
        /// in the region.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding87_Parameter2_Coercing = ModelBase_Binding87_Parameter2_Coercing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding87_Parameter2_Changing = ModelBase_Binding87_Parameter2_Changing;
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ModelBase_Binding87_Parameter2_Changed = ModelBase_Binding87_Parameter2_Changed;

        #endregion

    }
}
