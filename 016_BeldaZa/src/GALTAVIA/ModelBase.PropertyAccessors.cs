/*
 * Gives the binding framework per-property access to ModelBase's state through small instance
 * methods. For most properties there is a Core method that returns by reference the ModelBase
 * field holding a BindablePropertyCore<T>, an Inner method that returns by reference that core's
 * Inner member, and an Equals/IsSame pair that compares two values. Every Core and Inner method
 * casts the IPropertyOwner it receives to ModelBase, so all values live on that ModelBase
 * instance. Ints, bools and strings are compared with ==, and providers, info objects, profiles
 * and collections are compared by identity with ReferenceEquals. In every pair, Equals and IsSame
 * have identical bodies, so they always return the same result for the same arguments.
 */
using Brinenia.Framework;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using GALTAVIA;
using TALLALIO;

namespace GALTAVIA
{
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
    {
        [Serializable]
        private sealed partial class PropertyAccessors
        {
            /// <summary>
            /// Reaches the EFX core field by casting m to ModelBase and returns its Inner member by
            /// reference, so assigning through the result changes that instance's field. A
            /// non-ModelBase owner makes the cast throw InvalidCastException. A null owner passes
            /// the cast and then throws NullReferenceException when the field is read. Every other
            /// Core and Inner method below behaves the same way on a wrong or null owner.
            /// </summary>
            internal ref BindablePropertyInnerCore EFXInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).EFXPropertyCore.Inner;
            }

            /// <summary>
            /// Compares two ViewModel values by identity. Two distinct ViewModel objects with
            /// matching contents are unequal. Null against null is equal, and null against any
            /// instance is unequal.
            /// </summary>
            internal bool EFXEquals(ViewModel a, ViewModel b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// Has the same body as EFXEquals, so a caller that checks both for this property never
            /// gets different answers.
            /// </summary>
            internal bool EFXIsSame(ViewModel a, ViewModel b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// Returns the whole string core for the selected language rather than only its Inner
            /// part. SelectedLanguageInner reaches the same field's Inner, so both methods lead to
            /// one piece of state on the instance.
            /// </summary>
            internal ref BindablePropertyCore<string> SelectedLanguageCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).SelectedLanguagePropertyCore;
            }

