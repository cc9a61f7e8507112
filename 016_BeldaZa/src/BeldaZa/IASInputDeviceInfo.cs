/*
 * Describes an input device with three bindable properties and keeps two derived values in step
 * with their sources. The model from the inherited _Model core is copied into MainModel.
 * PollMeterPeakValue is computed as ForcePollMeterPeakValue OR MainModel's
 * _TabButtonInput_IsChecked. Static setup first registers the property descriptors and their core
 * accessors; Part1Initialize then prepares each instance's cores and turns the bindings on. Each
 * binding keeps a dependency counter. When the counter reaches its threshold, the binding
 * subscribes to its sources' Coercing, Changing and Changed callbacks. When the counter falls back
 * below the threshold, it unsubscribes again.
 */
using System;
using System.Diagnostics;
using GALTAVIA;
using Brinenia.Framework;

namespace BeldaZa
{
	internal partial class IASInputDeviceInfo : InputDeviceInfo
	{
		#region Fields

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindablePropertyCore<MainModel>	MainModelPropertyCore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindablePropertyCore<String>	IntelApoInputEndpointPropertyCore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindablePropertyCore<Boolean>	ForcePollMeterPeakValuePropertyCore;

		#endregion

		#region Constructor

		/// <summary>
		/// Factory hook that gives the framework a fresh, uninitialized instance of this exact
		/// type.
		/// </summary>
		public override IPropertyOwner CreateInstance()
		{
			return new IASInputDeviceInfo();
		}

		#endregion

		#region Property MainModel

