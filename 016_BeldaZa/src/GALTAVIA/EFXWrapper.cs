/*
 * Wraps a TALLALIO.ViewModel held in EFX as a bindable property owner. It mirrors the view model's
 * endpoint list as EndpointInfo items and keeps its own LoadedCount and current-item index in
 * two-way sync with the wrapped object. Each bindable property lives in a core field that the
 * static descriptors reach through ref lambdas installed in Part1StaticInitialize. Part1Initialize
 * then sets up the cores, creates the endpoint collection and hooks the Set/Reset events of EFX
 * and EndpointInfos, which raise or lower per-binding dependency counters. A binding follows its
 * source's Coercing, Changing and Changed phases only while its counter sits at its threshold. The
 * constructor relies on that collection already existing, and Dispose undoes only the
 * constructor's own wiring.
 */
namespace GALTAVIA
{
  using TALLALIO;
  using Brinenia.Framework;
  using System;
  using System.Collections.Concurrent;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Xml.Serialization;
  using global::System.Xml;
  using global::System.Xml.Linq;
  using global::System.Xml.Serialization;

  internal partial class EFXWrapper : PropertyOwnerBase, IEFXWrapper
  {
    /// <summary>
    /// Backing store for EFX. The descriptor reaches it through the GetCore lambda set in
    /// Part1StaticInitialize, and code outside the property reaches it by reference through _EFX.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private BindablePropertyCore<TALLALIO.ViewModel> EFXPropertyCore;
    /// <summary>
    /// Backing store for ModelBase. Nothing in this class reads or writes it apart from the
    /// generated accessors.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private BindablePropertyCore<ModelBase> ModelBasePropertyCore;
    /// <summary>
    /// Backing store for LoadedCount. Binding0 writes it from EFX.LoadedCount, Binding1 reads it
    /// back into EFX, and the IsLoaded handlers adjust it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private BindablePropertyCore<int> LoadedCountPropertyCore;
    /// <summary>
    /// Backing store for IsLoaded. The LoadedCount handlers set and clear it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private BindablePropertyCore<bool> IsLoadedPropertyCore;
    /// <summary>
    /// Stays null until Part1Initialize creates it. The constructor's Attach call and the
    /// BindingTree2 hooks both depend on it being non-null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private BindableCollection<EFXWrapper, EndpointInfo> __EndpointInfos;
    
    /// <summary>
    /// Initializes a new instance of this class.
    /// </summary>
    public EFXWrapper(TALLALIO.ViewModel EFX)
    {
      // Assigned before Attach because both the source list and the factory's EFX value are read
      // from this.EFX.
      this.EFX = EFX;
      // Mirrors EFX.EndpointInfos into this collection. The predicate pairs a source item with a
      // wrapper whose epInfo is the same object, and the null-conditional lets it compare against
      // null wrappers. The factory builds a new EndpointInfo for each source item without a match.
      // Attach is called on __EndpointInfos, so it depends on Part1Initialize having run first.
      this.EndpointInfos.Attach(this.EFX.EndpointInfos, 
        (s, t) => s == t?.epInfo, 
        s => new EndpointInfo() { EFX = this.EFX, epInfo = s }
        );
      // These four subscriptions couple LoadedCount and IsLoaded. Dispose removes the same four
      // handlers.
      this.LoadedCountChanging += EFXWrapper_LoadedCountChanging;
      this.LoadedCountChanged += EFXWrapper_LoadedCountChanged;
      this.IsLoadedReset += EFXWrapper_IsLoadedReset;
      this.IsLoadedSet += EFXWrapper_IsLoadedSet;
    }