            internal ref BindablePropertyInnerCore SelectedLanguageInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).SelectedLanguagePropertyCore.Inner;
            }

            /// <summary>
            /// String == compares contents ordinally and is case-sensitive. Two separately built
            /// "en" strings are equal, while "en" and "EN" are not. Null equals null, but null and
            /// "" are unequal, so switching between them counts as a change.
            /// </summary>
            internal bool SelectedLanguageEquals(string a, string b)
            {
                return a == b;
            }

            /// <summary>
            /// Same ordinal, case-sensitive test as SelectedLanguageEquals. Neither method takes
            /// culture into account.
            /// </summary>
            internal bool SelectedLanguageIsSame(string a, string b)
            {
                return a == b;
            }

            /// <summary>
            /// Returns the int core for the language index. This method does no range check, so any
            /// int, including a negative one, can be written through the returned reference.
            /// </summary>
            internal ref BindablePropertyCore<int> SelectedLanguageIndexCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).SelectedLanguageIndexPropertyCore;
            }

            internal ref BindablePropertyInnerCore SelectedLanguageIndexInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).SelectedLanguageIndexPropertyCore.Inner;
            }

            /// <summary>
            /// Plain int equality with no normalisation. For example, 3 against 3 gives true and -1
            /// against 0 gives false.
            /// </summary>
            internal bool SelectedLanguageIndexEquals(int a, int b)
            {
                return a == b;
            }

            internal bool SelectedLanguageIndexIsSame(int a, int b)
            {
                return a == b;
            }

            /// <summary>
            /// Like every Core method, this does nothing beyond one cast and one field reference.
            /// Repeated calls on the same owner therefore lead to the same field.
            /// </summary>
            internal ref BindablePropertyCore<bool> IsLoadedCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).IsLoadedPropertyCore;
            }

            internal ref BindablePropertyInnerCore IsLoadedInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).IsLoadedPropertyCore.Inner;
            }

            /// <summary>
            /// For bools the result is true exactly when both inputs match: true/true and
            /// false/false give true, and the two mixed cases give false.
            /// </summary>
            internal bool IsLoadedEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool IsLoadedIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// AlwaysTrue is backed by an ordinary BindablePropertyCore&lt;bool&gt; field. Nothing
            /// in this method fixes its value, so whatever is written through the returned
            /// reference is what the field holds.
            /// </summary>
            internal ref BindablePropertyCore<bool> AlwaysTrueCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).AlwaysTruePropertyCore;
            }

            internal ref BindablePropertyInnerCore AlwaysTrueInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).AlwaysTruePropertyCore.Inner;
            }

            internal bool AlwaysTrueEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool AlwaysTrueIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// Same arrangement as AlwaysTrueCore but for a different field. Writing through one
            /// reference leaves the other flag unchanged.
            /// </summary>
            internal ref BindablePropertyCore<bool> AlwaysFalseCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).AlwaysFalsePropertyCore;
            }

            internal ref BindablePropertyInnerCore AlwaysFalseInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).AlwaysFalsePropertyCore.Inner;
            }

            internal bool AlwaysFalseEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool AlwaysFalseIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// The right-to-left and left-to-right flags have separate fields and separate
            /// accessors. Nothing in these methods keeps them opposite, so any link between them
            /// depends on the code that assigns them.
            /// </summary>
            internal ref BindablePropertyCore<bool> IsRightToLeftLanguageCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).IsRightToLeftLanguagePropertyCore;
            }

            internal ref BindablePropertyInnerCore IsRightToLeftLanguageInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).IsRightToLeftLanguagePropertyCore.Inner;
            }

            internal bool IsRightToLeftLanguageEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool IsRightToLeftLanguageIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// Left-to-right counterpart. Its comparers, like the right-to-left ones, treat only an
            /// actual flip of the bool as a different value.
            /// </summary>
            internal ref BindablePropertyCore<bool> IsLeftToRightLanguageCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).IsLeftToRightLanguagePropertyCore;
            }

            internal ref BindablePropertyInnerCore IsLeftToRightLanguageInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).IsLeftToRightLanguagePropertyCore.Inner;
            }

            internal bool IsLeftToRightLanguageEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool IsLeftToRightLanguageIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// Returns the core holding the default render id string. Its comparers below use
            /// string ==, so an id that differs only in letter case counts as a different value.
            /// </summary>
            internal ref BindablePropertyCore<string> DefaultAudioRenderIdCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).DefaultAudioRenderIdPropertyCore;
            }

            internal ref BindablePropertyInnerCore DefaultAudioRenderIdInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).DefaultAudioRenderIdPropertyCore.Inner;
            }

            internal bool DefaultAudioRenderIdEquals(string a, string b)
            {
                return a == b;
            }

            internal bool DefaultAudioRenderIdIsSame(string a, string b)
            {
                return a == b;
            }

            /// <summary>
            /// Capture-side twin of DefaultAudioRenderIdCore, backed by its own string core field,
            /// so the two ids are stored and compared independently.
            /// </summary>
            internal ref BindablePropertyCore<string> DefaultAudioCaptureIdCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).DefaultAudioCaptureIdPropertyCore;
            }

            internal ref BindablePropertyInnerCore DefaultAudioCaptureIdInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).DefaultAudioCaptureIdPropertyCore.Inner;
            }

            internal bool DefaultAudioCaptureIdEquals(string a, string b)
            {
                return a == b;
            }

            internal bool DefaultAudioCaptureIdIsSame(string a, string b)
            {
                return a == b;
            }

            /// <summary>
            /// The input media device core is typed InputDeviceInfo. The comparers below test
            /// identity, so what matters for change detection is which object is stored, not its
            /// contents.
            /// </summary>
            internal ref BindablePropertyCore<InputDeviceInfo> InputMediaDeviceInfoCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).InputMediaDeviceInfoPropertyCore;
            }

            internal ref BindablePropertyInnerCore InputMediaDeviceInfoInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).InputMediaDeviceInfoPropertyCore.Inner;
            }

            /// <summary>
            /// A freshly built InputDeviceInfo with the same data as the current one is still
            /// treated as a new value. Only the very same object, or null against null, compares
            /// equal.
            /// </summary>
            internal bool InputMediaDeviceInfoEquals(InputDeviceInfo a, InputDeviceInfo b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool InputMediaDeviceInfoIsSame(InputDeviceInfo a, InputDeviceInfo b)
            {
                return ReferenceEquals(a, b);
            }

            internal ref BindablePropertyCore<OutputDeviceInfo> OutputMediaDeviceInfoCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).OutputMediaDeviceInfoPropertyCore;
            }

            internal ref BindablePropertyInnerCore OutputMediaDeviceInfoInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).OutputMediaDeviceInfoPropertyCore.Inner;
            }

            /// <summary>
            /// Mirrors the input device comparer: identity, not content, decides the result, and
            /// null against null is equal.
            /// </summary>
            internal bool OutputMediaDeviceInfoEquals(OutputDeviceInfo a, OutputDeviceInfo b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool OutputMediaDeviceInfoIsSame(OutputDeviceInfo a, OutputDeviceInfo b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// InputEndpointInfo, OutputEndpointInfo and CurrentEndpointInfo all hold EndpointInfo
            /// but each has its own core field. Writing through one of these references leaves the
            /// other two as they were.
            /// </summary>
            internal ref BindablePropertyCore<EndpointInfo> InputEndpointInfoCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).InputEndpointInfoPropertyCore;
            }

            internal ref BindablePropertyInnerCore InputEndpointInfoInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).InputEndpointInfoPropertyCore.Inner;
            }

            /// <summary>
            /// Worked case: passing the same EndpointInfo object as both arguments gives true.
            /// Passing a second object loaded for the same endpoint gives false.
            /// </summary>
            internal bool InputEndpointInfoEquals(EndpointInfo a, EndpointInfo b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool InputEndpointInfoIsSame(EndpointInfo a, EndpointInfo b)
            {
                return ReferenceEquals(a, b);
            }

            internal ref BindablePropertyCore<EndpointInfo> OutputEndpointInfoCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).OutputEndpointInfoPropertyCore;
            }

            internal ref BindablePropertyInnerCore OutputEndpointInfoInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).OutputEndpointInfoPropertyCore.Inner;
            }

            internal bool OutputEndpointInfoEquals(EndpointInfo a, EndpointInfo b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool OutputEndpointInfoIsSame(EndpointInfo a, EndpointInfo b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// EFX_SystemHasEarCal and SystemHasEarCal further down are separate bool cores with
            /// separate references. These methods never copy one into the other.
            /// </summary>
            internal ref BindablePropertyCore<bool> EFX_SystemHasEarCalCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).EFX_SystemHasEarCalPropertyCore;
            }

            internal ref BindablePropertyInnerCore EFX_SystemHasEarCalInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).EFX_SystemHasEarCalPropertyCore.Inner;
            }

            internal bool EFX_SystemHasEarCalEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool EFX_SystemHasEarCalIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// Same relation as above: EFX_EndpointHasEarCal and EndpointHasEarCal are independent
            /// fields here.
            /// </summary>
            internal ref BindablePropertyCore<bool> EFX_EndpointHasEarCalCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).EFX_EndpointHasEarCalPropertyCore;
            }

            internal ref BindablePropertyInnerCore EFX_EndpointHasEarCalInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).EFX_EndpointHasEarCalPropertyCore.Inner;
            }

            internal bool EFX_EndpointHasEarCalEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool EFX_EndpointHasEarCalIsSame(bool a, bool b)
            {
                return a == b;
            }

            internal ref BindablePropertyCore<bool> SystemHasEarCalCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).SystemHasEarCalPropertyCore;
            }

            internal ref BindablePropertyInnerCore SystemHasEarCalInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).SystemHasEarCalPropertyCore.Inner;
            }

            internal bool SystemHasEarCalEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool SystemHasEarCalIsSame(bool a, bool b)
            {
                return a == b;
            }

            internal ref BindablePropertyCore<bool> EndpointHasEarCalCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).EndpointHasEarCalPropertyCore;
            }

            internal ref BindablePropertyInnerCore EndpointHasEarCalInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).EndpointHasEarCalPropertyCore.Inner;
            }

            internal bool EndpointHasEarCalEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool EndpointHasEarCalIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// EndpointDoesntHaveEarCal has its own field and is not derived from EndpointHasEarCal
            /// in this method. Both can be written independently through their references, so any
            /// relation between them is set by whoever assigns them.
            /// </summary>
            internal ref BindablePropertyCore<bool> EndpointDoesntHaveEarCalCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).EndpointDoesntHaveEarCalPropertyCore;
            }

            internal ref BindablePropertyInnerCore EndpointDoesntHaveEarCalInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).EndpointDoesntHaveEarCalPropertyCore.Inner;
            }

            internal bool EndpointDoesntHaveEarCalEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool EndpointDoesntHaveEarCalIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// The detected content type is held as a string, unlike the ContentType objects used
            /// by the mode menu below. Its comparer therefore works on text, while
            /// MainModeMenu_SelectedItem compares ContentType instances by identity.
            /// </summary>
            internal ref BindablePropertyCore<string> DetectedContentTypeCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).DetectedContentTypePropertyCore;
            }

            internal ref BindablePropertyInnerCore DetectedContentTypeInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).DetectedContentTypePropertyCore.Inner;
            }

            internal bool DetectedContentTypeEquals(string a, string b)
            {
                return a == b;
            }

            internal bool DetectedContentTypeIsSame(string a, string b)
            {
                return a == b;
            }

            /// <summary>
            /// HasInputEndpointInfo is stored in its own bool core rather than computed from
            /// InputEndpointInfo. Reading it returns whatever was last written, regardless of the
            /// EndpointInfo field's current value.
            /// </summary>
            internal ref BindablePropertyCore<bool> HasInputEndpointInfoCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).HasInputEndpointInfoPropertyCore;
            }

            internal ref BindablePropertyInnerCore HasInputEndpointInfoInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).HasInputEndpointInfoPropertyCore.Inner;
            }

            internal bool HasInputEndpointInfoEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool HasInputEndpointInfoIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// Output-side presence flag, kept apart from OutputEndpointInfo in the same way as the
            /// input flag above.
            /// </summary>
            internal ref BindablePropertyCore<bool> HasOutputEndpointInfoCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).HasOutputEndpointInfoPropertyCore;
            }

            internal ref BindablePropertyInnerCore HasOutputEndpointInfoInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).HasOutputEndpointInfoPropertyCore.Inner;
            }

            internal bool HasOutputEndpointInfoEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool HasOutputEndpointInfoIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// Device-presence flag: a bool field separate from InputMediaDeviceInfo, compared with
            /// == below.
            /// </summary>
            internal ref BindablePropertyCore<bool> HasInputDeviceInfoCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).HasInputDeviceInfoPropertyCore;
            }

            internal ref BindablePropertyInnerCore HasInputDeviceInfoInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).HasInputDeviceInfoPropertyCore.Inner;
            }

            internal bool HasInputDeviceInfoEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool HasInputDeviceInfoIsSame(bool a, bool b)
            {
                return a == b;
            }

            internal ref BindablePropertyCore<bool> HasOutputDeviceInfoCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).HasOutputDeviceInfoPropertyCore;
            }

            internal ref BindablePropertyInnerCore HasOutputDeviceInfoInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).HasOutputDeviceInfoPropertyCore.Inner;
            }

            internal bool HasOutputDeviceInfoEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool HasOutputDeviceInfoIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// Returns the endpoint-support flag's core. Because the result is a ref, a caller can
            /// assign the flag directly on the ModelBase instance.
            /// </summary>
            internal ref BindablePropertyCore<bool> IsEndpointSupportedCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).IsEndpointSupportedPropertyCore;
            }

            internal ref BindablePropertyInnerCore IsEndpointSupportedInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).IsEndpointSupportedPropertyCore.Inner;
            }

            internal bool IsEndpointSupportedEquals(bool a, bool b)
            {
                return a == b;
            }

            internal bool IsEndpointSupportedIsSame(bool a, bool b)
            {
                return a == b;
            }

            /// <summary>
            /// The idle provider is held by its interface type, and the comparers below test
            /// identity. Replacing it with a different object of the same implementing type still
            /// counts as a change.
            /// </summary>
            internal ref BindablePropertyCore<IIdleProvider> IdleProviderCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).IdleProviderPropertyCore;
            }

            internal ref BindablePropertyInnerCore IdleProviderInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).IdleProviderPropertyCore.Inner;
            }

            internal bool IdleProviderEquals(IIdleProvider a, IIdleProvider b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool IdleProviderIsSame(IIdleProvider a, IIdleProvider b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// Key input provider core. Like the other provider cores it stores an interface
            /// reference compared by identity.
            /// </summary>
            internal ref BindablePropertyCore<IKeyInputProvider> KeyInputProviderCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).KeyInputProviderPropertyCore;
            }

            internal ref BindablePropertyInnerCore KeyInputProviderInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).KeyInputProviderPropertyCore.Inner;
            }

            internal bool KeyInputProviderEquals(IKeyInputProvider a, IKeyInputProvider b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool KeyInputProviderIsSame(IKeyInputProvider a, IKeyInputProvider b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// CurrentEndpointInfo is a third EndpointInfo core alongside the input and output
            /// ones. Nothing here makes it point to the same object as either of them.
            /// </summary>
            internal ref BindablePropertyCore<EndpointInfo> CurrentEndpointInfoCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).CurrentEndpointInfoPropertyCore;
            }

            internal ref BindablePropertyInnerCore CurrentEndpointInfoInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).CurrentEndpointInfoPropertyCore.Inner;
            }

            internal bool CurrentEndpointInfoEquals(EndpointInfo a, EndpointInfo b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool CurrentEndpointInfoIsSame(EndpointInfo a, EndpointInfo b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// Interface-typed core for the string provider. As with the other providers, equality
            /// below is reference identity, and null against null is equal.
            /// </summary>
            internal ref BindablePropertyCore<IStringProvider> StringProviderCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).StringProviderPropertyCore;
            }

            internal ref BindablePropertyInnerCore StringProviderInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).StringProviderPropertyCore.Inner;
            }

            internal bool StringProviderEquals(IStringProvider a, IStringProvider b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool StringProviderIsSame(IStringProvider a, IStringProvider b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// Most menus here have separate selected-item, items-source and selected-index cores.
            /// These methods do not keep the index, the item and the source consistent with one
            /// another.
            /// </summary>
            internal ref BindablePropertyCore<InputDeviceInfo> MainInputMenu_SelectedItemCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainInputMenu_SelectedItemPropertyCore;
            }

            internal ref BindablePropertyInnerCore MainInputMenu_SelectedItemInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainInputMenu_SelectedItemPropertyCore.Inner;
            }

            internal bool MainInputMenu_SelectedItemEquals(InputDeviceInfo a, InputDeviceInfo b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool MainInputMenu_SelectedItemIsSame(InputDeviceInfo a, InputDeviceInfo b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// The items source is compared by reference. Adding or removing items inside the same
            /// collection object never makes the comparers report a different value; only storing a
            /// different collection object does.
            /// </summary>
            internal ref BindablePropertyCore<IBindableCollectionT<InputDeviceInfo>> MainInputMenu_ItemsSourceCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainInputMenu_ItemsSourcePropertyCore;
            }

            internal ref BindablePropertyInnerCore MainInputMenu_ItemsSourceInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainInputMenu_ItemsSourcePropertyCore.Inner;
            }

            internal bool MainInputMenu_ItemsSourceEquals(IBindableCollectionT<InputDeviceInfo> a, IBindableCollectionT<InputDeviceInfo> b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool MainInputMenu_ItemsSourceIsSame(IBindableCollectionT<InputDeviceInfo> a, IBindableCollectionT<InputDeviceInfo> b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// The input menu index is a plain int. A value that no longer matches a position in
            /// MainInputMenu_ItemsSource is not detected by these methods.
            /// </summary>
            internal ref BindablePropertyCore<int> MainInputMenu_SelectedIndexCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainInputMenu_SelectedIndexPropertyCore;
            }

            internal ref BindablePropertyInnerCore MainInputMenu_SelectedIndexInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainInputMenu_SelectedIndexPropertyCore.Inner;
            }

            internal bool MainInputMenu_SelectedIndexEquals(int a, int b)
            {
                return a == b;
            }

            internal bool MainInputMenu_SelectedIndexIsSame(int a, int b)
            {
                return a == b;
            }

            /// <summary>
            /// Output menu selection core, typed OutputDeviceInfo and compared by identity like the
            /// input menu's selected item.
            /// </summary>
            internal ref BindablePropertyCore<OutputDeviceInfo> MainOutputMenu_SelectedItemCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainOutputMenu_SelectedItemPropertyCore;
            }

            internal ref BindablePropertyInnerCore MainOutputMenu_SelectedItemInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainOutputMenu_SelectedItemPropertyCore.Inner;
            }

            internal bool MainOutputMenu_SelectedItemEquals(OutputDeviceInfo a, OutputDeviceInfo b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool MainOutputMenu_SelectedItemIsSame(OutputDeviceInfo a, OutputDeviceInfo b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// Output menu items source. Only replacing the whole collection object, not changing
            /// its contents, makes the comparers report a new value.
            /// </summary>
            internal ref BindablePropertyCore<IBindableCollectionT<OutputDeviceInfo>> MainOutputMenu_ItemsSourceCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainOutputMenu_ItemsSourcePropertyCore;
            }

            internal ref BindablePropertyInnerCore MainOutputMenu_ItemsSourceInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainOutputMenu_ItemsSourcePropertyCore.Inner;
            }

            internal bool MainOutputMenu_ItemsSourceEquals(IBindableCollectionT<OutputDeviceInfo> a, IBindableCollectionT<OutputDeviceInfo> b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool MainOutputMenu_ItemsSourceIsSame(IBindableCollectionT<OutputDeviceInfo> a, IBindableCollectionT<OutputDeviceInfo> b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// Output menu index, compared by value like the other int cores. For example, 0
            /// against 0 is equal whichever item each index pointed at.
            /// </summary>
            internal ref BindablePropertyCore<int> MainOutputMenu_SelectedIndexCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainOutputMenu_SelectedIndexPropertyCore;
            }

            internal ref BindablePropertyInnerCore MainOutputMenu_SelectedIndexInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainOutputMenu_SelectedIndexPropertyCore.Inner;
            }

            internal bool MainOutputMenu_SelectedIndexEquals(int a, int b)
            {
                return a == b;
            }

            internal bool MainOutputMenu_SelectedIndexIsSame(int a, int b)
            {
                return a == b;
            }

            /// <summary>
            /// The UserProfile core is compared by identity below. Editing fields of the current
            /// profile object therefore does not count as a change for these comparers.
            /// </summary>
            internal ref BindablePropertyCore<UserProfile> UserProfileCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).UserProfilePropertyCore;
            }

            internal ref BindablePropertyInnerCore UserProfileInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).UserProfilePropertyCore.Inner;
            }

            internal bool UserProfileEquals(UserProfile a, UserProfile b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool UserProfileIsSame(UserProfile a, UserProfile b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// Profile name is a string core of its own, compared below with ordinal,
            /// case-sensitive ==.
            /// </summary>
            internal ref BindablePropertyCore<string> UserProfileNameCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).UserProfileNamePropertyCore;
            }

            internal ref BindablePropertyInnerCore UserProfileNameInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).UserProfileNamePropertyCore.Inner;
            }

            internal bool UserProfileNameEquals(string a, string b)
            {
                return a == b;
            }

            internal bool UserProfileNameIsSame(string a, string b)
            {
                return a == b;
            }

            /// <summary>
            /// Profile index is an int compared by value. For example, 2 against 2 is equal
            /// regardless of which profile object was current when each was assigned.
            /// </summary>
            internal ref BindablePropertyCore<int> UserProfileIndexCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).UserProfileIndexPropertyCore;
            }

            internal ref BindablePropertyInnerCore UserProfileIndexInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).UserProfileIndexPropertyCore.Inner;
            }

            internal bool UserProfileIndexEquals(int a, int b)
            {
                return a == b;
            }

            internal bool UserProfileIndexIsSame(int a, int b)
            {
                return a == b;
            }

            /// <summary>
            /// The mode menu source holds ContentType items. Equality is decided by collection
            /// identity, not by the items inside.
            /// </summary>
            internal ref BindablePropertyCore<IBindableCollectionT<ContentType>> MainModeMenu_ItemsSourceCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainModeMenu_ItemsSourcePropertyCore;
            }

            internal ref BindablePropertyInnerCore MainModeMenu_ItemsSourceInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainModeMenu_ItemsSourcePropertyCore.Inner;
            }

            internal bool MainModeMenu_ItemsSourceEquals(IBindableCollectionT<ContentType> a, IBindableCollectionT<ContentType> b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool MainModeMenu_ItemsSourceIsSame(IBindableCollectionT<ContentType> a, IBindableCollectionT<ContentType> b)
            {
                return ReferenceEquals(a, b);
            }

            internal ref BindablePropertyCore<ContentType> MainModeMenu_SelectedItemCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainModeMenu_SelectedItemPropertyCore;
            }

            internal ref BindablePropertyInnerCore MainModeMenu_SelectedItemInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainModeMenu_SelectedItemPropertyCore.Inner;
            }

            /// <summary>
            /// The selected ContentType is compared by reference. Two ContentType instances are
            /// unequal unless they are the same object, even if their data matches.
            /// </summary>
            internal bool MainModeMenu_SelectedItemEquals(ContentType a, ContentType b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool MainModeMenu_SelectedItemIsSame(ContentType a, ContentType b)
            {
                return ReferenceEquals(a, b);
            }

            internal ref BindablePropertyCore<int> MainModeMenu_SelectedIndexCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainModeMenu_SelectedIndexPropertyCore;
            }

            internal ref BindablePropertyInnerCore MainModeMenu_SelectedIndexInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainModeMenu_SelectedIndexPropertyCore.Inner;
            }

            internal bool MainModeMenu_SelectedIndexEquals(int a, int b)
            {
                return a == b;
            }

            internal bool MainModeMenu_SelectedIndexIsSame(int a, int b)
            {
                return a == b;
            }

            /// <summary>
            /// The profile menu's items source is compared by identity, like the other menu
            /// sources.
            /// </summary>
            internal ref BindablePropertyCore<IBindableCollectionT<UserProfile>> MainProfileMenu_ItemsSourceCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainProfileMenu_ItemsSourcePropertyCore;
            }

            internal ref BindablePropertyInnerCore MainProfileMenu_ItemsSourceInner(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainProfileMenu_ItemsSourcePropertyCore.Inner;
            }

            internal bool MainProfileMenu_ItemsSourceEquals(IBindableCollectionT<UserProfile> a, IBindableCollectionT<UserProfile> b)
            {
                return ReferenceEquals(a, b);
            }

            internal bool MainProfileMenu_ItemsSourceIsSame(IBindableCollectionT<UserProfile> a, IBindableCollectionT<UserProfile> b)
            {
                return ReferenceEquals(a, b);
            }

            /// <summary>
            /// Returns the profile menu's selected-index core. As with the other int cores, the
            /// cast to ModelBase is its only check, and any int can be written through the returned
            /// reference.
            /// </summary>
            internal ref BindablePropertyCore<int> MainProfileMenu_SelectedIndexCore(IPropertyOwner m, IBindableProperty p)
            {
                return ref ((ModelBase)m).MainProfileMenu_SelectedIndexPropertyCore;
            }
        }
    }
}