		/// <summary>
		/// Registered with a null default and XmlIgnore. The Reset branch of Binding0 writes this
		/// default back.
		/// </summary>
		public static BindableProperty<MainModel>	MainModelProperty = new(typeof(IASInputDeviceInfo), "MainModel", null, BindablePropertyFlags.XmlIgnore);
		/// <summary>
		/// There is no public setter. The value is written only through the core, mainly by
		/// Binding0 copying the inherited model.
		/// </summary>
		public MainModel						MainModel							=> MainModelPropertyCore.Value;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<MainModel>	_MainModel							=> ref MainModelPropertyCore;
		/// <summary>
		/// Each event accessor forwards the handler to the core, passing this owner and the static
		/// descriptor. Coercing, Changing, Changed and ListenerCountChanged go through the Inner
		/// core; Reset and Set go through the outer core.
		/// </summary>
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MainModelCoercing
		{
			add => MainModelPropertyCore.Inner.AddCoercing(this, MainModelProperty, value, null);
			remove => MainModelPropertyCore.Inner.RemoveCoercing(this, MainModelProperty, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MainModelChanging
		{
			add => MainModelPropertyCore.Inner.AddChanging(this, MainModelProperty, value, null, false);
			remove => MainModelPropertyCore.Inner.RemoveChanging(this, MainModelProperty, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MainModelChanged
		{
			add => MainModelPropertyCore.Inner.AddChanged(this, MainModelProperty, value, null);
			remove => MainModelPropertyCore.Inner.RemoveChanged(this, MainModelProperty, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MainModelReset
		{
			// The Reset and Set lists are the same ones used by the binding-tree callbacks
			// registered in Part1Initialize.
			add => MainModelPropertyCore.AddReset(this, value);
			remove => MainModelPropertyCore.RemoveReset(this, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MainModelSet
		{
			add => MainModelPropertyCore.AddSet(this, value);
			remove => MainModelPropertyCore.RemoveSet(this, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> MainModelListenerCountChanged
		{
			add => MainModelPropertyCore.Inner.AddListenerCountChanged(this, MainModelProperty, value);
			remove => MainModelPropertyCore.Inner.RemoveListenerCountChanged(this, MainModelProperty, value);
		}

		#endregion

		#region Property IntelApoInputEndpoint

		/// <summary>
		/// Registered with a null default and XmlIgnore. Neither binding in this type reads or
		/// writes this property.
		/// </summary>
		public static BindableProperty<String>	IntelApoInputEndpointProperty = new(typeof(IASInputDeviceInfo), "IntelApoInputEndpoint", null, BindablePropertyFlags.XmlIgnore);
		/// <summary>
		/// The setter goes through SetValue with this owner, so subscribers to the events below are
		/// notified of changes.
		/// </summary>
		public String						IntelApoInputEndpoint						{ get => IntelApoInputEndpointPropertyCore.Value; set => IntelApoInputEndpointPropertyCore.SetValue(this, value); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<String>	_IntelApoInputEndpoint							=> ref IntelApoInputEndpointPropertyCore;
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointCoercing
		{
			add => IntelApoInputEndpointPropertyCore.Inner.AddCoercing(this, IntelApoInputEndpointProperty, value, null);
			remove => IntelApoInputEndpointPropertyCore.Inner.RemoveCoercing(this, IntelApoInputEndpointProperty, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointChanging
		{
			add => IntelApoInputEndpointPropertyCore.Inner.AddChanging(this, IntelApoInputEndpointProperty, value, null, false);
			remove => IntelApoInputEndpointPropertyCore.Inner.RemoveChanging(this, IntelApoInputEndpointProperty, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointChanged
		{
			add => IntelApoInputEndpointPropertyCore.Inner.AddChanged(this, IntelApoInputEndpointProperty, value, null);
			remove => IntelApoInputEndpointPropertyCore.Inner.RemoveChanged(this, IntelApoInputEndpointProperty, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointReset
		{
			add => IntelApoInputEndpointPropertyCore.AddReset(this, value);
			remove => IntelApoInputEndpointPropertyCore.RemoveReset(this, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointSet
		{
			add => IntelApoInputEndpointPropertyCore.AddSet(this, value);
			remove => IntelApoInputEndpointPropertyCore.RemoveSet(this, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> IntelApoInputEndpointListenerCountChanged
		{
			add => IntelApoInputEndpointPropertyCore.Inner.AddListenerCountChanged(this, IntelApoInputEndpointProperty, value);
			remove => IntelApoInputEndpointPropertyCore.Inner.RemoveListenerCountChanged(this, IntelApoInputEndpointProperty, value);
		}

		#endregion

		#region Property ForcePollMeterPeakValue

		/// <summary>
		/// The registered default is false, but Part1Initialize overwrites it with true on every
		/// instance.
		/// </summary>
		public static BindableProperty<Boolean>	ForcePollMeterPeakValueProperty = new(typeof(IASInputDeviceInfo), "ForcePollMeterPeakValue", false, BindablePropertyFlags.XmlIgnore);
		public Boolean						ForcePollMeterPeakValue						{ get => ForcePollMeterPeakValuePropertyCore.Value; set => ForcePollMeterPeakValuePropertyCore.SetValue(this, value); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<Boolean>	_ForcePollMeterPeakValue							=> ref ForcePollMeterPeakValuePropertyCore;
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ForcePollMeterPeakValueCoercing
		{
			add => ForcePollMeterPeakValuePropertyCore.Inner.AddCoercing(this, ForcePollMeterPeakValueProperty, value, null);
			remove => ForcePollMeterPeakValuePropertyCore.Inner.RemoveCoercing(this, ForcePollMeterPeakValueProperty, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ForcePollMeterPeakValueChanging
		{
			add => ForcePollMeterPeakValuePropertyCore.Inner.AddChanging(this, ForcePollMeterPeakValueProperty, value, null, false);
			remove => ForcePollMeterPeakValuePropertyCore.Inner.RemoveChanging(this, ForcePollMeterPeakValueProperty, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ForcePollMeterPeakValueChanged
		{
			add => ForcePollMeterPeakValuePropertyCore.Inner.AddChanged(this, ForcePollMeterPeakValueProperty, value, null);
			remove => ForcePollMeterPeakValuePropertyCore.Inner.RemoveChanged(this, ForcePollMeterPeakValueProperty, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ForcePollMeterPeakValueReset
		{
			add => ForcePollMeterPeakValuePropertyCore.AddReset(this, value);
			remove => ForcePollMeterPeakValuePropertyCore.RemoveReset(this, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ForcePollMeterPeakValueSet
		{
			add => ForcePollMeterPeakValuePropertyCore.AddSet(this, value);
			remove => ForcePollMeterPeakValuePropertyCore.RemoveSet(this, value);
		}
		public event BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> ForcePollMeterPeakValueListenerCountChanged
		{
			add => ForcePollMeterPeakValuePropertyCore.Inner.AddListenerCountChanged(this, ForcePollMeterPeakValueProperty, value);
			remove => ForcePollMeterPeakValuePropertyCore.Inner.RemoveListenerCountChanged(this, ForcePollMeterPeakValueProperty, value);
		}

		#endregion

		#region Other Properties

		/// <summary>
		/// Runs once per type. It wires the descriptors to this class's fields and appends them to
		/// the type's property table, after the base type has added its own entries.
		/// </summary>
		protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
		{
			base.Part1StaticInitialize(TypeInfo);

			// GetCore and GetInnerCore cast the owner to this type and return a reference into its
			// core field. If the owner is any other type, the cast throws InvalidCastException.
			MainModelProperty.GetCore				= (m, p) => ref ((IASInputDeviceInfo)m).MainModelPropertyCore;
			MainModelProperty.GetInnerCore			= (m, p) => ref ((IASInputDeviceInfo)m).MainModelPropertyCore.Inner;
			// Equality is plain ==. For MainModel this is reference equality unless the type
			// defines its own operator; for the string property it compares contents.
			MainModelProperty.Equals				= (a, b) => a == b;
			MainModelProperty.Equals2				= (a, b) => a == b;
			IntelApoInputEndpointProperty.GetCore	= (m, p) => ref ((IASInputDeviceInfo)m).IntelApoInputEndpointPropertyCore;
			IntelApoInputEndpointProperty.GetInnerCore	= (m, p) => ref ((IASInputDeviceInfo)m).IntelApoInputEndpointPropertyCore.Inner;
			IntelApoInputEndpointProperty.Equals	= (a, b) => a == b;
			IntelApoInputEndpointProperty.Equals2	= (a, b) => a == b;
			ForcePollMeterPeakValueProperty.GetCore	= (m, p) => ref ((IASInputDeviceInfo)m).ForcePollMeterPeakValuePropertyCore;
			ForcePollMeterPeakValueProperty.GetInnerCore	= (m, p) => ref ((IASInputDeviceInfo)m).ForcePollMeterPeakValuePropertyCore.Inner;
			ForcePollMeterPeakValueProperty.Equals	= (a, b) => a == b;
			ForcePollMeterPeakValueProperty.Equals2	= (a, b) => a == b;

			// Grows the list to exactly Count + 3 when needed, so the three adds below cause at
			// most one reallocation.
			if (TypeInfo.Properties.Capacity < TypeInfo.Properties.Count + 3)
			{
				TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 3;
			}
			TypeInfo.Properties.Add(MainModelProperty);
			TypeInfo.Properties.Add(IntelApoInputEndpointProperty);
			TypeInfo.Properties.Add(ForcePollMeterPeakValueProperty);
			// Rebuilds the name map over every property, base entries included. If two entries
			// share a name, the one added later wins.
			foreach (var Property in TypeInfo.Properties)
			{
				TypeInfo.PropertyByName[Property.Name] = Property;
			}
		}
	
		/// <summary>
		/// Shadows the base pool's FindCallback and Add with overloads whose handler type is
		/// narrowed to this class. Both forward unchanged to the base methods.
		/// </summary>
		protected class _PropertyHandlerPool_<TOwner> : InputDeviceInfo._PropertyHandlerPool_<TOwner>, _IPropertyHandlerPool_ where TOwner : IASInputDeviceInfo {
			public new int	FindCallback(ref CallbackList Handlers, BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> Handler, Object Parameter)	=> base.FindCallback(ref Handlers, Handler, Parameter);
			public new int	Add(ref CallbackList Handlers, BindableHandler<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> Handler, Object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)	=> base.Add(ref Handlers, Handler, Parameter, AddPosition);
		}
		protected _IPropertyHandlerPool_	PropertyHandlerPool;
		/// <summary>
		/// Stores the pool before passing it to the base. The base then initializes with the same
		/// object this class keeps.
		/// </summary>
		protected void InitializeHandlerPool(_IPropertyHandlerPool_ PropertyHandlerPool)
		{
			this.PropertyHandlerPool = PropertyHandlerPool;

			base.InitializeHandlerPool(PropertyHandlerPool);
		}
		protected override void InitializeHandlerPool()
		{
			// Creates a pool whose Owner is this instance and routes it through the overload
			// above.
			InitializeHandlerPool(new _PropertyHandlerPool_<IASInputDeviceInfo>{Owner = this});
		}
	
		/// <summary>
		/// The order matters here. The cores must be initialized before base.Part1Initialize and
		/// before any binding touches them. ForcePollMeterPeakValue is set before Binding1 can
		/// subscribe, so its first calculation sees true.
		/// </summary>
		protected override void Part1Initialize()
		{
			MainModelPropertyCore.Initialize(MainModelProperty);
			IntelApoInputEndpointPropertyCore.Initialize(IntelApoInputEndpointProperty);
			ForcePollMeterPeakValuePropertyCore.Initialize(ForcePollMeterPeakValueProperty);

			base.Part1Initialize();

			_ForcePollMeterPeakValue.SetValue(this, true);
			
			// The MainModel Reset and Set callbacks are registered before the counters move. If
			// Binding0 sets MainModel below, the Set callback already sees it.
			IASInputDeviceInfo_BindingTree1_Reset_CallbackHandle = _MainModel.AddReset(this, _IASInputDeviceInfo_BindingTree1_Reset, this, CallbackAddPosition.Last);
			IASInputDeviceInfo_BindingTree1_Set_CallbackHandle = _MainModel.AddSet(this, _IASInputDeviceInfo_BindingTree1_Set, this, CallbackAddPosition.Last);
			// Binding0's threshold is 2, so this pair activates it at once: 0→1 does nothing, and
			// 1→2 subscribes to _Model and computes MainModel.
			IASInputDeviceInfo_Binding0_IncrementDependencyCounter();
			IASInputDeviceInfo_Binding0_IncrementDependencyCounter();
			// Binding1's threshold is 3. These two increments reach only 2 on their own; the third
			// comes from the MainModel Set callback. Listening to MainModel's
			// _TabButtonInput_IsChecked is therefore tied to MainModel having been set.
			IASInputDeviceInfo_Binding1_IncrementDependencyCounter();
			IASInputDeviceInfo_Binding1_IncrementDependencyCounter();
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_BindingTree1_Reset	= IASInputDeviceInfo_BindingTree1_Reset;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_BindingTree1_Set	= IASInputDeviceInfo_BindingTree1_Set;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_BindingTree1_Reset_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_BindingTree1_Set_CallbackHandle;
		/// <summary>
		/// A Reset of MainModel takes one count from Binding1. Going from 3 to 2 detaches it from
		/// ForcePollMeterPeakValue and from MainModel's checked flag.
		/// </summary>
		static void IASInputDeviceInfo_BindingTree1_Reset(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)	=> ((IASInputDeviceInfo)Parameter).IASInputDeviceInfo_Binding1_DecrementDependencyCounter();
		/// <summary>
		/// A Set of MainModel adds one count to Binding1. Going from 2 to 3 re-attaches it and
		/// recomputes PollMeterPeakValue. The Parameter argument carries the instance, so these
		/// static handlers can reach it.
		/// </summary>
		static void IASInputDeviceInfo_BindingTree1_Set(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)	=> ((IASInputDeviceInfo)Parameter).IASInputDeviceInfo_Binding1_IncrementDependencyCounter();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding0_DependencyCounter;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_Binding0_Parameter0_Coercing	= IASInputDeviceInfo_Binding0_Parameter0_Coercing;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding0_Parameter0_Coercing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_Binding0_Parameter0_Changing	= IASInputDeviceInfo_Binding0_Parameter0_Changing;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding0_Parameter0_Changing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_Binding0_Parameter0_Changed	= IASInputDeviceInfo_Binding0_Parameter0_Changed;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding0_Parameter0_Changed_CallbackHandle;
		/// <summary>
		/// The comparison reads the value before decrementing. Teardown therefore happens only on
		/// the step from 2 to 1, not on lower steps.
		/// </summary>
		void IASInputDeviceInfo_Binding0_DecrementDependencyCounter()
		{
			if (IASInputDeviceInfo_Binding0_DependencyCounter-- == 2)
			{
				#region Stop Listening to Model
			
				var This = this;
				// The callbacks are removed with the same delegate, handle and parameter used to
				// add them, then the handles are cleared.
				This._Model.RemoveCoercing(This, _IASInputDeviceInfo_Binding0_Parameter0_Coercing, IASInputDeviceInfo_Binding0_Parameter0_Coercing_CallbackHandle, this);
				IASInputDeviceInfo_Binding0_Parameter0_Coercing_CallbackHandle = 0;
				This._Model.RemoveChanging(This, _IASInputDeviceInfo_Binding0_Parameter0_Changing, IASInputDeviceInfo_Binding0_Parameter0_Changing_CallbackHandle, this);
				IASInputDeviceInfo_Binding0_Parameter0_Changing_CallbackHandle = 0;
				This._Model.RemoveChanged(This, _IASInputDeviceInfo_Binding0_Parameter0_Changed, IASInputDeviceInfo_Binding0_Parameter0_Changed_CallbackHandle, this);
				IASInputDeviceInfo_Binding0_Parameter0_Changed_CallbackHandle = 0;

				#endregion

				#region Reset Binding
			
				var _MainModel = this;
				// The core restores its registered default, null, only when it reports a reference
				// type. Otherwise MainModel keeps its last value.
				if (_MainModel._MainModel.IsReferenceType)
				{
					_MainModel._MainModel.SetValue(_MainModel, _MainModel._MainModel.DefaultValue);
				}
			
				#endregion
			}
		}
		void IASInputDeviceInfo_Binding0_IncrementDependencyCounter()
		{
			// Pre-increment: subscription and the first computation happen only on the step from 1
			// to 2. Further increments past 2 do nothing.
			if (++IASInputDeviceInfo_Binding0_DependencyCounter == 2)
			{
				#region Start Listening to Model
			
				var This = this;
				// All three callbacks are added last, so they run after any handlers already on
				// _Model.
				IASInputDeviceInfo_Binding0_Parameter0_Coercing_CallbackHandle = This._Model.AddCoercing(This, _IASInputDeviceInfo_Binding0_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				IASInputDeviceInfo_Binding0_Parameter0_Changing_CallbackHandle = This._Model.AddChanging(This, _IASInputDeviceInfo_Binding0_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				IASInputDeviceInfo_Binding0_Parameter0_Changed_CallbackHandle = This._Model.AddChanged(This, _IASInputDeviceInfo_Binding0_Parameter0_Changed, this, false, CallbackAddPosition.Last);

				#endregion

				#region Binding Expression : MainModel

				var _MainModel = this;
			
				// Runs the same three steps the callbacks perform on a change: compute the pending
				// value, then BeforeApplyNewValue, then ApplyNewValue. This brings MainModel in
				// line with the model as soon as the binding starts.
				IASInputDeviceInfo_Binding0_Calculate();
				_MainModel._MainModel.BeforeApplyNewValue(_MainModel);
				_MainModel._MainModel.ApplyNewValue(_MainModel);
			
				#endregion
			}
		}
		void IASInputDeviceInfo_Binding0_Calculate()
		{
			#region Binding Expression : MainModel

			var _MainModel = this;
			// Reads the pending NewValue, so during a coercion it sees the incoming model rather
			// than the current one. A null model yields null; an object of another type throws
			// InvalidCastException.
			_MainModel._MainModel.SetNewValue(_MainModel, (MainModel)(Object)_Model.NewValue);
			
			#endregion
		}
		/// <summary>
		/// The three handlers mirror _Model's phases onto MainModel. Coercing recomputes the
		/// pending value, Changing calls BeforeApplyNewValue, and Changed calls ApplyNewValue.
		/// </summary>
		static void IASInputDeviceInfo_Binding0_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((IASInputDeviceInfo)Parameter).IASInputDeviceInfo_Binding0_Calculate();
		}
		static void IASInputDeviceInfo_Binding0_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			var data = (IASInputDeviceInfo)Parameter;
			
			#region Binding Expression : MainModel
			
			var _MainModel = data;
			_MainModel._MainModel.BeforeApplyNewValue(_MainModel);
			
			#endregion
		}
		static void IASInputDeviceInfo_Binding0_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			var data = (IASInputDeviceInfo)Parameter;
			
			#region Binding Expression : MainModel
			
			var _MainModel = data;
			_MainModel._MainModel.ApplyNewValue(_MainModel);
			
			#endregion
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding1_DependencyCounter;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_Binding1_Parameter1_Coercing	= IASInputDeviceInfo_Binding1_Parameter1_Coercing;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding1_Parameter1_Coercing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_Binding1_Parameter1_Changing	= IASInputDeviceInfo_Binding1_Parameter1_Changing;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding1_Parameter1_Changing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_Binding1_Parameter1_Changed	= IASInputDeviceInfo_Binding1_Parameter1_Changed;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding1_Parameter1_Changed_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_Binding1_Parameter2_Coercing	= IASInputDeviceInfo_Binding1_Parameter2_Coercing;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding1_Parameter2_Coercing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_Binding1_Parameter2_Changing	= IASInputDeviceInfo_Binding1_Parameter2_Changing;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding1_Parameter2_Changing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>	_IASInputDeviceInfo_Binding1_Parameter2_Changed	= IASInputDeviceInfo_Binding1_Parameter2_Changed;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32						IASInputDeviceInfo_Binding1_Parameter2_Changed_CallbackHandle;
		/// <summary>
		/// Teardown happens only on the step from 3 to 2, as the check reads the count before the
		/// decrement.
		/// </summary>
		void IASInputDeviceInfo_Binding1_DecrementDependencyCounter()
		{
			if (IASInputDeviceInfo_Binding1_DependencyCounter-- == 3)
			{
				#region Stop Listening to ForcePollMeterPeakValue
			
				var This = this;
				This._ForcePollMeterPeakValue.RemoveCoercing(This, _IASInputDeviceInfo_Binding1_Parameter1_Coercing, IASInputDeviceInfo_Binding1_Parameter1_Coercing_CallbackHandle, this);
				IASInputDeviceInfo_Binding1_Parameter1_Coercing_CallbackHandle = 0;
				This._ForcePollMeterPeakValue.RemoveChanging(This, _IASInputDeviceInfo_Binding1_Parameter1_Changing, IASInputDeviceInfo_Binding1_Parameter1_Changing_CallbackHandle, this);
				IASInputDeviceInfo_Binding1_Parameter1_Changing_CallbackHandle = 0;
				This._ForcePollMeterPeakValue.RemoveChanged(This, _IASInputDeviceInfo_Binding1_Parameter1_Changed, IASInputDeviceInfo_Binding1_Parameter1_Changed_CallbackHandle, this);
				IASInputDeviceInfo_Binding1_Parameter1_Changed_CallbackHandle = 0;

				#endregion

				#region Stop Listening to MainModel._TabButtonInput_IsChecked
			
				// Unsubscribes from whatever object MainModel currently returns. This is the same
				// object only if MainModel has not changed since subscribing.
				var _MainModel = this.MainModel;
				_MainModel._TabButtonInput_IsChecked.RemoveCoercing(_MainModel, _IASInputDeviceInfo_Binding1_Parameter2_Coercing, IASInputDeviceInfo_Binding1_Parameter2_Coercing_CallbackHandle, this);
				IASInputDeviceInfo_Binding1_Parameter2_Coercing_CallbackHandle = 0;
				_MainModel._TabButtonInput_IsChecked.RemoveChanging(_MainModel, _IASInputDeviceInfo_Binding1_Parameter2_Changing, IASInputDeviceInfo_Binding1_Parameter2_Changing_CallbackHandle, this);
				IASInputDeviceInfo_Binding1_Parameter2_Changing_CallbackHandle = 0;
				_MainModel._TabButtonInput_IsChecked.RemoveChanged(_MainModel, _IASInputDeviceInfo_Binding1_Parameter2_Changed, IASInputDeviceInfo_Binding1_Parameter2_Changed_CallbackHandle, this);
				IASInputDeviceInfo_Binding1_Parameter2_Changed_CallbackHandle = 0;

				#endregion

				#region Reset Binding
			
				var _PollMeterPeakValue = this;
				// PollMeterPeakValue is an inherited core. It returns to its default only when
				// that core reports a reference type.
				if (_PollMeterPeakValue._PollMeterPeakValue.IsReferenceType)
				{
					_PollMeterPeakValue._PollMeterPeakValue.SetValue(_PollMeterPeakValue, _PollMeterPeakValue._PollMeterPeakValue.DefaultValue);
				}
			
				#endregion
			}
		}
		void IASInputDeviceInfo_Binding1_IncrementDependencyCounter()
		{
			// Activation happens only on the step from 2 to 3. First it subscribes to both
			// sources, then it computes and applies PollMeterPeakValue once.
			if (++IASInputDeviceInfo_Binding1_DependencyCounter == 3)
			{
				#region Start Listening to ForcePollMeterPeakValue
			
				var This = this;
				IASInputDeviceInfo_Binding1_Parameter1_Coercing_CallbackHandle = This._ForcePollMeterPeakValue.AddCoercing(This, _IASInputDeviceInfo_Binding1_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				IASInputDeviceInfo_Binding1_Parameter1_Changing_CallbackHandle = This._ForcePollMeterPeakValue.AddChanging(This, _IASInputDeviceInfo_Binding1_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				IASInputDeviceInfo_Binding1_Parameter1_Changed_CallbackHandle = This._ForcePollMeterPeakValue.AddChanged(This, _IASInputDeviceInfo_Binding1_Parameter1_Changed, this, false, CallbackAddPosition.Last);

				#endregion

				#region Start Listening to MainModel._TabButtonInput_IsChecked
			
				// Reads MainModel when subscribing. Each later change of MainModel goes through
				// Reset and Set, which tear down and re-add these callbacks.
				var _MainModel = this.MainModel;
				IASInputDeviceInfo_Binding1_Parameter2_Coercing_CallbackHandle = _MainModel._TabButtonInput_IsChecked.AddCoercing(_MainModel, _IASInputDeviceInfo_Binding1_Parameter2_Coercing, this, false, CallbackAddPosition.Last);
				IASInputDeviceInfo_Binding1_Parameter2_Changing_CallbackHandle = _MainModel._TabButtonInput_IsChecked.AddChanging(_MainModel, _IASInputDeviceInfo_Binding1_Parameter2_Changing, this, false, CallbackAddPosition.Last);
				IASInputDeviceInfo_Binding1_Parameter2_Changed_CallbackHandle = _MainModel._TabButtonInput_IsChecked.AddChanged(_MainModel, _IASInputDeviceInfo_Binding1_Parameter2_Changed, this, false, CallbackAddPosition.Last);

				#endregion

				#region Binding Expression : PollMeterPeakValue

				var _PollMeterPeakValue = this;
			
				// Applies an initial value immediately, using the same sequence as a source
				// change.
				IASInputDeviceInfo_Binding1_Calculate();
				_PollMeterPeakValue._PollMeterPeakValue.BeforeApplyNewValue(_PollMeterPeakValue);
				_PollMeterPeakValue._PollMeterPeakValue.ApplyNewValue(_PollMeterPeakValue);
			
				#endregion
			}
		}
		void IASInputDeviceInfo_Binding1_Calculate()
		{
			#region Binding Expression : PollMeterPeakValue

			var _PollMeterPeakValue = this;
			// Both operands are pending NewValues, so a coercion of either source sees the
			// incoming value. For example, Force true gives true whatever the tab flag is; Force
			// false with the flag true gives true; both false gives false.
			_PollMeterPeakValue._PollMeterPeakValue.SetNewValue(_PollMeterPeakValue, _ForcePollMeterPeakValue.NewValue || MainModel._TabButtonInput_IsChecked.NewValue);
			
			#endregion
		}
		/// <summary>
		/// Parameter1 handlers track ForcePollMeterPeakValue and follow its three phases:
		/// recompute, BeforeApplyNewValue, ApplyNewValue.
		/// </summary>
		static void IASInputDeviceInfo_Binding1_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((IASInputDeviceInfo)Parameter).IASInputDeviceInfo_Binding1_Calculate();
		}
		static void IASInputDeviceInfo_Binding1_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			var data = (IASInputDeviceInfo)Parameter;
			
			#region Binding Expression : PollMeterPeakValue
			
			var _PollMeterPeakValue = data;
			_PollMeterPeakValue._PollMeterPeakValue.BeforeApplyNewValue(_PollMeterPeakValue);
			
			#endregion
		}
		static void IASInputDeviceInfo_Binding1_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			var data = (IASInputDeviceInfo)Parameter;
			
			#region Binding Expression : PollMeterPeakValue
			
			var _PollMeterPeakValue = data;
			_PollMeterPeakValue._PollMeterPeakValue.ApplyNewValue(_PollMeterPeakValue);
			
			#endregion
		}
		/// <summary>
		/// Parameter2 handlers track MainModel's _TabButtonInput_IsChecked, following the same
		/// three phases.
		/// </summary>
		static void IASInputDeviceInfo_Binding1_Parameter2_Coercing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			((IASInputDeviceInfo)Parameter).IASInputDeviceInfo_Binding1_Calculate();
		}
		static void IASInputDeviceInfo_Binding1_Parameter2_Changing(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			var data = (IASInputDeviceInfo)Parameter;
			
			#region Binding Expression : PollMeterPeakValue
			
			var _PollMeterPeakValue = data;
			_PollMeterPeakValue._PollMeterPeakValue.BeforeApplyNewValue(_PollMeterPeakValue);
			
			#endregion
		}
		static void IASInputDeviceInfo_Binding1_Parameter2_Changed(IPropertyOwner Owner, IBindableProperty Property, Object Parameter, PropertyHandlerCallReason CallReason)
		{
			var data = (IASInputDeviceInfo)Parameter;
			
			#region Binding Expression : PollMeterPeakValue
			
			var _PollMeterPeakValue = data;
			_PollMeterPeakValue._PollMeterPeakValue.ApplyNewValue(_PollMeterPeakValue);
			
			#endregion
		}

		#endregion

		#region Constructor

		/// <summary>
		/// The constructor does no work. Cores and bindings are prepared in Part1Initialize
		/// instead.
		/// </summary>
		public			IASInputDeviceInfo()
		{
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Only the base cleanup runs. Nothing here removes the binding callbacks or resets the
		/// counters.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
		}

		#endregion
	}
}