    /// <summary>
    /// Runs before the new count is applied, reading the pending value from the core. When the
    /// count is about to become 0, IsLoaded is cleared while the old count is still current.
    /// </summary>
    private void EFXWrapper_LoadedCountChanging(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      if(_LoadedCount.NewValue == 0)
      {
        this.IsLoaded = false;
      }
    }
    /// <summary>
    /// Runs after the count is applied. Any change that lands on exactly 1 sets IsLoaded, whether
    /// from 0 to 1 or from 2 to 1. Every other resulting value leaves IsLoaded as it is.
    /// </summary>
    private void EFXWrapper_LoadedCountChanged(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      if(this.LoadedCount == 1)
      {
        this.IsLoaded = true;
      }
    }
    /// <summary>
    /// When IsLoaded raises its Reset event, the count is lowered by one.
    /// </summary>
    private void EFXWrapper_IsLoadedReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      this.LoadedCount--;
    }
    /// <summary>
    /// When IsLoaded raises its Set event, the count is raised by one.
    /// </summary>
    private void EFXWrapper_IsLoadedSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      this.LoadedCount++;
    }

    /// <summary>
    /// Detaches the endpoint mirror and removes the four handlers added by the constructor. The
    /// binding callbacks and Set/Reset hooks registered in Part1Initialize are not touched here.
    /// </summary>
    public void Dispose()
    {
      this.EndpointInfos.Detach(EFX.EndpointInfos);
      this.LoadedCountChanged -= EFXWrapper_LoadedCountChanged;
      this.LoadedCountChanging -= EFXWrapper_LoadedCountChanging;
      this.IsLoadedSet -= EFXWrapper_IsLoadedSet;
      this.IsLoadedReset -= EFXWrapper_IsLoadedReset;
    }

    #region Property EFX : TALLALIO.ViewModel
    /// <summary>
    /// Static descriptor shared by every instance. It carries the owner type, the property name,
    /// the default value null and the XmlIgnore flag. Its GetCore, GetInnerCore and equality
    /// delegates are filled in by Part1StaticInitialize.
    /// </summary>
    public static BindableProperty<TALLALIO.ViewModel> EFXProperty =
      new BindableProperty<TALLALIO.ViewModel>(typeof(EFXWrapper), "EFX", 
        null, BindablePropertyFlags.XmlIgnore);
    /// <summary>
    /// Reads and writes go through the core, and SetValue receives this so the core can raise
    /// events on the right owner.
    /// </summary>
    public TALLALIO.ViewModel EFX 
      { [DebuggerHidden] get { return EFXPropertyCore.Value; } [DebuggerHidden] set { EFXPropertyCore.SetValue(this, value); } }
    /// <summary>
    /// Each event accessor forwards the handler to the core's Inner list together with the
    /// descriptor. The bindings below use the three phases in this order: Coercing computes a
    /// pending value, Changing runs BeforeApplyNewValue, and Changed runs ApplyNewValue.
    /// </summary>
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      EFXCoercing 
      { [DebuggerHidden] add { EFXPropertyCore.Inner.AddCoercing(this, EFXProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { EFXPropertyCore.Inner.RemoveCoercing(this, EFXProperty, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      EFXChanging 
      { [DebuggerHidden] add { EFXPropertyCore.Inner.AddChanging(this, EFXProperty, value, (Object)null, false); } 
        [DebuggerHidden] remove { EFXPropertyCore.Inner.RemoveChanging(this, EFXProperty, value, (Object)null, true); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      EFXChanged 
      { [DebuggerHidden] add { EFXPropertyCore.Inner.AddChanged(this, EFXProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { EFXPropertyCore.Inner.RemoveChanged(this, EFXProperty, value); } }
    /// <summary>
    /// Unlike the events above, Reset and Set register on the core itself and are typed to
    /// EFXWrapper. BindingTree1 uses the same pair through _EFX.
    /// </summary>
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      EFXReset 
      { [DebuggerHidden] add { EFXPropertyCore.AddReset<EFXWrapper>(this, value); } 
        [DebuggerHidden] remove { EFXPropertyCore.RemoveReset(this, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      EFXSet 
      { [DebuggerHidden] add { EFXPropertyCore.AddSet<EFXWrapper>(this, value); } 
        [DebuggerHidden] remove { EFXPropertyCore.RemoveSet(this, value); } }
    /// <summary>
    /// Reports changes in how many listeners the property has, and is routed through Inner like the
    /// phase events.
    /// </summary>
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      EFXListenerCountChanged 
      { [DebuggerHidden] add { EFXPropertyCore.Inner.AddListenerCountChanged(this, EFXProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { EFXPropertyCore.Inner.RemoveListenerCountChanged(this, EFXProperty, value); } }
    /// <summary>
    /// Returns the field by reference, so AddReset, SetNewValue and similar calls made through it
    /// act on the stored core itself.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<TALLALIO.ViewModel> _EFX { get { return ref EFXPropertyCore; } }
    #endregion
    #region Property ModelBase : ModelBase
    /// <summary>
    /// ModelBase descriptor, with default null and excluded from XML.
    /// </summary>
    public static BindableProperty<ModelBase> ModelBaseProperty =
      new BindableProperty<ModelBase>(typeof(EFXWrapper), "ModelBase", 
        null, BindablePropertyFlags.XmlIgnore);
    /// <summary>
    /// Plain bindable property. No binding in this class feeds or reads it.
    /// </summary>
    public ModelBase ModelBase 
      { [DebuggerHidden] get { return ModelBasePropertyCore.Value; } [DebuggerHidden] set { ModelBasePropertyCore.SetValue(this, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      ModelBaseCoercing 
      { [DebuggerHidden] add { ModelBasePropertyCore.Inner.AddCoercing(this, ModelBaseProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { ModelBasePropertyCore.Inner.RemoveCoercing(this, ModelBaseProperty, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      ModelBaseChanging 
      { [DebuggerHidden] add { ModelBasePropertyCore.Inner.AddChanging(this, ModelBaseProperty, value, (Object)null, false); } 
        [DebuggerHidden] remove { ModelBasePropertyCore.Inner.RemoveChanging(this, ModelBaseProperty, value, (Object)null, true); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      ModelBaseChanged 
      { [DebuggerHidden] add { ModelBasePropertyCore.Inner.AddChanged(this, ModelBaseProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { ModelBasePropertyCore.Inner.RemoveChanged(this, ModelBaseProperty, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      ModelBaseReset 
      { [DebuggerHidden] add { ModelBasePropertyCore.AddReset<EFXWrapper>(this, value); } 
        [DebuggerHidden] remove { ModelBasePropertyCore.RemoveReset(this, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      ModelBaseSet 
      { [DebuggerHidden] add { ModelBasePropertyCore.AddSet<EFXWrapper>(this, value); } 
        [DebuggerHidden] remove { ModelBasePropertyCore.RemoveSet(this, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      ModelBaseListenerCountChanged 
      { [DebuggerHidden] add { ModelBasePropertyCore.Inner.AddListenerCountChanged(this, ModelBaseProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { ModelBasePropertyCore.Inner.RemoveListenerCountChanged(this, ModelBaseProperty, value); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<ModelBase> _ModelBase { get { return ref ModelBasePropertyCore; } }
    #endregion
    #region Property LoadedCount : int
    /// <summary>
    /// LoadedCount descriptor with default 0. While Binding0 and Binding1 are active, the value
    /// mirrors EFX.LoadedCount in both directions.
    /// </summary>
    public static BindableProperty<int> LoadedCountProperty =
      new BindableProperty<int>(typeof(EFXWrapper), "LoadedCount", 
        0, BindablePropertyFlags.XmlIgnore);
    /// <summary>
    /// Setting this fires LoadedCountChanging and LoadedCountChanged, which in turn can change
    /// IsLoaded.
    /// </summary>
    public int LoadedCount 
      { [DebuggerHidden] get { return LoadedCountPropertyCore.Value; } [DebuggerHidden] set { LoadedCountPropertyCore.SetValue(this, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      LoadedCountCoercing 
      { [DebuggerHidden] add { LoadedCountPropertyCore.Inner.AddCoercing(this, LoadedCountProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { LoadedCountPropertyCore.Inner.RemoveCoercing(this, LoadedCountProperty, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      LoadedCountChanging 
      { [DebuggerHidden] add { LoadedCountPropertyCore.Inner.AddChanging(this, LoadedCountProperty, value, (Object)null, false); } 
        [DebuggerHidden] remove { LoadedCountPropertyCore.Inner.RemoveChanging(this, LoadedCountProperty, value, (Object)null, true); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      LoadedCountChanged 
      { [DebuggerHidden] add { LoadedCountPropertyCore.Inner.AddChanged(this, LoadedCountProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { LoadedCountPropertyCore.Inner.RemoveChanged(this, LoadedCountProperty, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      LoadedCountReset 
      { [DebuggerHidden] add { LoadedCountPropertyCore.AddReset<EFXWrapper>(this, value); } 
        [DebuggerHidden] remove { LoadedCountPropertyCore.RemoveReset(this, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      LoadedCountSet 
      { [DebuggerHidden] add { LoadedCountPropertyCore.AddSet<EFXWrapper>(this, value); } 
        [DebuggerHidden] remove { LoadedCountPropertyCore.RemoveSet(this, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      LoadedCountListenerCountChanged 
      { [DebuggerHidden] add { LoadedCountPropertyCore.Inner.AddListenerCountChanged(this, LoadedCountProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { LoadedCountPropertyCore.Inner.RemoveListenerCountChanged(this, LoadedCountProperty, value); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<int> _LoadedCount { get { return ref LoadedCountPropertyCore; } }
    #endregion
    #region Property IsLoaded : bool
    /// <summary>
    /// IsLoaded descriptor with default false. Its Set and Reset events adjust LoadedCount through
    /// the constructor's handlers.
    /// </summary>
    public static BindableProperty<bool> IsLoadedProperty =
      new BindableProperty<bool>(typeof(EFXWrapper), "IsLoaded", 
        false, BindablePropertyFlags.XmlIgnore);
    /// <summary>
    /// Driven by the LoadedCount handlers. Assigning it directly also reaches LoadedCount through
    /// IsLoadedSet and IsLoadedReset.
    /// </summary>
    public bool IsLoaded 
      { [DebuggerHidden] get { return IsLoadedPropertyCore.Value; } [DebuggerHidden] set { IsLoadedPropertyCore.SetValue(this, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      IsLoadedCoercing 
      { [DebuggerHidden] add { IsLoadedPropertyCore.Inner.AddCoercing(this, IsLoadedProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { IsLoadedPropertyCore.Inner.RemoveCoercing(this, IsLoadedProperty, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      IsLoadedChanging 
      { [DebuggerHidden] add { IsLoadedPropertyCore.Inner.AddChanging(this, IsLoadedProperty, value, (Object)null, false); } 
        [DebuggerHidden] remove { IsLoadedPropertyCore.Inner.RemoveChanging(this, IsLoadedProperty, value, (Object)null, true); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      IsLoadedChanged 
      { [DebuggerHidden] add { IsLoadedPropertyCore.Inner.AddChanged(this, IsLoadedProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { IsLoadedPropertyCore.Inner.RemoveChanged(this, IsLoadedProperty, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      IsLoadedReset 
      { [DebuggerHidden] add { IsLoadedPropertyCore.AddReset<EFXWrapper>(this, value); } 
        [DebuggerHidden] remove { IsLoadedPropertyCore.RemoveReset(this, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      IsLoadedSet 
      { [DebuggerHidden] add { IsLoadedPropertyCore.AddSet<EFXWrapper>(this, value); } 
        [DebuggerHidden] remove { IsLoadedPropertyCore.RemoveSet(this, value); } }
    public event BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> 
      IsLoadedListenerCountChanged 
      { [DebuggerHidden] add { IsLoadedPropertyCore.Inner.AddListenerCountChanged(this, IsLoadedProperty, value, (Object)null, true); } 
        [DebuggerHidden] remove { IsLoadedPropertyCore.Inner.RemoveListenerCountChanged(this, IsLoadedProperty, value); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<bool> _IsLoaded { get { return ref IsLoadedPropertyCore; } }
    #endregion
    #region Collection EndpointInfos : BindableCollection<EFXWrapper, EndpointInfo> { get; }
    /// <summary>
    /// Returns the collection created in Part1Initialize. Before that point the result is null.
    /// </summary>
    public BindableCollection<EFXWrapper, EndpointInfo> EndpointInfos { get { return __EndpointInfos; } }
    /// <summary>
    /// Returns the same instance. The bindings use this name when hooking its Reset/Set events.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public BindableCollection<EFXWrapper, EndpointInfo> _EndpointInfos { get { return __EndpointInfos; } }
    #endregion
    /// <summary>
    /// Handler pool specialised for EFXWrapper owners. Its overloads accept handlers typed for
    /// EFXWrapper or IEFXWrapper and forward them to the base pool's TOwner-typed FindCallback and
    /// Add by casting this.
    /// </summary>
    protected class _PropertyHandlerPool_<TOwner> : PropertyOwnerBase._PropertyHandlerPool_<TOwner>,
      _IPropertyHandlerPool_
      where TOwner : EFXWrapper
    {
      /// <summary>
      /// Searches the handler list for the given delegate and parameter pair, delegating to the
      /// TOwner-typed pool.
      /// </summary>
      public int FindCallback(ref CallbackList Handlers, BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> Handler, Object Parameter) 
        { return ((CallbackStructPool<BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason>>)this).FindCallback(ref Handlers, Handler, Parameter); }
      /// <summary>
      /// Adds a handler at the requested position, which defaults to the end of the list, and
      /// returns the pool's result.
      /// </summary>
      public int Add(ref CallbackList Handlers, BindableHandler<EFXWrapper, IBindableProperty, PropertyHandlerCallReason> Handler, Object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last) 
        { return ((CallbackStructPool<BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason>>)this).Add(ref Handlers, Handler, Parameter, AddPosition); }
      /// <summary>
      /// Same lookup for handlers written against the IEFXWrapper interface.
      /// </summary>
      public int FindCallback(ref CallbackList Handlers, BindableHandler<IEFXWrapper, IBindableProperty, PropertyHandlerCallReason> Handler, Object Parameter) 
        { return ((CallbackStructPool<BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason>>)this).FindCallback(ref Handlers, Handler, Parameter); }
      /// <summary>
      /// Same insertion for handlers written against the IEFXWrapper interface.
      /// </summary>
      public int Add(ref CallbackList Handlers, BindableHandler<IEFXWrapper, IBindableProperty, PropertyHandlerCallReason> Handler, Object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last) 
        { return ((CallbackStructPool<BindableHandler<TOwner, IBindableProperty, PropertyHandlerCallReason>>)this).Add(ref Handlers, Handler, Parameter, AddPosition); }
    }
    /// <summary>
    /// Calls base first so the base properties come earlier in TypeInfo.Properties. It then
    /// completes the four static descriptors and appends them.
    /// </summary>
    protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
    {
      base.Part1StaticInitialize(TypeInfo);
      // The lambda hands back the owner's own core field by reference. The cast throws
      // InvalidCastException if the owner is not an EFXWrapper.
      EFXProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((EFXWrapper)m).EFXPropertyCore;
      // Points directly at the core's Inner member, where the Coercing, Changing, Changed and
      // ListenerCountChanged registrations are kept.
      EFXProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((EFXWrapper)m).EFXPropertyCore.Inner;
      // Both equality delegates use ==. For the reference-typed properties that means whatever
      // equality ViewModel and ModelBase define for that operator.
      EFXProperty.Equals = (TALLALIO.ViewModel a, TALLALIO.ViewModel b) => a == b;
      EFXProperty.Equals2 = (TALLALIO.ViewModel a, TALLALIO.ViewModel b) => a == b;
      ModelBaseProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((EFXWrapper)m).ModelBasePropertyCore;
      ModelBaseProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((EFXWrapper)m).ModelBasePropertyCore.Inner;
      ModelBaseProperty.Equals = (ModelBase a, ModelBase b) => a == b;
      ModelBaseProperty.Equals2 = (ModelBase a, ModelBase b) => a == b;
      LoadedCountProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((EFXWrapper)m).LoadedCountPropertyCore;
      LoadedCountProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((EFXWrapper)m).LoadedCountPropertyCore.Inner;
      LoadedCountProperty.Equals = (int a, int b) => a == b;
      LoadedCountProperty.Equals2 = (int a, int b) => a == b;
      IsLoadedProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((EFXWrapper)m).IsLoadedPropertyCore;
      IsLoadedProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((EFXWrapper)m).IsLoadedPropertyCore.Inner;
      IsLoadedProperty.Equals = (bool a, bool b) => a == b;
      IsLoadedProperty.Equals2 = (bool a, bool b) => a == b;
      // Grows the list once, so the four Adds below do not reallocate it. For example, with 6 base
      // properties and capacity 8, the capacity becomes 10.
      if(TypeInfo.Properties.Capacity < TypeInfo.Properties.Count + 4) { TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 4; }
      TypeInfo.Properties.Add(EFXProperty);
      TypeInfo.Properties.Add(ModelBaseProperty);
      TypeInfo.Properties.Add(LoadedCountProperty);
      TypeInfo.Properties.Add(IsLoadedProperty);
      // Rebuilds the name index over every entry in the list, base properties included, so lookups
      // by name find the properties just added.
      foreach(var p in TypeInfo.Properties) { TypeInfo.PropertyByName[p.Name] = p; }
    }
    /// <summary>
    /// Kept alongside the base class's copy so this class can hold the EFXWrapper-specific pool
    /// interface.
    /// </summary>
    protected _IPropertyHandlerPool_ PropertyHandlerPool;
    /// <summary>
    /// Stores the pool first, then hands it to the base, so both levels refer to the same pool
    /// object.
    /// </summary>
    protected void InitializeHandlerPool(_IPropertyHandlerPool_ PropertyHandlerPool)
    {
      this.PropertyHandlerPool = PropertyHandlerPool;
      base.InitializeHandlerPool(PropertyHandlerPool);
    }
    /// <summary>
    /// Creates the pool with this instance as its Owner.
    /// </summary>
    protected override void InitializeHandlerPool()
    {
      InitializeHandlerPool(new _PropertyHandlerPool_<EFXWrapper>() { Owner = this });
    }
    /// <summary>
    /// The cores must be initialized with their descriptors before base.Part1Initialize and before
    /// any hook below touches them.
    /// </summary>
    protected override void Part1Initialize()
    {
      EFXPropertyCore.Initialize(EFXProperty);
      ModelBasePropertyCore.Initialize(ModelBaseProperty);
      LoadedCountPropertyCore.Initialize(LoadedCountProperty);
      IsLoadedPropertyCore.Initialize(IsLoadedProperty);
      base.Part1Initialize();
      // Created as owned and XML-ignored. It must exist before the _EndpointInfos hooks below and
      // before the constructor's Attach call.
      __EndpointInfos = new BindableCollection<EFXWrapper, EndpointInfo>(TypeInfo.Type, "EndpointInfos", this, BindablePropertyFlags.Owned | BindablePropertyFlags.XmlIgnore);
      // The hooks on EFX's Set and Reset events receive this as their parameter. The returned
      // handles are kept in the fields below.
      EFXWrapper_BindingTree1_Reset_CallbackHandle = _EFX
        .AddReset(this, _EFXWrapper_BindingTree1_Reset, this);
      EFXWrapper_BindingTree1_Set_CallbackHandle = _EFX
        .AddSet(this, _EFXWrapper_BindingTree1_Set, this);
      // Hooks the endpoint collection's Set and Reset events, which feed the counters of Binding2
      // and Binding3.
      EFXWrapper_BindingTree2_Reset_CallbackHandle = _EndpointInfos
        .AddReset(this, _EFXWrapper_BindingTree2_Reset, this);
      EFXWrapper_BindingTree2_Set_CallbackHandle = _EndpointInfos
        .AddSet(this, _EFXWrapper_BindingTree2_Set, this);
      // Binding0 and Binding1 each get one count here, leaving them at 1. The EFX Set hook adds
      // the second count that reaches their threshold of 2 and activates them.
      EFXWrapper_Binding0_IncrementDependencyCounter();
      EFXWrapper_Binding1_IncrementDependencyCounter();
    }
    /// <summary>
    /// Handles returned by the AddReset and AddSet calls in Part1Initialize.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_BindingTree1_Reset_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_BindingTree1_Set_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_BindingTree2_Reset_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_BindingTree2_Set_CallbackHandle;
    /// <summary>
    /// Static delegates cached once, so the same delegate instance is used to register a callback
    /// and later to remove it. The handlers are static and find their wrapper through the Parameter
    /// argument.
    /// </summary>
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_BindingTree1_Reset = EFXWrapper_BindingTree1_Reset;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_BindingTree1_Set = EFXWrapper_BindingTree1_Set;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_BindingTree2_Reset = EFXWrapper_BindingTree2_Reset;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_BindingTree2_Set = EFXWrapper_BindingTree2_Set;
    /// <summary>
    /// Per-binding phase callbacks. Coercing recalculates the target's pending value, Changing
    /// prepares the target, and Changed applies it.
    /// </summary>
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding0_Parameter0_Coercing = EFXWrapper_Binding0_Parameter0_Coercing;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding0_Parameter0_Changing = EFXWrapper_Binding0_Parameter0_Changing;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding0_Parameter0_Changed = EFXWrapper_Binding0_Parameter0_Changed;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding1_Parameter0_Coercing = EFXWrapper_Binding1_Parameter0_Coercing;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding1_Parameter0_Changing = EFXWrapper_Binding1_Parameter0_Changing;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding1_Parameter0_Changed = EFXWrapper_Binding1_Parameter0_Changed;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding2_Parameter1_Coercing = EFXWrapper_Binding2_Parameter1_Coercing;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding2_Parameter1_Changing = EFXWrapper_Binding2_Parameter1_Changing;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding2_Parameter1_Changed = EFXWrapper_Binding2_Parameter1_Changed;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding3_Parameter1_Coercing = EFXWrapper_Binding3_Parameter1_Coercing;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding3_Parameter1_Changing = EFXWrapper_Binding3_Parameter1_Changing;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding3_Parameter1_Changed = EFXWrapper_Binding3_Parameter1_Changed;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding3_Parameter2_Coercing = EFXWrapper_Binding3_Parameter2_Coercing;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding3_Parameter2_Changing = EFXWrapper_Binding3_Parameter2_Changing;
    private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _EFXWrapper_Binding3_Parameter2_Changed = EFXWrapper_Binding3_Parameter2_Changed;
    #region BindingTree1 handlers

    /// <summary>
    /// Undoes BindingTree1_Set in reverse order: Binding3 twice, then Binding2, Binding1 and
    /// Binding0. Each decrement can tear down a binding that was at its threshold.
    /// </summary>
    private static void EFXWrapper_BindingTree1_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t.EFXWrapper_Binding3_DecrementDependencyCounter();
      t.EFXWrapper_Binding3_DecrementDependencyCounter();
      t.EFXWrapper_Binding2_DecrementDependencyCounter();
      t.EFXWrapper_Binding1_DecrementDependencyCounter();
      t.EFXWrapper_Binding0_DecrementDependencyCounter();
    }
    /// <summary>
    /// Worked counts: Binding0 and Binding1 go from 1 to 2 and activate. Binding2 gets 1 of its 2
    /// counts. Binding3 gets 2 of its 3 counts. The endpoint collection's Set event supplies the
    /// rest.
    /// </summary>
    private static void EFXWrapper_BindingTree1_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t.EFXWrapper_Binding0_IncrementDependencyCounter();
      t.EFXWrapper_Binding1_IncrementDependencyCounter();
      t.EFXWrapper_Binding2_IncrementDependencyCounter();
      t.EFXWrapper_Binding3_IncrementDependencyCounter();
      t.EFXWrapper_Binding3_IncrementDependencyCounter();
    }

    #endregion
    #region BindingTree2 handlers

    /// <summary>
    /// Undoes BindingTree2_Set in reverse order.
    /// </summary>
    private static void EFXWrapper_BindingTree2_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t.EFXWrapper_Binding3_DecrementDependencyCounter();
      t.EFXWrapper_Binding2_DecrementDependencyCounter();
    }
    /// <summary>
    /// Binding2 reaches 2 and Binding3 reaches 3 only if EFX has already added its counts. Either
    /// hook may fire first; whichever fires last crosses the threshold and activates the binding.
    /// </summary>
    private static void EFXWrapper_BindingTree2_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t.EFXWrapper_Binding2_IncrementDependencyCounter();
      t.EFXWrapper_Binding3_IncrementDependencyCounter();
    }

    #endregion
    #region Binding0

    #region Dependency Counter

    /// <summary>
    /// Counts the satisfied preconditions for Binding0: one from Part1Initialize and one from EFX
    /// being set. The binding is active only while this counter is 2 or more.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding0_DependencyCounter;
    /// <summary>
    /// Handles from AddCoercing, AddChanging and AddChanged on EFX._LoadedCount. They are passed
    /// back on removal and zeroed afterwards.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding0_Parameter0_Coercing_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding0_Parameter0_Changing_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding0_Parameter0_Changed_CallbackHandle;
    /// <summary>
    /// The post-decrement compares the old value, so teardown runs only when the counter drops from
    /// 2 to 1. Further decrements do nothing.
    /// </summary>
    private void EFXWrapper_Binding0_DecrementDependencyCounter()
    {
      if(EFXWrapper_Binding0_DependencyCounter-- == 2)
      {
        {
          // Removes the three phase callbacks from EFX's LoadedCount using the stored handles and
          // the cached delegates, then zeroes each handle.
          var p = this.EFX;
          p._LoadedCount.RemoveCoercing(p, _EFXWrapper_Binding0_Parameter0_Coercing, EFXWrapper_Binding0_Parameter0_Coercing_CallbackHandle, this);
          EFXWrapper_Binding0_Parameter0_Coercing_CallbackHandle = 0;
          p._LoadedCount.RemoveChanging(p, _EFXWrapper_Binding0_Parameter0_Changing, EFXWrapper_Binding0_Parameter0_Changing_CallbackHandle, this);
          EFXWrapper_Binding0_Parameter0_Changing_CallbackHandle = 0;
          p._LoadedCount.RemoveChanged(p, _EFXWrapper_Binding0_Parameter0_Changed, EFXWrapper_Binding0_Parameter0_Changed_CallbackHandle, this);
          EFXWrapper_Binding0_Parameter0_Changed_CallbackHandle = 0;
        }
        {
          // Resets the target to its default only when its core reports IsReferenceType. Otherwise
          // the last bound value stays.
          var p = this;
          if(p._LoadedCount.IsReferenceType) { p._LoadedCount.SetValue(p, p._LoadedCount.DefaultValue); }
        }
      }
    }
    /// <summary>
    /// Activation happens only on the increment that makes the counter exactly 2. Counts beyond 2
    /// leave the existing subscriptions alone.
    /// </summary>
    private void EFXWrapper_Binding0_IncrementDependencyCounter()
    {
      if(++EFXWrapper_Binding0_DependencyCounter == 2)
      {
        {
          // Subscribes to all three phases of EFX.LoadedCount, passing this as the parameter so
          // the static handlers can find the wrapper.
          var p = this.EFX;
          EFXWrapper_Binding0_Parameter0_Coercing_CallbackHandle = p._LoadedCount.AddCoercing(p, _EFXWrapper_Binding0_Parameter0_Coercing, this);
          EFXWrapper_Binding0_Parameter0_Changing_CallbackHandle = p._LoadedCount.AddChanging(p, _EFXWrapper_Binding0_Parameter0_Changing, this);
          EFXWrapper_Binding0_Parameter0_Changed_CallbackHandle = p._LoadedCount.AddChanged(p, _EFXWrapper_Binding0_Parameter0_Changed, this);
        }
        {
          // Pushes the source's current value straight away, running the same calculate, prepare
          // and apply sequence the callbacks would run on a change.
          var p = this;
          EFXWrapper_Binding0_Calculate();
          p._LoadedCount.BeforeApplyNewValue(p);
          p._LoadedCount.ApplyNewValue(p);
        }
      }
    }

    #endregion

    /// <summary>
    /// Copies EFX's pending LoadedCount into this wrapper's pending LoadedCount. For example, if
    /// EFX's new value is 3, this core's new value becomes 3.
    /// </summary>
    private void EFXWrapper_Binding0_Calculate() // Signal path from EFX._LoadedCount
    {
      var _EFX_LoadedCount = EFX._LoadedCount.NewValue;
      var Output = (
                    (int)_EFX_LoadedCount
                    );
      _LoadedCount.SetNewValue(this, Output);
    }
    /// <summary>
    /// Runs in the source's Coercing phase, so the target's pending value is computed before either
    /// side applies.
    /// </summary>
    private static void EFXWrapper_Binding0_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t.EFXWrapper_Binding0_Calculate();
    }
    /// <summary>
    /// Mirrors the source's Changing phase on this wrapper's LoadedCount.
    /// </summary>
    private static void EFXWrapper_Binding0_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t._LoadedCount.BeforeApplyNewValue(t);
    }
    /// <summary>
    /// Mirrors the source's Changed phase, so this wrapper's LoadedCount is applied right after
    /// EFX's.
    /// </summary>
    private static void EFXWrapper_Binding0_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t._LoadedCount.ApplyNewValue(t);
    }

    #endregion
    #region Binding1

    #region Dependency Counter

    /// <summary>
    /// Same precondition scheme as Binding0, in the opposite direction: this wrapper's LoadedCount
    /// feeds EFX.LoadedCount.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding1_DependencyCounter;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding1_Parameter0_Coercing_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding1_Parameter0_Changing_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding1_Parameter0_Changed_CallbackHandle;
    /// <summary>
    /// Teardown when the counter falls from 2. The callbacks were registered on this wrapper's own
    /// LoadedCount, so that is where they are removed. No default value is written back into EFX.
    /// </summary>
    private void EFXWrapper_Binding1_DecrementDependencyCounter()
    {
      if(EFXWrapper_Binding1_DependencyCounter-- == 2)
      {
        {
          var p = this;
          p._LoadedCount.RemoveCoercing(p, _EFXWrapper_Binding1_Parameter0_Coercing, EFXWrapper_Binding1_Parameter0_Coercing_CallbackHandle, this);
          EFXWrapper_Binding1_Parameter0_Coercing_CallbackHandle = 0;
          p._LoadedCount.RemoveChanging(p, _EFXWrapper_Binding1_Parameter0_Changing, EFXWrapper_Binding1_Parameter0_Changing_CallbackHandle, this);
          EFXWrapper_Binding1_Parameter0_Changing_CallbackHandle = 0;
          p._LoadedCount.RemoveChanged(p, _EFXWrapper_Binding1_Parameter0_Changed, EFXWrapper_Binding1_Parameter0_Changed_CallbackHandle, this);
          EFXWrapper_Binding1_Parameter0_Changed_CallbackHandle = 0;
        }
      }
    }
    /// <summary>
    /// Activates the reverse direction when the counter reaches 2.
    /// </summary>
    private void EFXWrapper_Binding1_IncrementDependencyCounter()
    {
      if(++EFXWrapper_Binding1_DependencyCounter == 2)
      {
        {
          // Listens to this wrapper's LoadedCount phases, so changes such as those from the
          // IsLoaded handlers flow out to EFX.
          var p = this;
          EFXWrapper_Binding1_Parameter0_Coercing_CallbackHandle = p._LoadedCount.AddCoercing(p, _EFXWrapper_Binding1_Parameter0_Coercing, this);
          EFXWrapper_Binding1_Parameter0_Changing_CallbackHandle = p._LoadedCount.AddChanging(p, _EFXWrapper_Binding1_Parameter0_Changing, this);
          EFXWrapper_Binding1_Parameter0_Changed_CallbackHandle = p._LoadedCount.AddChanged(p, _EFXWrapper_Binding1_Parameter0_Changed, this);
        }
        {
          // Pushes this wrapper's current count into EFX once, on activation.
          var p = this.EFX;
          EFXWrapper_Binding1_Calculate();
          p._LoadedCount.BeforeApplyNewValue(p);
          p._LoadedCount.ApplyNewValue(p);
        }
      }
    }

    #endregion

    /// <summary>
    /// The local shadows the _LoadedCount accessor and holds this wrapper's pending count, which
    /// becomes EFX's pending count.
    /// </summary>
    private void EFXWrapper_Binding1_Calculate() // Signal path from _LoadedCount
    {
      var _LoadedCount = this._LoadedCount.NewValue;
      var Output = (
                    _LoadedCount
                    );
      EFX._LoadedCount.SetNewValue(EFX, Output);
    }
    /// <summary>
    /// Runs in this wrapper's Coercing phase, so EFX's pending value is set first.
    /// </summary>
    private static void EFXWrapper_Binding1_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t.EFXWrapper_Binding1_Calculate();
    }
    /// <summary>
    /// Prepares EFX's LoadedCount while this wrapper's LoadedCount is changing.
    /// </summary>
    private static void EFXWrapper_Binding1_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var p = ((EFXWrapper)Parameter).EFX;
      p._LoadedCount.BeforeApplyNewValue(p);
    }
    /// <summary>
    /// Applies EFX's LoadedCount after this wrapper's LoadedCount has been applied.
    /// </summary>
    private static void EFXWrapper_Binding1_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var p = ((EFXWrapper)Parameter).EFX;
      p._LoadedCount.ApplyNewValue(p);
    }

    #endregion
    #region Binding2

    #region Dependency Counter

    /// <summary>
    /// Needs two counts: one from EFX being set and one from the endpoint collection being set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding2_DependencyCounter;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding2_Parameter1_Coercing_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding2_Parameter1_Changing_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding2_Parameter1_Changed_CallbackHandle;
    /// <summary>
    /// Teardown runs when the counter drops from 2. Callbacks are removed from EFX.EndpointInfo.
    /// </summary>
    private void EFXWrapper_Binding2_DecrementDependencyCounter()
    {
      if(EFXWrapper_Binding2_DependencyCounter-- == 2)
      {
        {
          // p : .EFX : TALLALIO.ViewModel
          var p = this.EFX;
          p._EndpointInfo.RemoveCoercing(p, _EFXWrapper_Binding2_Parameter1_Coercing, EFXWrapper_Binding2_Parameter1_Coercing_CallbackHandle, this);
          EFXWrapper_Binding2_Parameter1_Coercing_CallbackHandle = 0;
          p._EndpointInfo.RemoveChanging(p, _EFXWrapper_Binding2_Parameter1_Changing, EFXWrapper_Binding2_Parameter1_Changing_CallbackHandle, this);
          EFXWrapper_Binding2_Parameter1_Changing_CallbackHandle = 0;
          p._EndpointInfo.RemoveChanged(p, _EFXWrapper_Binding2_Parameter1_Changed, EFXWrapper_Binding2_Parameter1_Changed_CallbackHandle, this);
          EFXWrapper_Binding2_Parameter1_Changed_CallbackHandle = 0;
        }
        {
          // The current-item index is reset to its default only when its core reports
          // IsReferenceType.
          var p = this.EndpointInfos;
          if(p._CurrentItemIndex.IsReferenceType) { p._CurrentItemIndex.SetValue(p, p._CurrentItemIndex.DefaultValue); }
        }
      }
    }
    /// <summary>
    /// Activates when both EFX and the endpoint collection are present.
    /// </summary>
    private void EFXWrapper_Binding2_IncrementDependencyCounter()
    {
      if(++EFXWrapper_Binding2_DependencyCounter == 2)
      {
        {
          // Follows EFX's EndpointInfo, so the wrapper's current index tracks the view model's
          // selected endpoint.
          var p = this.EFX;
          EFXWrapper_Binding2_Parameter1_Coercing_CallbackHandle = p._EndpointInfo.AddCoercing(p, _EFXWrapper_Binding2_Parameter1_Coercing, this);
          EFXWrapper_Binding2_Parameter1_Changing_CallbackHandle = p._EndpointInfo.AddChanging(p, _EFXWrapper_Binding2_Parameter1_Changing, this);
          EFXWrapper_Binding2_Parameter1_Changed_CallbackHandle = p._EndpointInfo.AddChanged(p, _EFXWrapper_Binding2_Parameter1_Changed, this);
        }
        {
          // Computes and applies the index immediately, so the collection starts out in line with
          // EFX.
          var p = this.EndpointInfos;
          EFXWrapper_Binding2_Calculate();
          p._CurrentItemIndex.BeforeApplyNewValue(p);
          p._CurrentItemIndex.ApplyNewValue(p);
        }
      }
    }

    #endregion

    /// <summary>
    /// Turns EFX's pending EndpointInfo into a position in EFX.EndpointInfos and stores it as this
    /// collection's pending current index.
    /// </summary>
    private void EFXWrapper_Binding2_Calculate() // Signal path from EFX._EndpointInfo
    {
      var _EFX_EndpointInfo = EFX._EndpointInfo.NewValue;
      // A null EndpointInfo maps to -1. Otherwise the value is its position in the source list;
      // for example, the third item gives 2. The position refers to EFX.EndpointInfos, not to this
      // wrapper's list.
      var Output = (
                    EFX._EndpointInfo.NewValue != null ? EFX.EndpointInfos.IndexOf((TALLALIO.EndpointInfo)EFX._EndpointInfo.NewValue) : -1
                    );
      EndpointInfos._CurrentItemIndex.SetNewValue(EndpointInfos, Output);
    }
    /// <summary>
    /// Recalculates the index in EFX.EndpointInfo's Coercing phase.
    /// </summary>
    private static void EFXWrapper_Binding2_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t.EFXWrapper_Binding2_Calculate();
    }
    /// <summary>
    /// Prepares this collection's current index while EFX.EndpointInfo is changing.
    /// </summary>
    private static void EFXWrapper_Binding2_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var p = ((EFXWrapper)Parameter).EndpointInfos;
      p._CurrentItemIndex.BeforeApplyNewValue(p);
    }
    /// <summary>
    /// Applies this collection's current index once EFX.EndpointInfo has changed.
    /// </summary>
    private static void EFXWrapper_Binding2_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var p = ((EFXWrapper)Parameter).EndpointInfos;
      p._CurrentItemIndex.ApplyNewValue(p);
    }

    #endregion
    #region Binding3

    #region Dependency Counter

    /// <summary>
    /// Needs three counts: two from EFX being set and one from the endpoint collection being set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding3_DependencyCounter;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding3_Parameter1_Coercing_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding3_Parameter1_Changing_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding3_Parameter1_Changed_CallbackHandle;
    /// <summary>
    /// Handles for the second source, EFX.EndpointInfo, kept separately from the current-index
    /// handles above.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding3_Parameter2_Coercing_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding3_Parameter2_Changing_CallbackHandle;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int EFXWrapper_Binding3_Parameter2_Changed_CallbackHandle;
    /// <summary>
    /// Teardown runs only when the counter drops from 3 to 2. Both sources lose their callbacks at
    /// once.
    /// </summary>
    private void EFXWrapper_Binding3_DecrementDependencyCounter()
    {
      if(EFXWrapper_Binding3_DependencyCounter-- == 3)
      {
        {
          var p = this.EndpointInfos;
          p._CurrentItemIndex.RemoveCoercing(p, _EFXWrapper_Binding3_Parameter1_Coercing, EFXWrapper_Binding3_Parameter1_Coercing_CallbackHandle, this);
          EFXWrapper_Binding3_Parameter1_Coercing_CallbackHandle = 0;
          p._CurrentItemIndex.RemoveChanging(p, _EFXWrapper_Binding3_Parameter1_Changing, EFXWrapper_Binding3_Parameter1_Changing_CallbackHandle, this);
          EFXWrapper_Binding3_Parameter1_Changing_CallbackHandle = 0;
          p._CurrentItemIndex.RemoveChanged(p, _EFXWrapper_Binding3_Parameter1_Changed, EFXWrapper_Binding3_Parameter1_Changed_CallbackHandle, this);
          EFXWrapper_Binding3_Parameter1_Changed_CallbackHandle = 0;
          // Second source: EFX.EndpointInfo, which is also this binding's target.
          var p2 = this.EFX;
          p2._EndpointInfo.RemoveCoercing(p2, _EFXWrapper_Binding3_Parameter2_Coercing, EFXWrapper_Binding3_Parameter2_Coercing_CallbackHandle, this);
          EFXWrapper_Binding3_Parameter2_Coercing_CallbackHandle = 0;
          p2._EndpointInfo.RemoveChanging(p2, _EFXWrapper_Binding3_Parameter2_Changing, EFXWrapper_Binding3_Parameter2_Changing_CallbackHandle, this);
          EFXWrapper_Binding3_Parameter2_Changing_CallbackHandle = 0;
          p2._EndpointInfo.RemoveChanged(p2, _EFXWrapper_Binding3_Parameter2_Changed, EFXWrapper_Binding3_Parameter2_Changed_CallbackHandle, this);
          EFXWrapper_Binding3_Parameter2_Changed_CallbackHandle = 0;
        }
        {
          // EFX.EndpointInfo is reset to its default only when its core reports IsReferenceType.
          var p = this.EFX;
          if(p._EndpointInfo.IsReferenceType) { p._EndpointInfo.SetValue(p, p._EndpointInfo.DefaultValue); }
        }
      }
    }
    /// <summary>
    /// Activates when the counter reaches exactly 3, that is, after EFX has been set (+2) and the
    /// collection has been set (+1).
    /// </summary>
    private void EFXWrapper_Binding3_IncrementDependencyCounter()
    {
      if(++EFXWrapper_Binding3_DependencyCounter == 3)
      {
        {
          var p = this.EndpointInfos;
          EFXWrapper_Binding3_Parameter1_Coercing_CallbackHandle = p._CurrentItemIndex.AddCoercing(p, _EFXWrapper_Binding3_Parameter1_Coercing, this);
          EFXWrapper_Binding3_Parameter1_Changing_CallbackHandle = p._CurrentItemIndex.AddChanging(p, _EFXWrapper_Binding3_Parameter1_Changing, this);
          EFXWrapper_Binding3_Parameter1_Changed_CallbackHandle = p._CurrentItemIndex.AddChanged(p, _EFXWrapper_Binding3_Parameter1_Changed, this);
          // Also subscribes to the target itself, so a change to EFX.EndpointInfo reruns the
          // calculation.
          var p2 = this.EFX;
          EFXWrapper_Binding3_Parameter2_Coercing_CallbackHandle = p2._EndpointInfo.AddCoercing(p2, _EFXWrapper_Binding3_Parameter2_Coercing, this);
          EFXWrapper_Binding3_Parameter2_Changing_CallbackHandle = p2._EndpointInfo.AddChanging(p2, _EFXWrapper_Binding3_Parameter2_Changing, this);
          EFXWrapper_Binding3_Parameter2_Changed_CallbackHandle = p2._EndpointInfo.AddChanged(p2, _EFXWrapper_Binding3_Parameter2_Changed, this);
        }
        {
          // Writes EFX.EndpointInfo once on activation, using the current index.
          var p = this.EFX;
          EFXWrapper_Binding3_Calculate();
          p._EndpointInfo.BeforeApplyNewValue(p);
          p._EndpointInfo.ApplyNewValue(p);
        }
      }
    }

    #endregion

    /// <summary>
    /// Maps this collection's current index back to an endpoint in EFX.EndpointInfos and stores it
    /// as EFX's pending EndpointInfo.
    /// </summary>
    private void EFXWrapper_Binding3_Calculate() // Signal path from EndpointInfos._CurrentItemIndex
    {
      var EndpointInfos_CurrentItemIndex = EndpointInfos._CurrentItemIndex.NewValue;
      var _EFX_EndpointInfo = EFX._EndpointInfo.NewValue;
      // Index -1 keeps EFX's pending EndpointInfo unchanged. Any other index selects that position
      // in the source list, so index 2 picks the source's third item. The index is used on
      // EFX.EndpointInfos, matching the positions Binding2 produces.
      var Output = (
                    EndpointInfos._CurrentItemIndex.NewValue != -1 ? EFX.EndpointInfos[EndpointInfos._CurrentItemIndex.NewValue] : EFX._EndpointInfo.NewValue
                    );
      // The result is set as a pending value only. The Changing and Changed callbacks apply it.
      EFX._EndpointInfo.SetNewValue(EFX, Output);
    }
    /// <summary>
    /// Recalculates when the current index enters its Coercing phase.
    /// </summary>
    private static void EFXWrapper_Binding3_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t.EFXWrapper_Binding3_Calculate();
    }
    /// <summary>
    /// Prepares EFX.EndpointInfo while the current index changes.
    /// </summary>
    private static void EFXWrapper_Binding3_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var p = ((EFXWrapper)Parameter).EFX;
      p._EndpointInfo.BeforeApplyNewValue(p);
    }
    private static void EFXWrapper_Binding3_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var p = ((EFXWrapper)Parameter).EFX;
      p._EndpointInfo.ApplyNewValue(p);
    }
    /// <summary>
    /// Recalculates when EFX.EndpointInfo itself is coerced. With an index of -1, the result equals
    /// its own pending value.
    /// </summary>
    private static void EFXWrapper_Binding3_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      EFXWrapper t = (EFXWrapper)Parameter;
      t.EFXWrapper_Binding3_Calculate();
    }
    /// <summary>
    /// Prepares and applies EFX.EndpointInfo alongside its own phases, in the same way as the
    /// index-driven callbacks.
    /// </summary>
    private static void EFXWrapper_Binding3_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var p = ((EFXWrapper)Parameter).EFX;
      p._EndpointInfo.BeforeApplyNewValue(p);
    }
    private static void EFXWrapper_Binding3_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
    {
      var p = ((EFXWrapper)Parameter).EFX;
      p._EndpointInfo.ApplyNewValue(p);
    }

    #endregion
  }
}
