/*
 * Gives a bindable view model its bindable collections, per-type property metadata, change
 * tracking, cloning and XML persistence. Initialize must run first: it sets TypeInfo, a metadata
 * object built once per runtime type and cached in TypeInfos, and Clone, serialization,
 * AttachProperty and PropertyChanged all read that shared metadata. Scalar properties mark the
 * owner modified when they change. Model-valued properties and collections pass their own
 * IsModified up to the owner, and clearing the owner's flag pushes false back down to them. XML is
 * merged into or read from an XElement recursively, and every load step ends by clearing
 * IsModified so that loading does not mark the model as edited.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using Brinenia.Framework;
using TALLALIO;
using Windows.Devices.Enumeration;

namespace GALTAVIA
{
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, System.Xml.Serialization.IXmlSerializable, IModelBase, IViewModel
    {
        #region Bindables:
        /// <summary>
        /// Add appends the handler to the end of the property core's set callbacks, and remove
        /// takes it off again; both pass a null parameter.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetAllNo_ClickTriggered
        {
            [DebuggerHidden]
            add { _ResetAllNo_Click.AddSet(this, value, null, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { _ResetAllNo_Click.RemoveSet(this, value, null); }
        }
        /// <summary>
        /// Forwards to the inner core's listener-count callbacks for ResetAllNo_ClickProperty; add
        /// passes true and remove passes false as the flag argument.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetAllNo_ClickListenerCountChanged
        {
            [DebuggerHidden]
            add { _ResetAllNo_Click.Inner.AddListenerCountChanged(this, ResetAllNo_ClickProperty, value, null, true, CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { _ResetAllNo_Click.Inner.RemoveListenerCountChanged(this, (IBindableProperty)ResetAllNo_ClickProperty, value, null, false); }
        }

        /// <summary>
        /// <see cref="BindablePropertyCore{T}"/> for the property <see cref="ResetAllNo_Click"/>.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public ref BindablePropertyCore<bool> _ResetAllNo_Click => ref ResetAllNo_ClickPropertyCore;


        /// <summary>
        /// Gets <see cref="BindableCollection{TOwner, TItem}"/> <see cref="EFXs"/>
        /// </summary>

        public BindableCollection<ModelBase, ViewModel> EFXs
        {
            get => __EFXs;
        }

        /// <summary>
        /// Hidden from debugger windows and returns the same collection instance as EFXs, so either
        /// name reaches the same items; each underscore-prefixed collection property below follows
        /// this pattern.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public BindableCollection<ModelBase, ViewModel> _EFXs { get { return __EFXs; } }


        /// <summary>
        /// Gets <see cref="BindableCollection{TOwner, TItem}"/> <see cref="EndpointInfos"/>
        /// </summary>

        public BindableCollection<ModelBase, EndpointInfo> EndpointInfos
        {
            get => __EndpointInfos;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public BindableCollection<ModelBase, EndpointInfo> _EndpointInfos { get { return __EndpointInfos; } }


        /// <summary>
        /// Gets <see cref="BindableCollection{TOwner, TItem}"/> <see cref="UserProfiles"/>
        /// </summary>

        public BindableCollection<ModelBase, UserProfile> UserProfiles
        {
            get => __UserProfiles;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public BindableCollection<ModelBase, UserProfile> _UserProfiles { get { return __UserProfiles; } }


        /// <summary>
        /// Gets <see cref="BindableCollection{TOwner, TItem}"/> <see cref="ContentTypes"/>
        /// </summary>

        public BindableCollection<ModelBase, ContentType> ContentTypes
        {
            get => __ContentTypes;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public BindableCollection<ModelBase, ContentType> _ContentTypes { get { return __ContentTypes; } }


        /// <summary>
        /// Gets <see cref="BindableCollection{TOwner, TItem}"/> <see cref="EQViewModels"/>
        /// </summary>

        public BindableCollection<ModelBase, EQViewModel> EQViewModels
        {
            get => __EQViewModels;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public BindableCollection<ModelBase, EQViewModel> _EQViewModels { get { return __EQViewModels; } }


        /// <summary>
        /// Gets <see cref="BindableCollection{TOwner, TItem}"/> <see cref="UserParamViewModels"/>
        /// </summary>

        public BindableCollection<ModelBase, UserParamViewModel> UserParamViewModels
        {
            get => __UserParamViewModels;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public BindableCollection<ModelBase, UserParamViewModel> _UserParamViewModels { get { return __UserParamViewModels; } }


        /// <summary>
        /// Gets <see cref="BindableCollection{TOwner, TItem}"/> <see cref="CaptureDeviceInformations"/>
        /// </summary>

        public BindableCollection<ModelBase, DeviceInformation> CaptureDeviceInformations
        {
            // Items are Windows.Devices.Enumeration device records, stored as given without
            // wrapping.
            get => __CaptureDeviceInformations;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public BindableCollection<ModelBase, DeviceInformation> _CaptureDeviceInformations { get { return __CaptureDeviceInformations; } }


        /// <summary>
        /// Gets <see cref="BindableCollection{TOwner, TItem}"/> <see cref="RenderDeviceInformations"/>
        /// </summary>

        public BindableCollection<ModelBase, DeviceInformation> RenderDeviceInformations
        {
            get => __RenderDeviceInformations;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public BindableCollection<ModelBase, DeviceInformation> _RenderDeviceInformations { get { return __RenderDeviceInformations; } }


        /// <summary>
        /// Gets <see cref="BindableCollection{TOwner, TItem}"/> <see cref="InputMediaDeviceInfos"/>
        /// </summary>

        public BindableCollection<ModelBase, InputDeviceInfo> InputMediaDeviceInfos
        {
            get => __InputMediaDeviceInfos;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public BindableCollection<ModelBase, InputDeviceInfo> _InputMediaDeviceInfos { get { return __InputMediaDeviceInfos; } }


        /// <summary>
        /// Gets <see cref="BindableCollection{TOwner, TItem}"/> <see cref="OutputMediaDeviceInfos"/>
        /// </summary>

        public BindableCollection<ModelBase, OutputDeviceInfo> OutputMediaDeviceInfos
        {
            get => __OutputMediaDeviceInfos;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public BindableCollection<ModelBase, OutputDeviceInfo> _OutputMediaDeviceInfos { get { return __OutputMediaDeviceInfos; } }


        #endregion

        /// <summary>
        /// Returns the model itself, so a binding path can start at the model object.
        /// </summary>
        public ModelBase Instance => this;

        /// <summary>
        /// Exposes the handler pool only through the IPropertyOwner interface.
        /// </summary>
        IPropertyHandlerPool IPropertyOwner.PropertyHandlerPool => _PropertyHandlerPool;

        public void OnTimer(object sender, EventArgs e)
        {
            ;
        }



        #region IsModified:

        IBindableProperty IPropertyOwner.IsModifiedProperty => IsModifiedProperty;

        public static TPropertyOwnerBase TraceNew<TPropertyOwnerBase>(TPropertyOwnerBase PropertyOwner)
            where TPropertyOwnerBase : IPropertyOwner
        {
            // Forwards with IsRoot false.
            return TraceNew<TPropertyOwnerBase>(PropertyOwner, false);
        }


        /// <summary>
        /// Returns its argument unchanged, so a call such as Property.SetValue(this,
        /// TraceNew(Model)) assigns the new model directly.
        /// </summary>
        public static TPropertyOwnerBase TraceNew<TPropertyOwnerBase>(TPropertyOwnerBase PropertyOwner, bool IsRoot)
            where TPropertyOwnerBase : IPropertyOwner
        {
            return PropertyOwner;
        }

        public static void TraceDispose<TPropertyOwnerBase>(TPropertyOwnerBase PropertyOwner)
            where TPropertyOwnerBase : IPropertyOwner
        {
            // Forwards with IsRoot false; the two-argument overload has an empty body.
            TraceDispose<TPropertyOwnerBase>(PropertyOwner, false);
        }

        public static void TraceDispose<TPropertyOwnerBase>(TPropertyOwnerBase PropertyOwner, bool IsRoot)
            where TPropertyOwnerBase : IPropertyOwner
        {
        }

        #endregion IsModified

        #region ModelBase:

        IPropertyOwnerBaseTypeInfo IPropertyOwner.TypeInfo => TypeInfo;


        /// <summary>
        /// Uses double-checked lookup: the first TryGetValue runs without the lock, and only a miss
        /// takes the lock and checks again, so two threads asking for the same new type build just
        /// one info. PartsStaticInitialize finishes before TryAdd, so no thread gets a
        /// half-populated info from the dictionary.
        /// </summary>
        public PropertyOwnerBaseTypeInfo GetTypeInfo(Type Type)
        {
            PropertyOwnerBaseTypeInfo TypeInfo = null;
            if (!TypeInfos.TryGetValue(Type, out TypeInfo))
            {
                lock (TypeInfos) if (!TypeInfos.TryGetValue(Type, out TypeInfo))
                    {
                        TypeInfo = new PropertyOwnerBaseTypeInfo(Type);
                        PartsStaticInitialize(TypeInfo);
                        TypeInfos.TryAdd(Type, TypeInfo);
                    }
            }
            return TypeInfo;
        }



        /// <summary>
        /// The order matters: the handler pool and TypeInfo must exist before properties are
        /// attached, the IsModified handler is subscribed, or the per-instance parts run, because
        /// all of these read the handler pool or the type metadata.
        /// </summary>
        internal virtual void Initialize()
        {
            Initialized = true;
            InitializeHandlerPool();
            ThisType = GetType();
            TypeInfo = GetTypeInfo(ThisType);

            AttachPropertiesOverride();

            // The returned handle is kept in _IsModified_Changed_Handle.
            _IsModified_Changed_Handle = _IsModified.Inner.AddChanged(this, IsModifiedProperty, _IsModified_Changed, this);
            PartsInitialize();


            InitializeOverride();

        }
        internal void AttachPropertiesOverride()
        {
            ;
        }
        internal void InitializeOverride()
        {
            ;
        }
        /// <summary>
        /// Registers the collection under Name; a repeated name replaces the earlier entry through
        /// the indexer. Collections not flagged XmlSerializeIgnore get a handler, so their
        /// IsModified changes feed into this owner.
        /// </summary>
        public void AddBindable(string Name, IBindableCollection Collection)
        {
            BindableCollections[Name] = Collection;
            if ((Collection.GetBindableFlags(this) & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
                Collection._IsModified.AddChanged<IPropertyOwner>(Collection, _InnerIPropertyOwner_IsModifiedChanged, this, true, CallbackAddPosition.Last);
        }

        /// <summary>
        /// Acts only when the owner's flag turns false. It then clears IsModified on every non-null
        /// model-valued property and on every registered collection, so saving the root resets the
        /// whole tree. A change to true does nothing here.
        /// </summary>
        private static void IsModified_Changed(IPropertyOwner IsModifiedOwner, IBindableProperty IsModifiedProperty, object _This, PropertyHandlerCallReason CallReason)
        {
            var This = (ModelBase)_This;
            if (!This.IsModified)
            {
                foreach (var Property in This.TypeInfo.Properties)
                {
                    if (Property.ValueIsModel && Property.GetValue(This) != null)
                    {
                        var PropertyOwner = (IPropertyOwner)Property.GetValue(This);
                        PropertyOwner._IsModified.SetValue(PropertyOwner, false);
                    }
                }
                foreach (var Collection in This.BindableCollections.Values)
                {
                    Collection._IsModified.SetValue(Collection, false);
                }
            }
        }

        /// <summary>
        /// Builds a copy with CreateInstance and copies each property that passes the AttachedIndex
        /// check and is not XmlSerializeIgnore. Model values are cloned recursively, arrays are
        /// copied with Array.Clone, and other values are assigned as they are. A null model or
        /// array leaves the copy's own value in place.
        /// </summary>
        public IPropertyOwner Clone()
        {
            IPropertyOwner Copy = CreateInstance();
            foreach (var Property in TypeInfo.Properties)
            {
                if (Property.AttachedIndex < AttachedPropertyCount && (Property.GetFlags(this) & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
                {
                    var ValueType = Property.ValueType;
                    if (typeof(IPropertyOwner).IsAssignableFrom(ValueType))
                    {
                        var Inner = (IPropertyOwner)Property.GetValue(this);
                        if (Inner != null)
                            Property.SetValue(Copy, Inner.Clone());
                    }
                    else if (ValueType.IsArray)
                    {
                        // Array.Clone copies only the outer array, so for a jagged int[][] the
                        // copy gets a new outer array that shares the same row arrays.
                        var Values = (Array)Property.GetValue(this);
                        if (Values != null)
                            Property.SetValue(Copy, Values.Clone());
                    }
                    else
                    {
                        var Value = Property.GetValue(this);
                        Property.SetValue(Copy, Value);
                    }
                }
            }
            foreach (var Collection in BindableCollections.Values)
            {
                if ((Collection.GetBindableFlags(this) & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
                {
                    // Looks up the collection in the copy by the same name, so the copy's type
                    // must register a collection under each name copied here.
                    var Target = Copy.GetBindableCollection(Collection.GetName(this));
                    foreach (object Item in Collection)
                    {
                        if (Collection.ItemIsModel)
                            Target.Add(((IPropertyOwner)Item).Clone());
                        else if (Collection.ItemType.IsArray)
                            Target.Add(((Array)Item).Clone());
                        else
                            Target.Add(Item);
                    }
                }
            }
            return Copy;
        }

        #endregion ModelBase

        #region Attached Properties:

        BindablePropertyCore<object>[] IPropertyOwner.AttachedProperties => AttachedProperties;

        int IPropertyOwner.AttachedPropertyCount => AttachedPropertyCount;

        /// <summary>
        /// Returns the existing property when the name is already known, so repeated calls do not
        /// duplicate it. A new property is typed object, compared with object.Equals, and added to
        /// the shared per-type TypeInfo, so every instance of that type sees it afterwards.
        /// </summary>
        public IBindableProperty AttachProperty(string PropertyName, BindablePropertyFlags Flags = BindablePropertyFlags.None)
        {
            IBindableProperty Existing;
            if (TypeInfo.PropertyByName.TryGetValue(PropertyName, out Existing))
                return Existing;

            var Property = new BindableProperty<object>(TypeInfo.Type, PropertyName, null, Flags);
            Property.Equals = new EqualsDelegate<object>(object.Equals);
            Property.Equals2 = new EqualsDelegate<object>(object.Equals);
            // The index is the count before adding, so the first attached property gets 0 and the
            // next gets 1.
            Property.AttachedIndex = TypeInfo.AttachedProperties.Count;
            TypeInfo.Properties.Add((IBindableProperty)Property);
            TypeInfo.AttachedProperties.Add(Property);
            TypeInfo.PropertyByName.Add(PropertyName, (IBindableProperty)Property);
            Property.GetCore = _AttachedProperty_GetCore;
            Property.GetInnerCore = _AttachedProperty_GetInnerCore;
            return Property;
        }

        /// <summary>
        /// Returns a reference to the Inner field of the core that AttachedProperty_GetCore finds,
        /// so callers change the stored inner core in place.
        /// </summary>
        private static ref BindablePropertyInnerCore AttachedProperty_GetInnerCore(IPropertyOwner _Owner, IBindableProperty _Property)
        {
            return ref AttachedProperty_GetCore(_Owner, _Property).Inner;
        }

        #endregion Attached Properties




        #region ModelBase XML Serialization:

        /// <summary>
        /// Serializes into a temporary PropertyOwner element and copies its attributes onto the
        /// writer's current element. It then cuts the text from the start of the string up to the
        /// first '&lt;' after the root name, and from the last closing root tag to the end. For
        /// example, &lt;PropertyOwner A="1"&gt;&lt;Items/&gt;&lt;/PropertyOwner&gt; becomes
        /// &lt;Items/&gt;, which is written raw after a newline and four spaces.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter xmlWriter)
        {
            var XmlRoot = new System.Xml.Linq.XElement("PropertyOwner");
            var X = SerializeAsXmlElement(XmlRoot);
            var s = X.ToString();
            foreach (System.Xml.Linq.XAttribute Attribute in X.Attributes())
                xmlWriter.WriteAttributeString(Attribute.Name.ToString(), Attribute.Value);

            s = s.Remove(0, s.IndexOf("<", s.IndexOf("PropertyOwner")));
            s = s.Remove(s.LastIndexOf("</PropertyOwner"));
            xmlWriter.WriteRaw("\n    " + s);
        }

        /// <summary>
        /// ReadOuterXml takes the whole current element, including its own tag, and moves the
        /// reader past it. The parsed element therefore carries the attributes that WriteXml placed
        /// on the outer element.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader xmlReader)
        {
            var Current = xmlReader.ReadOuterXml();
            DeserializeFromXmlElement(System.Xml.Linq.XElement.Parse(Current));
        }

        /// <summary>
        /// Returns no schema, which IXmlSerializable allows.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Merges into XmlRoot rather than rebuilding it. Model-valued properties reuse an existing
        /// child element and serialize into it; arrays, scalars and collections first remove their
        /// old node and then write a new one. A null array or scalar leaves no node, but a null
        /// model still leaves an empty element.
        /// </summary>
        public XElement SerializeAsXmlElement(XElement XmlRoot)
        {
            OnSerialize(ref XmlRoot);
            foreach (var Property in TypeInfo.Properties)
            {
                if (Property.AttachedIndex < AttachedPropertyCount && (Property.GetFlags(this) & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
                {
                    var ValueType = Property.ValueType;
                    if (typeof(IPropertyOwner).IsAssignableFrom(ValueType))
                    {
                        var Element = XmlRoot.Element(Property.Name);
                        if (Element == null)
                            XmlRoot.Add(Element = new XElement(Property.Name));
                        if (Property.GetValue(this) != null)
                            ((IPropertyOwner)Property.GetValue(this)).SerializeAsXmlElement(Element);
                    }
                    else if (ValueType.IsArray)
                    {
                        var Element = XmlRoot.Element(Property.Name);
                        if (Element != null)
                            Element.Remove();
                        var Values = (Array)Property.GetValue(this);
                        if (Values != null)
                        {
                            Element = new XElement(Property.Name);
                            var ItemType = Property.ValueType.GetElementType();
                            if (!ItemType.IsArray)
                            {
                                foreach (object Value in Values)
                                    Element.Add(new XElement(ItemType.Name, Value));
                            }
                            else
                            {
                                // Jagged arrays add one level of nesting: each row is wrapped in
                                // an element named after the inner type plus "Array", such as
                                // <Int32Array>.
                                ItemType = ItemType.GetElementType();
                                foreach (Array Row in Values)
                                {
                                    var RowElement = new XElement(ItemType.Name + "Array");
                                    foreach (object Value in Row)
                                        RowElement.Add(new XElement(ItemType.Name, Value));
                                    Element.Add(RowElement);
                                }
                            }
                            XmlRoot.Add(Element);
                        }
                    }
                    else
                    {
                        var Attribute = XmlRoot.Attribute(Property.Name);
                        if (Attribute != null)
                            Attribute.Remove();
                        var Value = Property.GetValue(this);
                        if (Value != null)
                        {
                            // Scalars are written with the invariant culture, matching the
                            // ConvertFromInvariantString used when reading back.
                            Attribute = new XAttribute(Property.Name, Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture));
                            XmlRoot.Add(Attribute);
                        }
                    }
                }
            }
            foreach (var Collection in BindableCollections.Values)
            {
                if ((Collection.GetBindableFlags(this) & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
                {
                    var Element = XmlRoot.Element(Collection.GetName(this));
                    if (Element != null)
                        Element.Remove();
                    Element = new XElement(Collection.GetName(this));
                    // Each collection fills a new element through its own SerializeAsXmlElement,
                    // so the item format is decided by the collection.
                    XmlRoot.Add(Collection.SerializeAsXmlElement(Element));
                }
            }
            OnSerialized(ref XmlRoot);
            return XmlRoot;
        }

        /// <summary>
        /// Reads attributes first, then child elements, and ends with OnDeserialized. Attributes
        /// are read only if they have no namespace or are in the framework namespace. An attribute
        /// whose name matches no property creates a new attached property on the shared TypeInfo.
        /// </summary>
        public IPropertyOwner DeserializeFromXmlElement(XElement XmlRoot)
        {
            OnDeserialize(ref XmlRoot);
            foreach (var Attribute in XmlRoot.Attributes())
            {
                if (Attribute.Name.Namespace.NamespaceName == "" || Attribute.Name.Namespace == xnsBrineniaFramework)
                {
                    IBindableProperty Property;
                    var Name = Attribute.Name.LocalName;
                    var IsAttached = false;
                    if (!TypeInfo.PropertyByName.TryGetValue(Name, out Property))
                    {
                        Property = AttachProperty(Name, BindablePropertyFlags.None);
                        IsAttached = true;
                    }
                    if (Property != null && (Property.GetFlags(this) & BindablePropertyFlags.XmlDeserializeIgnore) != BindablePropertyFlags.XmlDeserializeIgnore)
                    {
                        var ValueType = Property.ValueType;
                        // Typed properties are parsed with the type's invariant-culture converter.
                        // Object and string properties, including every newly attached property,
                        // receive the raw attribute text.
                        if (ValueType != typeof(object) && ValueType != typeof(string))
                            Property.SetValue(this, TypeDescriptor.GetConverter(Property.ValueType).ConvertFromInvariantString(Attribute.Value));
                        else
                            Property.SetValue(this, Attribute.Value);
                        OnPropertyDeserialized(Property, IsAttached, ref XmlRoot);
                    }
                }
            }
            foreach (var Element in XmlRoot.Elements())
            {
                IBindableProperty Property;
                // Element names are matched against properties first and then against collections;
                // an element that matches neither is skipped.
                if (TypeInfo.PropertyByName.TryGetValue(Element.Name.ToString(), out Property))
                {
                    if ((Property.GetFlags(this) & BindablePropertyFlags.XmlDeserializeIgnore) != BindablePropertyFlags.XmlDeserializeIgnore)
                    {
                        if (typeof(IPropertyOwner).IsAssignableFrom(Property.ValueType))
                        {
                            var Model = (ModelBase)Property.GetValue(this);
                            // Keeps an existing child only when its runtime type equals the
                            // declared type exactly; a null child or one of a subclass type is
                            // replaced with a new instance.
                            if (Model == null || Model.GetType() != Property.ValueType)
                            {
                                // A framework-namespace Type attribute picks the concrete type. A
                                // registered factory is tried first, then a type found by name,
                                // which must be a ModelBase assignable to the property or an
                                // InvalidCastException is thrown.
                                var TypeName = Element.Attribute(PropertyOwnerBase.xnsBrineniaFramework + "Type")?.Value;
                                PropertyOwnerBase.RegisteredType Registered;
                                if (TypeName != null)
                                {
                                    if (PropertyOwnerBase.RegisteredTypes.TryGetValue(TypeName, out Registered))
                                        Model = (ModelBase)(object)Registered.Instantiate();
                                    else
                                    {
                                        var ModelType = TypeEx.FindType(TypeName);
                                        if (ModelType != null && (!Property.ValueType.IsAssignableFrom(ModelType) || !typeof(ModelBase).IsAssignableFrom(ModelType)))
                                            throw new InvalidCastException("Type '" + TypeName + "' is not assignable to '" + Property.ValueType.FullName + "'.");
                                        Model = (ModelBase)Activator.CreateInstance(ModelType);
                                    }
                                }
                                else
                                {
                                    // Without a Type attribute, the declared type's full name is
                                    // tried in the registry before falling back to its
                                    // parameterless constructor.
                                    if (PropertyOwnerBase.RegisteredTypes.TryGetValue(Property.ValueType.FullName, out Registered))
                                        Model = (ModelBase)(object)Registered.Instantiate();
                                    else
                                        Model = (ModelBase)Activator.CreateInstance(Property.ValueType);
                                }
                                Property.SetValue(this, TraceNew(Model));
                                OnPropertyDeserialized(Property, false, ref XmlRoot);
                            }
                            // Reads the element into the child model recursively, whether the
                            // child was kept or newly created.
                            Model.DeserializeFromXmlElement(Element);
                        }
                        else if (Property.ValueType.IsArray)
                        {
                            // The array length equals the number of child elements, so an empty
                            // element gives a zero-length array rather than null. Item element
                            // names are not checked; only their order counts.
                            var Values = Array.CreateInstance(Property.ValueType.GetElementType(), Element.Elements().Count());
                            var ItemType = Property.ValueType.GetElementType();
                            if (!ItemType.IsArray)
                            {
                                var Index = 0;
                                foreach (var Item in Element.Elements())
                                    Values.SetValue(TypeDescriptor.GetConverter(ItemType).ConvertFromInvariantString(Item.Value), Index++);
                            }
                            else
                            {
                                ItemType = ItemType.GetElementType();
                                var RowIndex = 0;
                                foreach (var RowElement in Element.Elements())
                                {
                                    // Each row element becomes its own inner array, sized by that
                                    // row's child count, so rows may differ in length.
                                    var Row = Array.CreateInstance(ItemType, RowElement.Elements().Count());
                                    var Index = 0;
                                    foreach (var Item in RowElement.Elements())
                                        Row.SetValue(TypeDescriptor.GetConverter(ItemType).ConvertFromInvariantString(Item.Value), Index++);
                                    Values.SetValue(Row, RowIndex++);
                                }
                            }
                            Property.SetValue(this, Values);
                            OnPropertyDeserialized(Property, false, ref XmlRoot);
                        }
                        else
                        {
                            // Scalars stored as elements are converted with the invariant
                            // converter. This branch does not call OnPropertyDeserialized; the
                            // flag is still cleared by OnDeserialized at the end.
                            Property.SetValue(this, TypeDescriptor.GetConverter(Property.ValueType).ConvertFromInvariantString(Element.Value));
                        }
                    }
                }
                else
                {
                    var Collection = GetBindableCollection(Element.Name.ToString());
                    if (Collection != null && (Collection.GetBindableFlags(this) & BindablePropertyFlags.XmlDeserializeIgnore) != BindablePropertyFlags.XmlDeserializeIgnore)
                    {
                        Collection.DeserializeFromXmlElement(Element);
                        OnCollectionDeserialized(Collection, ref XmlRoot);
                    }
                }
            }
            OnDeserialized(ref XmlRoot);
            return this;
        }

        public void OnSerialize(ref XElement XmlRoot)
        {
        }

        public void OnSerialized(ref XElement XmlRoot)
        {
        }

        public void OnDeserialize(ref XElement XmlRoot)
        {
        }

        public void OnDeserialized(ref XElement XmlRoot)
        {
            // Clearing IsModified after loading keeps the setters run during the load from leaving
            // the model marked as edited.
            IsModified = false;
        }

        public void OnPropertyDeserialized(IBindableProperty Property, bool IsAttached, ref XElement XmlRoot)
        {
            // Clears the flag after each loaded property, because the property setters above can
            // trigger the change-tracking handlers.
            IsModified = false;
        }

        public void OnCollectionDeserialized(IBindableCollection Collection, ref XElement XmlRoot)
        {
            IsModified = false;
        }

        #endregion ModelBase XML Serialization

        #region IsModified Tracking:

        /// <summary>
        /// Properties flagged XmlSerializeIgnore are not tracked. Model-valued properties get reset
        /// and set handlers that move the IsModified subscription from the old child to the new
        /// one. The return keeps them from also getting the generic changed handler, which is used
        /// by every other tracked property.
        /// </summary>
        public void TrackIsModified<TValue>(ref BindablePropertyCore<TValue> Core, IBindableProperty Property)
        {
            if ((Core.Inner.Flags & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
            {
                if (typeof(IPropertyOwner).IsAssignableFrom(Core.Property.ValueType))
                {
                    Core.AddReset<IPropertyOwner>(this, _PropertyOwnerProperty_Reset, this, CallbackAddPosition.Last);
                    Core.AddSet<IPropertyOwner>(this, _PropertyOwnerProperty_Set, null, CallbackAddPosition.Last);
                    return;
                }
                Core.Inner.AddChanged<IPropertyOwner>(this, Property, _ValueProperty_Changed, null, false, CallbackAddPosition.Last);
            }
        }

        private static void PropertyOwnerProperty_Reset(IPropertyOwner This, IBindableProperty ObjectProperty, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Reset runs before the value is replaced, so this unsubscribes the old child. A null
            // child has nothing to unsubscribe.
            var Inner = (IPropertyOwner)ObjectProperty.GetValue(This);
            if (Inner != null)
                Inner._IsModified.RemoveChanged<IPropertyOwner>(Inner, _InnerIPropertyOwner_IsModifiedChanged, This, false);
        }

        /// <summary>
        /// Subscribes to the child now held by the property, so the child's own edits bubble up,
        /// then marks this owner modified because the reference itself changed. Assigning null
        /// still sets the flag.
        /// </summary>
        private static void PropertyOwnerProperty_Set(IPropertyOwner This, IBindableProperty ObjectProperty, object Parameter, PropertyHandlerCallReason CallReason)
        {
            var Inner = (IPropertyOwner)ObjectProperty.GetValue(This);
            if (Inner != null)
                Inner._IsModified.AddChanged<IPropertyOwner>(Inner, _InnerIPropertyOwner_IsModifiedChanged, This, false, CallbackAddPosition.Last);
            This.IsModified = true;
        }

        /// <summary>
        /// Any value change marks the owner modified, even a change back to an earlier value.
        /// </summary>
        private static void ValueProperty_Changed(IPropertyOwner This, IBindableProperty ValueProperty, object _This, PropertyHandlerCallReason CallReason)
        {
            This.IsModified = true;
        }

        /// <summary>
        /// Passes only true upward: when a child's flag turns true, the parent's flag turns true,
        /// but a child turning false leaves the parent unchanged.
        /// </summary>
        private static void InnerPropertyOwner_IsModifiedChanged(IPropertyOwner InnerObject, IBindableProperty IsModifiedProperty, object _This, PropertyHandlerCallReason CallReason)
        {
            var This = (ModelBase)_This;
            if (InnerObject._IsModified.Value)
                This.IsModified = true;
        }

        #endregion IsModified Tracking

        #region Bindable Collections:

        /// <summary>
        /// Returns null for an unknown name instead of throwing; DeserializeFromXmlElement uses
        /// this null to skip unknown elements.
        /// </summary>
        public IBindableCollection GetBindableCollection(string Name)
        {
            IBindableCollection Collection;
            if (BindableCollections.TryGetValue(Name, out Collection))
                return Collection;
            return null;
        }

        /// <summary>
        /// Returns the model's own dictionary, so callers that change it change the model's
        /// registrations.
        /// </summary>
        IDictionary<string, IBindableCollection> IPropertyOwner.GetBindableCollections()
        {
            return BindableCollections;
        }

        #endregion Bindable Collections

        #region INotifyPropertyChanged:

        /// <summary>
        /// The first subscriber hooks one proxy handler per property in TypeInfo.Properties and
        /// stores each handle at the property's index; later subscribers only join the delegate
        /// chain. The array is sized when hooking happens, so properties attached later raise no
        /// PropertyChanged until all subscribers leave and one subscribes again.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                if (_PropertyChanged == null)
                {
                    PropertyChangedProxyHandles = new int[TypeInfo.Properties.Count];
                    for (var i = 0; i < PropertyChangedProxyHandles.Length; i++)
                    {
                        var Property = TypeInfo.Properties[i];
                        PropertyChangedProxyHandles[i] = IBindablePropertyExtensions.AddChanged<ModelBase>(Property, this, _PropertyChangedProxy, null, false, CallbackAddPosition.Last);
                    }
                }
                _PropertyChanged += value;
            }
            remove
            {
                _PropertyChanged -= value;
                // Once the last subscriber leaves, each proxy is detached using its stored handle,
                // and the array is cleared so the next subscriber hooks them again.
                if (_PropertyChanged == null && PropertyChangedProxyHandles != null)
                {
                    for (var i = 0; i < PropertyChangedProxyHandles.Length; i++)
                    {
                        var Handle = PropertyChangedProxyHandles[i];
                        IBindablePropertyExtensions.RemoveChanged<ModelBase>(TypeInfo.Properties[i], this, _PropertyChangedProxy, Handle, null, false);
                    }
                    PropertyChangedProxyHandles = null;
                }
            }
        }

        private event PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with event args held by the property, rather than building new
        /// args on each change.
        /// </summary>
        private static void PropertyChangedProxy(ModelBase This, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
        {
            This._PropertyChanged?.Invoke(This, Property.PropertyChangedEventArgs);
        }

        #endregion INotifyPropertyChanged

        #region Parts:

        private void AddTypeProperties(PropertyOwnerBaseTypeInfo TypeInfo)
        {
        }

        /// <summary>
        /// Runs the static setup of all five parts in a fixed order on a freshly built type info,
        /// before GetTypeInfo caches it.
        /// </summary>
        private void PartsStaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            Part1StaticInitialize(TypeInfo);
            Part2StaticInitialize(TypeInfo);
            Part3StaticInitialize(TypeInfo);
            Part4StaticInitialize(TypeInfo);
            Part5StaticInitialize(TypeInfo);
        }

        private void Part2StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
        }

        private void Part3StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
        }

        private void Part4StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
        }

        private void Part5StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
        }

        /// <summary>
        /// Per-instance counterpart to PartsStaticInitialize; Initialize calls it after subscribing
        /// to IsModified and before InitializeOverride.
        /// </summary>
        private void PartsInitialize()
        {
            Part1Initialize();
            Part2Initialize();
            Part3Initialize();
            Part4Initialize();
            Part5Initialize();
        }

        private void Part2Initialize()
        {
        }

        private void Part3Initialize()
        {
        }

        private void Part4Initialize()
        {
        }

        private void Part5Initialize()
        {
        }

        #endregion Parts
    }
}
