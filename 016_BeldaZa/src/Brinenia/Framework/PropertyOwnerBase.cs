/*
 * Gives objects a set of bindable properties, each stored in a per-instance core, and builds
 * change tracking, cloning and XML round-tripping on top of them. GetTypeInfo builds the property
 * list once per runtime type through the static part initializers, and every instance of that type
 * then shares it through TypeInfo. Names outside that list can be attached at run time; each
 * instance makes the cores for those lazily. Construction runs Initialize, which sets up the
 * handler pool, the type info and the IsModified cascade before the per-instance part initializers
 * run. Serialization walks TypeInfo.Properties and BindableCollections, writing models as child
 * elements, arrays as nested elements and other values as attributes. Deserialization reverses
 * this and then clears IsModified.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;

using Brinenia.Framework.My;

namespace Brinenia.Framework
{
    [My.Foundation.Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    internal partial class PropertyOwnerBase : _PropertyOwnerBase, IPropertyOwner, INotifyPropertyChanged, IXmlSerializable
    {
        /// <summary>
        /// Per-instance storage for Self. It is reached by reference through _Self and through the
        /// GetCore delegate that Part1StaticInitialize installs on SelfProperty.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<PropertyOwnerBase> SelfPropertyCore;
        /// <summary>
        /// Per-instance storage for IsModified. Initialize attaches IsModified_Changed to its inner
        /// core, so changes here can cascade to inner models and collections.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindablePropertyCore<bool> IsModifiedPropertyCore;
        /// <summary>
        /// Runtime type captured in Initialize. It is the key used to look up the shared TypeInfo,
        /// so a subclass gets its own property list rather than the base one.
        /// </summary>
        public Type ThisType;
        private bool Initialized;
        /// <summary>
        /// Shared by every instance of the same runtime type, because it comes from the static
        /// TypeInfos cache. AttachProperty adds to its lists, so a property attached through one
        /// instance appears in the list of all instances of that type.
        /// </summary>
        public PropertyOwnerBaseTypeInfo TypeInfo;

        /// <summary>
        /// One static property object serves every type. Part1StaticInitialize adds it to each
        /// type's list and points its delegates at the Self core. Part1Initialize sets its value to
        /// the owner itself.
        /// </summary>
        public static BindableProperty<PropertyOwnerBase> SelfProperty = new BindableProperty<PropertyOwnerBase>(typeof(IPropertyOwner), "Self", null, BindablePropertyFlags.XmlIgnore);
        /// <summary>
        /// Defaults to false. When the value becomes false, the handler installed in Initialize
        /// clears the flag on every inner model and collection as well.
        /// </summary>
        public static BindableProperty<bool> IsModifiedProperty = new BindableProperty<bool>(typeof(IPropertyOwner), "IsModified", false, BindablePropertyFlags.XmlIgnore);

        // Properties: Self property
        public PropertyOwnerBase Self
        {
            [DebuggerHidden]
            get
            {
                return SelfPropertyCore.Value;
            }
            [DebuggerHidden]
            set
            {
                SelfPropertyCore.SetValue(this, value);
            }
        }
        /// <summary>
        /// Each Self event forwards its subscription to the Self core. Coercing, changing, changed
        /// and listener-count handlers go to the inner core together with SelfProperty. Reset and
        /// set handlers go to the outer core. Every handler is appended at the last position.
        /// </summary>
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> SelfCoercing
        {
            add
            {
                SelfPropertyCore.Inner.AddCoercing<IPropertyOwner>(this, SelfProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                SelfPropertyCore.Inner.RemoveCoercing<IPropertyOwner>(this, SelfProperty, value, null, false);
            }
        }
        /// <summary>
        /// Changing passes false when adding and true when removing, the reverse of the other
        /// inner-core events; keep each add and remove pair matched when editing.
        /// </summary>
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> SelfChanging
        {
            add
            {
                SelfPropertyCore.Inner.AddChanging<IPropertyOwner>(this, SelfProperty, value, null, false, CallbackAddPosition.Last);
            }
            remove
            {
                SelfPropertyCore.Inner.RemoveChanging<IPropertyOwner>(this, SelfProperty, value, null, true);
            }
        }
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> SelfChanged
        {
            add
            {
                SelfPropertyCore.Inner.AddChanged<IPropertyOwner>(this, SelfProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                SelfPropertyCore.Inner.RemoveChanged<IPropertyOwner>(this, SelfProperty, value, null, false);
            }
        }
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> SelfReset
        {
            add
            {
                SelfPropertyCore.AddReset<IPropertyOwner>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                SelfPropertyCore.RemoveReset<IPropertyOwner>(this, value, null);
            }
        }
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> SelfSet
        {
            add
            {
                SelfPropertyCore.AddSet<IPropertyOwner>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                SelfPropertyCore.RemoveSet<IPropertyOwner>(this, value, null);
            }
        }
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> SelfListenerCountChanged
        {
            add
            {
                SelfPropertyCore.Inner.AddListenerCountChanged<IPropertyOwner>(this, SelfProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                SelfPropertyCore.Inner.RemoveListenerCountChanged<IPropertyOwner>(this, SelfProperty, value, null, false);
            }
        }
        /// <summary>
        /// Returns a reference to the field itself rather than a copy, so calls made through it,
        /// such as the SetValue in Part1Initialize, act on this instance's stored core.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<PropertyOwnerBase> _Self
        {
            get
            {
                return ref SelfPropertyCore;
            }
        }

        // Properties: IsModified property
        public bool IsModified
        {
            [DebuggerHidden]
            get
            {
                return IsModifiedPropertyCore.Value;
            }
            [DebuggerHidden]
            set
            {
                // The value goes through the core's SetValue, so coercing and changing handlers
                // and the cascade handler attached in Initialize all see the new value.
                IsModifiedPropertyCore.SetValue(this, value);
            }
        }
        /// <summary>
        /// The IsModified events follow the same forwarding pattern as the Self events, with
        /// IsModifiedProperty passed to the inner core and the same add and remove flags.
        /// </summary>
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedCoercing
        {
            add
            {
                IsModifiedPropertyCore.Inner.AddCoercing<IPropertyOwner>(this, IsModifiedProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                IsModifiedPropertyCore.Inner.RemoveCoercing<IPropertyOwner>(this, IsModifiedProperty, value, null, false);
            }
        }
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedChanging
        {
            add
            {
                IsModifiedPropertyCore.Inner.AddChanging<IPropertyOwner>(this, IsModifiedProperty, value, null, false, CallbackAddPosition.Last);
            }
            remove
            {
                IsModifiedPropertyCore.Inner.RemoveChanging<IPropertyOwner>(this, IsModifiedProperty, value, null, true);
            }
        }
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedChanged
        {
            add
            {
                IsModifiedPropertyCore.Inner.AddChanged<IPropertyOwner>(this, IsModifiedProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                IsModifiedPropertyCore.Inner.RemoveChanged<IPropertyOwner>(this, IsModifiedProperty, value, null, false);
            }
        }
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedReset
        {
            add
            {
                IsModifiedPropertyCore.AddReset<IPropertyOwner>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                IsModifiedPropertyCore.RemoveReset<IPropertyOwner>(this, value, null);
            }
        }
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedSet
        {
            add
            {
                IsModifiedPropertyCore.AddSet<IPropertyOwner>(this, value, null, CallbackAddPosition.Last);
            }
            remove
            {
                IsModifiedPropertyCore.RemoveSet<IPropertyOwner>(this, value, null);
            }
        }
        public event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IsModifiedListenerCountChanged
        {
            add
            {
                IsModifiedPropertyCore.Inner.AddListenerCountChanged<IPropertyOwner>(this, IsModifiedProperty, value, null, true, CallbackAddPosition.Last);
            }
            remove
            {
                IsModifiedPropertyCore.Inner.RemoveListenerCountChanged<IPropertyOwner>(this, IsModifiedProperty, value, null, false);
            }
        }
        /// <summary>
        /// Returns the IsModified core by reference. IsModified_Changed, AddBindable and
        /// TrackIsModified reach other owners' flags through this member on IPropertyOwner.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _IsModified
        {
            get
            {
                return ref IsModifiedPropertyCore;
            }
        }

        /// <summary>
        /// Collections keyed by name, filled by AddBindable; adding under an existing name replaces
        /// the entry. Clone, serialization, deserialization and the IsModified cascade all iterate
        /// or look up this map.
        /// </summary>
        public readonly Dictionary<string, IBindableCollection> BindableCollections = new Dictionary<string, IBindableCollection>();

        /// <summary>
        ///         Get a reference to our instance
        /// </summary>
        public PropertyOwnerBase Instance
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Initialize is virtual and is called from the base constructor. Its overrides, and the
        /// hooks it calls, therefore run after a subclass's field initializers but before the
        /// subclass constructor body.
        /// </summary>
        public PropertyOwnerBase()
        {
            Initialize();
        }
        // Properties: Implementation of IPropertyOwner
        IPropertyHandlerPool IPropertyOwner.PropertyHandlerPool
        {
            get
            {
                // Returns the pool that InitializeHandlerPool stored; it is null until Initialize
                // has run.
                return PropertyHandlerPool;
            }
        }
        public void OnTimer(object sender, EventArgs e)
        {
        }

        // Properties: Implementation of IPropertyOwner
        IBindableProperty IPropertyOwner.IsModifiedProperty
        {
            get
            {
                return IsModifiedProperty;
            }
        }

        // Static Methods: Helper Methods
        public static TPropertyOwnerBase TraceNew<TPropertyOwnerBase>(TPropertyOwnerBase PropertyOwner) where TPropertyOwnerBase : IPropertyOwner
        {
            // TraceNew returns the given owner unchanged and TraceDispose does nothing, so
            // DeserializeFromXmlElement can wrap a newly created inner owner in TraceNew without
            // changing it.
            return TraceNew<TPropertyOwnerBase>(PropertyOwner, false);
        }
        public static TPropertyOwnerBase TraceNew<TPropertyOwnerBase>(TPropertyOwnerBase PropertyOwner, bool IsRoot) where TPropertyOwnerBase : IPropertyOwner
        {
            return PropertyOwner;
        }
        public static void TraceDispose<TPropertyOwnerBase>(TPropertyOwnerBase PropertyOwner) where TPropertyOwnerBase : IPropertyOwner
        {
            TraceDispose<TPropertyOwnerBase>(PropertyOwner, false);
        }
        public static void TraceDispose<TPropertyOwnerBase>(TPropertyOwnerBase PropertyOwner, bool IsRoot) where TPropertyOwnerBase : IPropertyOwner
        {
        }

        // Static Methods: Factory Management
        /// <summary>
        /// This dictionary to provide instances based on the type string,
        /// keyed on type string for serialization/deserialization
        /// </summary>
        public static readonly IDictionary<string, RegisteredType> RegisteredTypes = new Dictionary<string, RegisteredType>();
        // Properties: Implementation of PropertyOwnerBaseTypeInfo
        IPropertyOwnerBaseTypeInfo IPropertyOwner.TypeInfo
        {
            get
            {
                return TypeInfo;
            }
        }

        // Static Methods: Type Infrastructure
        public readonly static ConcurrentDictionary<Type, PropertyOwnerBaseTypeInfo> TypeInfos = new ConcurrentDictionary<Type, PropertyOwnerBaseTypeInfo>();
        /// <summary>
        /// Double-checked lookup: a lock-free read serves the common case, and a miss takes the
        /// lock and reads again. This way only one thread builds and initializes the info for a
        /// given type.
        /// </summary>
        public PropertyOwnerBaseTypeInfo GetTypeInfo(Type Type)
        {
            PropertyOwnerBaseTypeInfo _result;
            if (!TypeInfos.TryGetValue(Type, out _result))
            {
                lock (TypeInfos)
                {
                    if (!TypeInfos.TryGetValue(Type, out _result))
                    {
                        _result = new PropertyOwnerBaseTypeInfo(Type);
                        // The static part initializers fill the new info before TryAdd publishes
                        // it, so a reader outside the lock never sees a half-built property list.
                        PartsStaticInitialize(_result);
                        TypeInfos.TryAdd(Type, _result);
                    }
                }
            }
            return _result;
        }

        // Methods: Initialization
        protected virtual void Initialize()
        {
            Initialized = true;
            // The pool is created before any handler is attached later in this method.
            InitializeHandlerPool();
            ThisType = GetType();
            // The type info is resolved before AttachPropertiesOverride and the part initializers,
            // which use TypeInfo's property lists.
            TypeInfo = GetTypeInfo(ThisType);
            // Hook for subclasses. It runs once TypeInfo is available, but before the IsModified
            // cascade is attached and before the cores are initialized.
            AttachPropertiesOverride();
            // Attaches the static cascade handler with this owner as its parameter, so the same
            // delegate can serve every instance. The returned handle is kept in
            // _IsModified_Changed_Handle.
            _IsModified_Changed_Handle = _IsModified.Inner.AddChanged<IPropertyOwner>(this, IsModifiedProperty, _IsModified_Changed, this, false, CallbackAddPosition.Last);
            PartsInitialize();
            // Runs last, so an override sees the cores initialized and Self already pointing at
            // this instance.
            InitializeOverride();
        }
        protected virtual void AttachPropertiesOverride()
        {
        }
        protected virtual void InitializeOverride()
        {
        }
        /// <summary>
        /// Stores the collection under Name, replacing any earlier one with that name. Unless the
        /// collection is marked XmlSerializeIgnore, it subscribes this owner to the collection's
        /// IsModified changes, so a modified collection marks the owner modified.
        /// </summary>
        public void AddBindable(string Name, IBindableCollection Collection)
        {
            BindableCollections[Name] = Collection;
            if ((Collection.GetBindableFlags(this) & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
            {
                Collection._IsModified.AddChanged<IPropertyOwner>(Collection, _InnerIPropertyOwner_IsModifiedChanged, this, true, CallbackAddPosition.Last);
            }
        }

        // Static Methods: IsModified property
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _IsModified_Changed = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(IsModified_Changed);
        /// <summary>
        /// Handle returned when Initialize attached IsModified_Changed to this owner's IsModified
        /// core.
        /// </summary>
        private int _IsModified_Changed_Handle;
        /// <summary>
        /// Cores for attached properties, indexed by each property's AttachedIndex.
        /// AttachedProperty_GetCore grows the array by doubling, so it can be longer than the
        /// number of live entries.
        /// </summary>
        private BindablePropertyCore<Object>[] AttachedProperties;
        /// <summary>
        /// Number of leading entries in AttachedProperties that have been initialized; every index
        /// below it holds a live core. Clone and serialization use it to skip attached properties
        /// this instance has not touched.
        /// </summary>
        private int AttachedPropertyCount;
        /// <summary>
        /// Cascade handler for IsModified. When the owner's flag is false, it sets false on every
        /// non-null model-valued property and every collection, and each of those repeats the
        /// cascade downward. For example, clearing a root clears its child, and then the child's
        /// own children. A true value does nothing here; true flows upward through
        /// InnerPropertyOwner_IsModifiedChanged, which ignores false, so the two never loop.
        /// </summary>
        private static void IsModified_Changed(IPropertyOwner IsModifiedOwner, IBindableProperty IsModifiedProperty, object _This, PropertyHandlerCallReason CallReason)
        {
            PropertyOwnerBase _Owner = (PropertyOwnerBase)_This;
            if (!_Owner.IsModified)
            {
                //Clear IsModified on all inner models and collections
                foreach (var _Property in _Owner.TypeInfo.Properties)
                {
                    if (_Property.ValueIsModel && _Property.GetValue(_Owner) != null)
                    {
                        IPropertyOwner _Inner = (IPropertyOwner)_Property.GetValue(_Owner);
                        _Inner._IsModified.SetValue<IPropertyOwner>(_Inner, false);
                    }
                }
                foreach (var _Collection in _Owner.BindableCollections.Values)
                {
                    _Collection._IsModified.SetValue<IBindableCollection>(_Collection, false);
                }
            }
        }
        /// <summary>
        /// Runs once per type under the GetTypeInfo lock. It calls base first, so base properties
        /// come earlier in the list. It then installs ref-returning core accessors and comparers on
        /// the two static properties: reference equality for Self, value equality for IsModified.
        /// Finally it appends both properties to the type's list.
        /// </summary>
        protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            base.Part1StaticInitialize(TypeInfo);
            SelfProperty.GetCore = delegate (IPropertyOwner m, IBindableProperty p) { return ref ((PropertyOwnerBase)(object)m).SelfPropertyCore; };
            SelfProperty.GetInnerCore = delegate (IPropertyOwner m, IBindableProperty p) { return ref (((PropertyOwnerBase)(object)m).SelfPropertyCore.Inner); };
            SelfProperty.Equals = delegate (PropertyOwnerBase a, PropertyOwnerBase b)
            {
                return ReferenceEquals(a, b);
            };
            SelfProperty.Equals2 = delegate (PropertyOwnerBase a, PropertyOwnerBase b)
            {
                return ReferenceEquals(a, b);
            };
            IsModifiedProperty.GetCore = delegate (IPropertyOwner m, IBindableProperty p) { return ref ((PropertyOwnerBase)(object)m).IsModifiedPropertyCore; };
            IsModifiedProperty.GetInnerCore = delegate (IPropertyOwner m, IBindableProperty p) { return ref (((PropertyOwnerBase)(object)m).IsModifiedPropertyCore.Inner); };
            IsModifiedProperty.Equals = delegate (bool a, bool b)
            {
                return (a == b);
            };
            IsModifiedProperty.Equals2 = delegate (bool a, bool b)
            {
                return (a == b);
            };
            // Grows the list's capacity once to fit both additions instead of letting each Add
            // grow it.
            if (TypeInfo.Properties.Capacity < (TypeInfo.Properties.Count + 2))
            {
                TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 2;
            }
            TypeInfo.Properties.Add(SelfProperty);
            TypeInfo.Properties.Add(IsModifiedProperty);

            // Reindexes every property in the list, base ones included. The indexer assignment
            // means a later property with a duplicate name replaces the earlier one instead of
            // throwing.
            foreach (var _property in TypeInfo.Properties)
            {
                TypeInfo.PropertyByName[_property.Name] = _property;
            }
        }

        /// <summary>
        ///         This is the pool of property handlers, that is called by all of the property instances in this class,
        ///         was created to avoid property handler lists in each property leading to:
        ///         1. Lack of encapsulation and increased the library size.
        ///         2. Inability to share property handler lists without risk of corrupting internal lists.
        ///         CONSIDERED USING DICTIONARIES BUT SIZE IS ALLWAYS OF THE ORDER OF 1, AND AVERAGE IS LESS THAN 1 TERRIBLE MEMORY USE PER OBJECT
        ///         CONSIDERED USING CallbackArrayPools BUT SIZE IS ALLWAYS OF THE ORDER OF 5, AND AVERAGE IS LESS THAN 1 TERRIBLE MEMORY USE PER OBJECT, ALSO INCREASED PROCESSOR USE
        /// </summary>
        /// <remarks>list</remarks>
        protected _IPropertyHandlerPool_ PropertyHandlerPool;
        /// <summary>
        /// Lets a subclass supply its own pool. The parameterless override below supplies the
        /// default one.
        /// </summary>
        protected void InitializeHandlerPool(_IPropertyHandlerPool_ PropertyHandlerPool)
        {
            this.PropertyHandlerPool = PropertyHandlerPool;
        }
        /// <summary>
        /// Default pool, owned by this instance and typed for PropertyOwnerBase handlers.
        /// </summary>
        protected override void InitializeHandlerPool()
        {
            InitializeHandlerPool(new _PropertyHandlerPool_<PropertyOwnerBase>() { Owner = this });
        }
        /// <summary>
        /// Initializes both cores before calling base, then sets Self to the owner itself. As a
        /// result, Self refers to the instance as soon as construction finishes.
        /// </summary>
        protected override void Part1Initialize()
        {
            SelfPropertyCore.Initialize(SelfProperty);
            IsModifiedPropertyCore.Initialize(IsModifiedProperty);
            base.Part1Initialize();
            _Self.SetValue(this, this);
        }
        /// <summary>
        ///         The pool as this class sees it: the property pool its cores notify through, taking handlers typed for PropertyOwnerBase
        /// </summary>
        public interface _IPropertyHandlerPool_ : IPropertyHandlerPool, IBindableHandlerPoolT<PropertyOwnerBase, IBindableProperty, PropertyHandlerCallReason>
        {
        }
        /// <summary>
        /// Pool for this class. It exposes the generic pool's FindCallback and Add through
        /// signatures typed for PropertyOwnerBase handlers, so that it satisfies
        /// _IPropertyHandlerPool_.
        /// </summary>
        protected class _PropertyHandlerPool_<TOwner> : PropertyHandlerPool<TOwner>, _IPropertyHandlerPool_ where TOwner : PropertyOwnerBase
        {
            public int FindCallback(ref CallbackList Handlers, BindableHandler<PropertyOwnerBase, IBindableProperty, PropertyHandlerCallReason> Handler, Object Parameter)
            {
                return base.FindCallback(ref Handlers, Handler, Parameter);
            }
            public int Add(ref CallbackList Handlers, BindableHandler<PropertyOwnerBase, IBindableProperty, PropertyHandlerCallReason> Handler, Object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
            {
                return base.Add(ref Handlers, Handler, Parameter, AddPosition);
            }
        }

        // Methods: IXmlSerializable
        public virtual void WriteXml(XmlWriter xmlWriter)
        {
            // XmlSerializer writes the wrapping element itself. So the owner is serialized into a
            // temporary element, and only that element's attributes and inner content are copied
            // to the writer.
            XElement _Element = SerializeAsXmlElement(new XElement("PropertyOwner"));
            string _Xml = _Element.ToString();
            foreach (var Attribute in _Element.Attributes())
            {
                xmlWriter.WriteAttributeString(Attribute.Name.ToString(), Attribute.Value);
            }
            //Write the inner content without the surrounding element
            if (_Element.HasElements)
            {
                // Strips the text of the temporary element, keeping only its body. For
                // "<PropertyOwner A=\"1\">\n  <Child />\n</PropertyOwner>", the first Remove cuts
                // everything up to the first "<" after the tag name, leaving "<Child
                // />\n</PropertyOwner>". The second Remove cuts from the closing tag, leaving
                // "<Child />\n". That text is written raw after a newline and four spaces.
                _Xml = _Xml.Remove(0, _Xml.IndexOf("<", _Xml.IndexOf("PropertyOwner")));
                _Xml = _Xml.Remove(_Xml.LastIndexOf("</PropertyOwner"));
                xmlWriter.WriteRaw("\n    " + _Xml);
            }
        }
        public virtual void ReadXml(XmlReader xmlReader)
        {
            // ReadOuterXml returns the whole current element, wrapper included, and moves the
            // reader past it. The wrapper's attributes and children are then applied through
            // DeserializeFromXmlElement.
            string _Xml = xmlReader.ReadOuterXml();
            DeserializeFromXmlElement(XElement.Parse(_Xml));
        }
        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        // Methods: Cloning
        /// <summary>
        ///         A new, empty instance of this type, for Clone to fill in
        /// </summary>
        public virtual IPropertyOwner CreateInstance()
        {
            // Activator.CreateInstance on the runtime type requires a parameterless constructor;
            // override this method for types without one.
            return (IPropertyOwner)Activator.CreateInstance(GetType());
        }
        /// <summary>
        /// Copies every property not marked XmlSerializeIgnore onto a fresh instance. An attached
        /// property whose index is at or past AttachedPropertyCount has no core on this instance
        /// yet and is skipped. A null model or array value is not copied, so the clone keeps
        /// whatever value its own construction gave it.
        /// </summary>
        public virtual IPropertyOwner Clone()
        {
            IPropertyOwner _Clone = CreateInstance();
            foreach (var _Property in TypeInfo.Properties)
            {
                if (_Property.AttachedIndex < AttachedPropertyCount && (_Property.GetFlags(this) & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
                {
                    var _ValueType = _Property.ValueType;
                    // Models are deep-copied through their own Clone. Arrays are copied with
                    // Array.Clone, which is shallow: for an int[][] the outer array is new, but
                    // the inner arrays are shared with the source. All other values are assigned
                    // as they are.
                    if (typeof(IPropertyOwner).IsAssignableFrom(_ValueType))
                    {
                        var _Value = (IPropertyOwner)_Property.GetValue(this);
                        if (_Value != null)
                        {
                            _Property.SetValue(_Clone, _Value.Clone());
                        }
                    }
                    else if (_ValueType.IsArray)
                    {
                        var _Array = (Array)_Property.GetValue(this);
                        if (_Array != null)
                        {
                            _Property.SetValue(_Clone, _Array.Clone());
                        }
                    }
                    else
                    {
                        object _Value = _Property.GetValue(this);
                        _Property.SetValue(_Clone, _Value);
                    }
                }
            }
            // Each collection not marked XmlSerializeIgnore is copied into the clone's collection
            // of the same name, which must already exist there. Items are appended after anything
            // already in that collection, using the same model, array and value rules as
            // properties.
            foreach (var _Collection in BindableCollections.Values)
            {
                if ((_Collection.GetBindableFlags(this) & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
                {
                    IBindableCollection _CloneCollection = _Clone.GetBindableCollection(_Collection.GetName(this));
                    foreach (object _Item in _Collection)
                    {
                        if (_Collection.ItemIsModel)
                        {
                            _CloneCollection.Add((object)((IPropertyOwner)_Item).Clone());
                        }
                        else if (_Collection.ItemType.IsArray)
                        {
                            _CloneCollection.Add(((Array)_Item).Clone());
                        }
                        else
                        {
                            _CloneCollection.Add(_Item);
                        }
                    }
                }
            }
            return _Clone;
        }

        /// <summary>
        ///         Provide typed properties for accessing the attached properties
        /// </summary>
        /// <remarks>For convenience only</remarks>
        private static GetCoreDelegateT<Object> _AttachedProperty_GetCore = AttachedProperty_GetCore;
        /// <summary>
        /// One cached delegate per accessor is shared by every attached property, so attaching a
        /// property does not allocate new delegates.
        /// </summary>
        private static GetInnerCoreDelegate _AttachedProperty_GetInnerCore = AttachedProperty_GetInnerCore;
        /// <summary>
        /// Exposes the raw array: entries at or past AttachedPropertyCount are not initialized, and
        /// the array may be null before any attached property is used.
        /// </summary>
        BindablePropertyCore<Object>[] IPropertyOwner.AttachedProperties
        {
            get
            {
                return AttachedProperties;
            }
        }
        int IPropertyOwner.AttachedPropertyCount
        {
            get
            {
                return AttachedPropertyCount;
            }
        }

        /// <summary>
        ///         This returns one of many possible fixed value and typed properties for this PropertyOwnerBase, they are used where fixed 
        ///         and typed properties are no good, for example Expando columns, when Property Name and Value are both determined at runtime
        /// </summary>
        public IBindableProperty AttachProperty(string PropertyName, BindablePropertyFlags Flags = BindablePropertyFlags.None)
        {
            //Create a new BindableProperty, hook it up and add it to the BindableProperties and AttachedProperties
            IBindableProperty _ExistingProperty;
            // A name that already exists, declared or attached, returns that property and the
            // Flags argument is ignored. Repeated calls with one name therefore give the same
            // property.
            if (TypeInfo.PropertyByName.TryGetValue(PropertyName, out _ExistingProperty))
            {
                return _ExistingProperty;
            }
            // Attached properties hold object values with a null default, and are owned by the
            // type rather than by this instance.
            BindableProperty<object> BindableProperty = new BindableProperty<object>(TypeInfo.Type, PropertyName, null, Flags);
            // The static Object.Equals treats two nulls as equal and otherwise defers to the
            // value's own Equals.
            BindableProperty.Equals = Object.Equals;
            BindableProperty.Equals2 = Object.Equals;
            // Indices follow attach order within the type: the first property attached to a type
            // gets 0, the next 1. Every instance uses that index into its own AttachedProperties
            // array.
            BindableProperty.AttachedIndex = TypeInfo.AttachedProperties.Count;
            // Being in Properties and PropertyByName makes the attached property visible to
            // serialization, Clone, deserialization lookups and later PropertyReset or PropertySet
            // subscriptions.
            TypeInfo.Properties.Add(BindableProperty);
            TypeInfo.AttachedProperties.Add(BindableProperty);
            TypeInfo.PropertyByName.Add(PropertyName, BindableProperty);
            BindableProperty.GetCore = _AttachedProperty_GetCore;
            BindableProperty.GetInnerCore = _AttachedProperty_GetInnerCore;
            return BindableProperty;
        }
        /// <summary>
        ///         The owner's core of an attached property; the cores of attached properties up to this one are made on first use
        /// </summary>
        private static ref BindablePropertyCore<Object> AttachedProperty_GetCore(IPropertyOwner _Owner, IBindableProperty _Property)
        {
            PropertyOwnerBase Owner = (PropertyOwnerBase)_Owner;
            int Index = _Property.AttachedIndex;
            // Entries up to Index are created only on first access from this instance; the other
            // instances of the type are unaffected.
            if (Index >= Owner.AttachedPropertyCount)
            {
                if (Owner.AttachedProperties == null || Index >= Owner.AttachedProperties.Length)
                {
                    // Grows to the larger of Index + 1 and double the current length. From null
                    // with Index 0 the length becomes 1; from length 2 with Index 2 it becomes 4;
                    // from length 4 with Index 9 it becomes 10. Array.Resize allocates a new array
                    // when the reference is null.
                    Array.Resize(ref Owner.AttachedProperties, Math.Max(Index + 1, (Owner.AttachedProperties?.Length ?? 0) * 2));
                }
                // Initializes every entry from the current count up to Index, not only the one
                // requested, so the live entries stay contiguous and the count alone marks them.
                // For example, with a count of 1 and Index 3, entries 1, 2 and 3 are initialized
                // and the count becomes 4.
                for (int i = Owner.AttachedPropertyCount; i <= Index; i++)
                {
                    Owner.AttachedProperties[i].Initialize(Owner.TypeInfo.AttachedProperties[i]);
                }
                Owner.AttachedPropertyCount = Index + 1;
            }
            // The returned reference points into the current array. A later resize replaces the
            // array, so do not hold this reference across another attached-property access.
            return ref Owner.AttachedProperties[Index];
        }
        private static ref BindablePropertyInnerCore AttachedProperty_GetInnerCore(IPropertyOwner _Owner, IBindableProperty _Property)
        {
            // Goes through AttachedProperty_GetCore, so reaching the inner core also creates the
            // outer core if needed.
            return ref AttachedProperty_GetCore(_Owner, _Property).Inner;
        }

        // Methods: Serialization and Deserialization
        /// <summary>
        /// XML namespace for serialization and deserialization of types
        /// </summary>
        public static XNamespace xnsBrineniaFramework = XNamespace.Get("http://www.brinenia.com/2011/Brinenia.Framework.XMLSchema");
        /// <summary>
        /// Writes into the given element in place. Existing attributes and array or collection
        /// elements with the same names are removed and rewritten, so the method can be called
        /// again on an element that already holds earlier output. Model elements are reused, not
        /// replaced, and the inner owner writes into them; the element stays even when the value is
        /// null.
        /// </summary>
        public virtual XElement SerializeAsXmlElement(XElement XmlRoot)
        {
            // The hook takes the root by ref, so an override can substitute the element that the
            // rest of the method fills.
            OnSerialize(ref XmlRoot);
            foreach (var _Property in TypeInfo.Properties)
            {
                if (_Property.AttachedIndex < AttachedPropertyCount && (_Property.GetFlags(this) & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
                {
                    var _ValueType = _Property.ValueType;
                    if (typeof(IPropertyOwner).IsAssignableFrom(_ValueType))
                    {
                        XElement _Element = XmlRoot.Element(_Property.Name);
                        if (_Element == null)
                        {
                            XmlRoot.Add(_Element = new XElement(_Property.Name));
                        }
                        if (_Property.GetValue(this) != null)
                        {
                            ((IPropertyOwner)_Property.GetValue(this)).SerializeAsXmlElement(_Element);
                        }
                    }
                    else if (_ValueType.IsArray)
                    {
                        XElement _Element = XmlRoot.Element(_Property.Name);
                        if (_Element != null)
                        {
                            _Element.Remove();
                        }
                        var _OutputArray = (Array)_Property.GetValue(this);
                        if (_OutputArray != null)
                        {
                            _Element = new XElement(_Property.Name);
                            // Items are named after the element type's Name. An int[] {1, 2} in a
                            // property called Values becomes
                            // <Values><Int32>1</Int32><Int32>2</Int32></Values>. For a jagged
                            // array, each inner array becomes an element named Int32Array that
                            // holds its items the same way.
                            Type _ElementType = _Property.ValueType.GetElementType();
                            if (!_ElementType.IsArray)
                            {
                                foreach (object _Item in _OutputArray)
                                {
                                    _Element.Add(new XElement(_ElementType.Name, _Item));
                                }
                            }
                            else
                            {
                                _ElementType = _ElementType.GetElementType();
                                foreach (Array _OutputSubArray in _OutputArray)
                                {
                                    XElement _SubElement = new XElement(_ElementType.Name + "Array");
                                    foreach (object _Item in _OutputSubArray)
                                    {
                                        _SubElement.Add(new XElement(_ElementType.Name, _Item));
                                    }
                                    _Element.Add(_SubElement);
                                }
                            }
                            XmlRoot.Add(_Element);
                        }
                    }
                    else
                    {
                        // Scalars become attributes formatted with the invariant culture, so 1.5
                        // is always written as "1.5". A null value removes the attribute and
                        // writes none, so reading the element back leaves that property unchanged.
                        XAttribute _Attribute = XmlRoot.Attribute(_Property.Name);
                        if (_Attribute != null)
                        {
                            _Attribute.Remove();
                        }
                        object _Value = _Property.GetValue(this);
                        if (_Value != null)
                        {
                            _Attribute = new XAttribute(_Property.Name, Convert.ToString(_Value, System.Globalization.CultureInfo.InvariantCulture));
                            XmlRoot.Add(_Attribute);
                        }
                    }
                }
            }
            // Each collection not marked XmlSerializeIgnore gets a fresh element named after the
            // collection, and the collection fills that element itself.
            foreach (var _Collection in BindableCollections.Values)
            {
                if ((_Collection.GetBindableFlags(this) & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
                {
                    XElement _CollectionElement = XmlRoot.Element(_Collection.GetName(this));
                    if (_CollectionElement != null)
                    {
                        _CollectionElement.Remove();
                    }
                    _CollectionElement = new XElement(_Collection.GetName(this));
                    XmlRoot.Add(_Collection.SerializeAsXmlElement(_CollectionElement));
                }
            }
            // Runs after all properties and collections have been written.
            OnSerialized(ref XmlRoot);
            return XmlRoot;
        }
        /// <summary>
        /// Order matters: attributes are applied first, then child elements, then OnDeserialized.
        /// The base hooks set IsModified to false, so the loaded tree starts out unmodified. The
        /// method returns this owner.
        /// </summary>
        public virtual IPropertyOwner DeserializeFromXmlElement(XElement XmlRoot)
        {
            OnDeserialize(ref XmlRoot);

            //Check the element has attributes before loading them.
            if (XmlRoot.HasAttributes)
            {
                foreach (var Attribute in XmlRoot.Attributes())
                {
                    // Attributes are kept only if unqualified or in the framework namespace;
                    // namespace declarations and attributes from any other namespace are skipped.
                    if (Attribute.Name.Namespace.NamespaceName != "" && Attribute.Name.Namespace != xnsBrineniaFramework)
                    {
                        continue;
                    }
                    IBindableProperty _BindableProperty;
                    string _PropertyName = Attribute.Name.LocalName;
                    bool _IsAttached = false;
                    // An attribute with no matching property name becomes an attached property of
                    // type object. Its text is stored as a string, and the hook is told the
                    // property was attached.
                    if (!TypeInfo.PropertyByName.TryGetValue(_PropertyName, out _BindableProperty))
                    {
                        _BindableProperty = AttachProperty(_PropertyName);
                        _IsAttached = true;
                    }
                    if (_BindableProperty != null)
                    {
                        if ((_BindableProperty.GetFlags(this) & BindablePropertyFlags.XmlDeserializeIgnore) != BindablePropertyFlags.XmlDeserializeIgnore)
                        {
                            var _ValueType = _BindableProperty.ValueType;
                            // Typed values are parsed with the type's TypeDescriptor converter
                            // from invariant text; for example, "42" on an Int32 property becomes
                            // 42 whatever the current culture. Object and string properties take
                            // the raw text.
                            if (_ValueType != typeof(object) && _ValueType != typeof(String))
                            {
                                _BindableProperty.SetValue(this, TypeDescriptor.GetConverter(_BindableProperty.ValueType)
                                .ConvertFromInvariantString(Attribute.Value));
                            }
                            else
                            {
                                _BindableProperty.SetValue(this, Attribute.Value);
                            }
                            // The base hook clears IsModified after each applied property, so
                            // setting values during loading does not leave the owner marked
                            // modified.
                            OnPropertyDeserialized(_BindableProperty, _IsAttached, ref XmlRoot);
                        }
                    }
                }
            }
            if (XmlRoot.HasElements)
            {
                foreach (var Element in XmlRoot.Elements())
                {
                    IBindableProperty _ElementProperty;
                    // The element name must match a property name exactly; other elements are
                    // treated as collection names further down.
                    if (TypeInfo.PropertyByName.TryGetValue(Element.Name.ToString(), out _ElementProperty))
                    {
                        if ((_ElementProperty.GetFlags(this) & BindablePropertyFlags.XmlDeserializeIgnore) != BindablePropertyFlags.XmlDeserializeIgnore)
                        {
                            var _PropertyOwnerType = _ElementProperty.ValueType;
                            if (typeof(IPropertyOwner).IsAssignableFrom(_PropertyOwnerType))
                            {
                                //Get the object from the bindable property, or create a new one
                                var ElementPropertyOwnwer = (PropertyOwnerBase)_ElementProperty.GetValue(this);
                                // An existing inner owner is reused only if its runtime type
                                // equals the declared type exactly. A null value, or an instance
                                // of a subclass, is replaced by a newly created owner. When the
                                // declared type is an interface or abstract, a new owner is
                                // therefore created every time.
                                if (ElementPropertyOwnwer == null || ElementPropertyOwnwer.GetType() != _ElementProperty.ValueType)
                                {
                                    // A Type attribute in the framework namespace picks the
                                    // concrete type. A registered factory under that name wins.
                                    // Otherwise TypeEx.FindType resolves the name, and the type
                                    // must derive from PropertyOwnerBase and fit the property's
                                    // type, or InvalidCastException is thrown.
                                    string _QualifiedName = Element.Attribute(xnsBrineniaFramework + "Type")?.Value;
                                    if (_QualifiedName != null)
                                    {
                                        //This is a qualified name so the proper type can be created at runtime
                                        //Use a static factory for any registered types
                                        //Or it cant be instantiated
                                        RegisteredType _RegisteredType;
                                        if (RegisteredTypes.TryGetValue(_QualifiedName, out _RegisteredType))
                                        {
                                            ElementPropertyOwnwer = (PropertyOwnerBase)_RegisteredType.Instantiate();
                                        }
                                        else
                                        {
                                            Type _FoundType = TypeEx.FindType(_QualifiedName);
                                            if (_FoundType != null && !(typeof(PropertyOwnerBase).IsAssignableFrom(_FoundType) && _ElementProperty.ValueType.IsAssignableFrom(_FoundType)))
                                            {
                                                throw new InvalidCastException("Type '" + _QualifiedName + "' is not assignable to property '" + _ElementProperty.Name + "'.");
                                            }
                                            ElementPropertyOwnwer = (PropertyOwnerBase)Activator.CreateInstance(_FoundType);
                                        }
                                    }
                                    else
                                    {
                                        //Use a static factory for any registered types
                                        //Or it cant be instantiated
                                        RegisteredType _RegisteredType;
                                        // Without a Type attribute, a factory registered under the
                                        // declared type's full name wins; otherwise the declared
                                        // type is created through its parameterless constructor.
                                        if (RegisteredTypes.TryGetValue(_ElementProperty.ValueType.FullName, out _RegisteredType))
                                        {
                                            ElementPropertyOwnwer = (PropertyOwnerBase)_RegisteredType.Instantiate();
                                        }
                                        else
                                        {
                                            ElementPropertyOwnwer = (PropertyOwnerBase)Activator.CreateInstance(_ElementProperty.ValueType);
                                        }
                                    }
                                    // The new owner is assigned before its own element is read, so
                                    // property Set handlers, such as those added by
                                    // TrackIsModified, attach to it before it is filled.
                                    _ElementProperty.SetValue(this, TraceNew(ElementPropertyOwnwer));
                                    OnPropertyDeserialized(_ElementProperty, false, ref XmlRoot);
                                }
                                //Call Deserialize on our new sub object, passing in the element property
                                ElementPropertyOwnwer.DeserializeFromXmlElement(Element);
                            }
                            else if(_ElementProperty.ValueType.IsArray)
                            {
                                // The array length is the number of child elements; only their
                                // order and text are used, not their names.
                                // <Values><Int32Array><Int32>1</Int32><Int32>2</Int32></Int32Array><Int32Array/></Values>
                                // on an int[][] gives {{1, 2}, {}}.
                                var _InputArray = Array.CreateInstance(_ElementProperty.ValueType.GetElementType(), Element.Elements().Count());
                                Type _ElementType = _ElementProperty.ValueType.GetElementType();
                                if (!_ElementType.IsArray)
                                {
                                    int i = 0;
                                    foreach (var Subelement in Element.Elements())
                                    {
                                        _InputArray.SetValue(TypeDescriptor.GetConverter(_ElementType)
                                            .ConvertFromInvariantString(Subelement.Value), i++);
                                    }
                               } else {
                                    _ElementType = _ElementType.GetElementType();
                                    int i2 = 0;
                                    foreach (var Subelement1 in Element.Elements())
                                    {
                                        var _InputSubArray = Array.CreateInstance(_ElementType, Subelement1.Elements().Count());
                                        int i = 0;
                                        foreach (var Subelement in Subelement1.Elements())
                                        {
                                            _InputSubArray.SetValue(TypeDescriptor.GetConverter(_ElementType)
                                                .ConvertFromInvariantString(Subelement.Value), i++);
                                        }
                                        _InputArray.SetValue(_InputSubArray, i2++);
                                    }
                                }
                                    // The property always receives a newly built array; an
                                    // existing array is never filled in place.
                                    _ElementProperty.SetValue(this, _InputArray);
                                    OnPropertyDeserialized(_ElementProperty, false, ref XmlRoot);
                            }
                            //Set a property from the element.
                            else
                            {
                                // An element can also carry a scalar value, converted from its
                                // text with the invariant converter, just as the attribute path
                                // does.
                                _ElementProperty.SetValue(this, TypeDescriptor.GetConverter(_ElementProperty.ValueType)
                                    .ConvertFromInvariantString(Element.Value));
                            }
                        }
                    }
                    else
                    {
                        //This will handle collections
                        //get the collection using the collection name adjacent to its owner
                        IBindableCollection _ElementCollection = GetBindableCollection(Element.Name.ToString());
                        // A name that matches neither a property nor a registered collection is
                        // ignored. A matching collection reads the element itself unless it is
                        // marked XmlDeserializeIgnore.
                        if (_ElementCollection != null && (_ElementCollection.GetBindableFlags(this) & BindablePropertyFlags.XmlDeserializeIgnore) != BindablePropertyFlags.XmlDeserializeIgnore)
                        {
                            _ElementCollection.DeserializeFromXmlElement(Element);
                            OnCollectionDeserialized(_ElementCollection, ref XmlRoot);
                        }
                    }
                }
            }
            // Final hook; an override should call base so that IsModified is still cleared once
            // loading completes.
            OnDeserialized(ref XmlRoot);
            return this;
        }
        public virtual void OnSerialize(ref XElement XmlRoot)
        {
        }
        public virtual void OnSerialized(ref XElement XmlRoot)
        {
        }
        public virtual void OnDeserialize(ref XElement XmlRoot)
        {
        }
        public virtual void OnDeserialized(ref XElement XmlRoot)
        {
            // Setting false here runs IsModified_Changed, which clears the flag on every inner
            // model and collection too.
            IsModified = false;
        }
        public virtual void OnPropertyDeserialized(IBindableProperty Property, bool IsAttached, ref XElement XmlRoot)
        {
            // Base behaviour clears IsModified after each property that is loaded.
            IsModified = false;
        }
        public virtual void OnCollectionDeserialized(IBindableCollection Collection, ref XElement XmlRoot)
        {
            // Base behaviour clears IsModified after each collection that is loaded.
            IsModified = false;
        }

        // Methods: IsModified property

        // Helper method to track the value of a ValueCore IsModified property
        public void TrackIsModified<TValue>(ref BindablePropertyCore<TValue> Core, IBindableProperty Property)
        {
            // Cores marked XmlSerializeIgnore are not tracked, so changes to them never mark the
            // owner modified.
            if ((Core.Inner.Flags & BindablePropertyFlags.XmlSerializeIgnore) != BindablePropertyFlags.XmlSerializeIgnore)
            {
                // For model-valued cores, the reset handler unhooks the old inner owner and the
                // set handler hooks the new one and marks this owner modified. For any other core,
                // every change marks this owner modified.
                if (typeof(IPropertyOwner).IsAssignableFrom(Core.Property.ValueType))
                {
                    Core.AddReset(this, _PropertyOwnerProperty_Reset, this);
                    Core.AddSet(this, _PropertyOwnerProperty_Set, null);
                }
                else
                {
                    //Add a handler to the Value property, and set IsModified when it changes
                    Core.Inner.AddChanged((IPropertyOwner)this, Property, _ValueProperty_Changed, null, false);
                }
            }
        }
        /// <summary>
        /// Each handler is held in a single static delegate, so adding and removing use the same
        /// delegate and no delegate is allocated per registration.
        /// </summary>
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _PropertyOwnerProperty_Reset = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(PropertyOwnerProperty_Reset);
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _PropertyOwnerProperty_Set = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(PropertyOwnerProperty_Set);
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _ValueProperty_Changed = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(ValueProperty_Changed);
        private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _InnerIPropertyOwner_IsModifiedChanged = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(InnerPropertyOwner_IsModifiedChanged);
        private static void PropertyOwnerProperty_Reset(IPropertyOwner This, IBindableProperty ObjectProperty, object Parameter, PropertyHandlerCallReason CallReason)
        {
            // Reads the value still stored in the property, so this handler relies on running
            // before the old value is replaced.
            IPropertyOwner _Inner = (IPropertyOwner)ObjectProperty.GetValue(This);
            if (_Inner != null)
            {
                // Passes this owner as the parameter, matching the add in
                // PropertyOwnerProperty_Set, so only this owner's subscription on the inner owner
                // is removed.
                _Inner._IsModified.RemoveChanged<IPropertyOwner>(_Inner, _InnerIPropertyOwner_IsModifiedChanged, (object)This, false);
            }
        }
        private static void PropertyOwnerProperty_Set(IPropertyOwner This, IBindableProperty ObjectProperty, object Parameter, PropertyHandlerCallReason CallReason)
        {
            IPropertyOwner _Inner = (IPropertyOwner)ObjectProperty.GetValue(This);
            if (_Inner != null)
            {
                _Inner._IsModified.AddChanged<IPropertyOwner>(_Inner, _InnerIPropertyOwner_IsModifiedChanged, This, false, CallbackAddPosition.Last);
            }
            // Any set of a model-valued property marks the owner modified, including a set to
            // null.
            This.IsModified = true;
        }
        private static void ValueProperty_Changed(IPropertyOwner This, IBindableProperty ValueProperty, object _This, PropertyHandlerCallReason CallReason)
        {
            This.IsModified = true;
        }
        private static void InnerPropertyOwner_IsModifiedChanged(IPropertyOwner InnerObject, IBindableProperty IsModifiedProperty, object _This, PropertyHandlerCallReason CallReason)
        {
            PropertyOwnerBase _Owner = (PropertyOwnerBase)_This;
            // Only true is passed upward. An inner owner being cleared does not clear its parent,
            // because clearing runs downward through IsModified_Changed.
            if (InnerObject._IsModified.Value)
            {
                _Owner.IsModified = true;
            }
        }
        public IBindableCollection GetBindableCollection(string Name)
        {
            IBindableCollection Collection;
            // Unknown names return null instead of throwing; Clone and DeserializeFromXmlElement
            // rely on this lookup.
            if (BindableCollections.TryGetValue(Name, out Collection))
            {
                return Collection;
            }
            return null;
        }
        IDictionary<string, IBindableCollection> IPropertyOwner.GetBindableCollections()
        {
            return BindableCollections;
        }
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // The first subscriber registers the proxy once on every property currently listed
                // and keeps each handle at the same index as its property. Later subscribers only
                // join the delegate, so with five properties and two subscribers there are still
                // five registrations.
                if (_PropertyChanged == null)
                {
                    PropertyChangedProxyHandles = new int[TypeInfo.Properties.Count];
                    for (int i = 0; i < PropertyChangedProxyHandles.Length; i++)
                    {
                        IBindableProperty Property = TypeInfo.Properties[i];
                        PropertyChangedProxyHandles[i] = Property.AddChanged(this, _PropertyChangedProxy, null, false);
                    }
                }
                _PropertyChanged += value;
            }
            remove
            {
                _PropertyChanged -= value;
                // After the last subscriber leaves, every proxy is removed using the handle stored
                // at its index. This requires Properties to keep the same order while anyone is
                // subscribed.
                if (_PropertyChanged == null)
                {
                    for (int i = 0; i < PropertyChangedProxyHandles.Length; i++)
                    {
                        int Handle = PropertyChangedProxyHandles[i];
                        TypeInfo.Properties[i].RemoveChanged(this, _PropertyChangedProxy, Handle, null, false);
                    }
                    PropertyChangedProxyHandles = null;
                }
            }
        }
        event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IPropertyOwner.PropertyReset
        {
            add
            {
                // Registers the handler on every property currently listed; removal walks the same
                // list with the same handler.
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.AddReset(this, value, null, CallbackAddPosition.Last);
                }
            }
            remove
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.RemoveReset(this, value, null);
                }
            }
        }
        event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IPropertyOwner.PropertySet
        {
            add
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.AddSet(this, value, null, CallbackAddPosition.Last);
                }
            }
            remove
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.RemoveSet(this, value, null);
                }
            }
        }
        private event PropertyChangedEventHandler _PropertyChanged;
        private int[] PropertyChangedProxyHandles;
        private static BindableHandler<PropertyOwnerBase, IBindableProperty, PropertyHandlerCallReason> _PropertyChangedProxy = new BindableHandler<PropertyOwnerBase, IBindableProperty, PropertyHandlerCallReason>(PropertyChangedProxy);
        private static void PropertyChangedProxy(PropertyOwnerBase This, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
        {
            // The sender is the owner, and the event arguments come from the property object
            // rather than being created for each change.
            This._PropertyChanged?.Invoke(This, Property.PropertyChangedEventArgs);
        }
        /// <summary>
        /// Factory entry used by DeserializeFromXmlElement, looked up by a Type attribute value or
        /// by a property's declared full type name. The result of Instantiate is cast to
        /// PropertyOwnerBase, so it must return one.
        /// </summary>
        public sealed class RegisteredType
        {
            public Type Type;
            public Func<IPropertyOwner> Instantiate;
        }
    }
}
