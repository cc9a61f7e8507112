/*
 * Extends the output device info type with two bindable properties, a read-only MainModel
 * reference and a ForcePollMeterPeakValue flag, and keeps two computed bindings in step with them.
 * Binding2 copies the value of _Model into MainModel. Binding3 sets PollMeterPeakValue to
 * ForcePollMeterPeakValue OR the TabButtonEQ_IsChecked of MainModel. Part1StaticInitialize
 * registers both properties in the type info, and Part1Initialize sets up each instance's cores,
 * seeds the flag and raises the bindings' dependency counters. A binding subscribes to its sources
 * once its counter reaches its threshold and unsubscribes when the counter falls back below it;
 * MainModel's Set and Reset callbacks move Binding3's counter.
 */
using System;
using System.Diagnostics;

using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa {
    internal partial class IASOutputDeviceInfo : GALTAVIA.OutputDeviceInfo {
        /// <summary>
        /// Lets framework code that holds only an IPropertyOwner produce a new object of this exact
        /// type; the new object has run only the empty constructor, and its cores are set up later
        /// in Part1Initialize.
        /// </summary>
        public override IPropertyOwner CreateInstance() {
            return new IASOutputDeviceInfo();
        }
     
    
    
/// <summary>
/// Backing storage for MainModel; the shared descriptor reaches this field by reference through the
/// GetCore delegate assigned in Part1StaticInitialize.
/// </summary>
[System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]
private Brinenia.Framework.BindablePropertyCore<@MainModel> MainModelPropertyCore;
        /// <summary>
        /// Type-wide descriptor for MainModel with a null default and the XmlIgnore flag;
        /// Part1StaticInitialize appends it to TypeInfo.Properties.
        /// </summary>
        public static Brinenia.Framework.BindableProperty<@MainModel> MainModelProperty = new Brinenia.Framework.BindableProperty<@MainModel>( typeof(@IASOutputDeviceInfo), "MainModel", null, Brinenia.Framework.BindablePropertyFlags.XmlIgnore );
/// <summary>
/// Has no public setter: the value arrives through Binding2, which stages and applies _Model's new
/// value on this core, and Binding2's teardown sets it back to its default.
/// </summary>
public @MainModel MainModel { [System.Diagnostics.DebuggerHidden] get { return MainModelPropertyCore.Value; } }

/// <summary>
/// None of these MainModel events stores delegates in this class; each add and remove forwards the
/// handler to the property core, which keeps the callback list. Coercing, Changing, Changed and
/// ListenerCountChanged go through the core's Inner part and pass the MainModelProperty descriptor,
/// while Reset and Set are registered on the core itself. Every add places the handler last.
/// </summary>
public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> @MainModelCoercing
{
	[System.Diagnostics.DebuggerHidden]
	add {
		MainModelPropertyCore.Inner.AddCoercing<@IASOutputDeviceInfo>( this, @MainModelProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last );
	}
	[System.Diagnostics.DebuggerHidden]
	remove
	{
		MainModelPropertyCore.Inner.RemoveCoercing<@IASOutputDeviceInfo>( this, @MainModelProperty, value, null, false );
	}
}
public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> @MainModelChanging
{
	[System.Diagnostics.DebuggerHidden]
	add {
		MainModelPropertyCore.Inner.AddChanging<@IASOutputDeviceInfo>( this, @MainModelProperty, value, null, false, Brinenia.Framework.CallbackAddPosition.Last );
	}
	[System.Diagnostics.DebuggerHidden]
	remove
	{
		MainModelPropertyCore.Inner.RemoveChanging<@IASOutputDeviceInfo>( this, @MainModelProperty, value, null, true );
	}
}
public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> @MainModelChanged
{
	[System.Diagnostics.DebuggerHidden]
	add {
		MainModelPropertyCore.Inner.AddChanged<@IASOutputDeviceInfo>( this, @MainModelProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last );
	}
	[System.Diagnostics.DebuggerHidden]
	remove
	{
		MainModelPropertyCore.Inner.RemoveChanged<@IASOutputDeviceInfo>( this, @MainModelProperty, value, null, false );
	}
}
public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> @MainModelReset
{
	[System.Diagnostics.DebuggerHidden]
	add {
		// This class also hooks Reset and Set on this core in Part1Initialize, so the handlers
		// added here run alongside Binding3's counter callbacks.
		MainModelPropertyCore.AddReset<@IASOutputDeviceInfo>( this, value, null, Brinenia.Framework.CallbackAddPosition.Last );
	}
	[System.Diagnostics.DebuggerHidden]
	remove
	{
		MainModelPropertyCore.RemoveReset<@IASOutputDeviceInfo>( this, value, null );
	}
}
public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> @MainModelSet
{
	[System.Diagnostics.DebuggerHidden]
	add {
		MainModelPropertyCore.AddSet<@IASOutputDeviceInfo>( this, value, null, Brinenia.Framework.CallbackAddPosition.Last );
	}
	[System.Diagnostics.DebuggerHidden]
	remove
	{
		MainModelPropertyCore.RemoveSet<@IASOutputDeviceInfo>( this, value, null );
	}
}
public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> @MainModelListenerCountChanged
{
	[System.Diagnostics.DebuggerHidden]
	add {
		MainModelPropertyCore.Inner.AddListenerCountChanged<@IASOutputDeviceInfo>( this, @MainModelProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last );
	}
	[System.Diagnostics.DebuggerHidden]
	remove
	{
		MainModelPropertyCore.Inner.RemoveListenerCountChanged<@IASOutputDeviceInfo>( this, @MainModelProperty, value, null, false );
	}
}
/// <summary>
/// Returns the MainModel core by reference, so binding code that calls AddSet, SetValue or
/// ApplyNewValue through it acts on the stored field itself.
/// </summary>
[System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]
public ref Brinenia.Framework.BindablePropertyCore<@MainModel> _MainModel { get { return ref MainModelPropertyCore; } }
   
[System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]
private Brinenia.Framework.BindablePropertyCore<bool> ForcePollMeterPeakValuePropertyCore;
/// <summary>
/// Type-wide descriptor for the flag with a default of false and the XmlIgnore flag;
/// Part1Initialize nonetheless sets it to true on each instance it initializes.
/// </summary>
public static Brinenia.Framework.BindableProperty<bool> ForcePollMeterPeakValueProperty = new Brinenia.Framework.BindableProperty<bool>( typeof( IASOutputDeviceInfo ), "ForcePollMeterPeakValue", false, Brinenia.Framework.BindablePropertyFlags.XmlIgnore );
/// <summary>
/// Unlike MainModel this property has a public setter; the value goes through SetValue, and once
/// Binding3 is active the Coercing, Changing and Changed callbacks it registered carry the change
/// on to PollMeterPeakValue.
/// </summary>
public bool ForcePollMeterPeakValue { [System.Diagnostics.DebuggerHidden] get { return ForcePollMeterPeakValuePropertyCore.Value; } [System.Diagnostics.DebuggerHidden] set { ForcePollMeterPeakValuePropertyCore.SetValue( this, value ); } }

        /// <summary>
        /// These events forward to the flag's core in the same pattern as the MainModel events:
        /// Inner registration with the descriptor for coercion, change and listener-count
        /// callbacks, the outer core for Reset and Set, each handler added last.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> ForcePollMeterPeakValueCoercing
        {
            [System.Diagnostics.DebuggerHidden]
            add {
                ForcePollMeterPeakValuePropertyCore.Inner.AddCoercing<@IASOutputDeviceInfo>(this, @ForcePollMeterPeakValueProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                ForcePollMeterPeakValuePropertyCore.Inner.RemoveCoercing<@IASOutputDeviceInfo>(this, @ForcePollMeterPeakValueProperty, value, null, false);
            }
        }
        public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> ForcePollMeterPeakValueChanging
        {
            [System.Diagnostics.DebuggerHidden]
            add {
                ForcePollMeterPeakValuePropertyCore.Inner.AddChanging<@IASOutputDeviceInfo>(this, @ForcePollMeterPeakValueProperty, value, null, false, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                ForcePollMeterPeakValuePropertyCore.Inner.RemoveChanging<@IASOutputDeviceInfo>(this, @ForcePollMeterPeakValueProperty, value, null, true);
            }
        }
        public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> ForcePollMeterPeakValueChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add {
                ForcePollMeterPeakValuePropertyCore.Inner.AddChanged<@IASOutputDeviceInfo>(this, @ForcePollMeterPeakValueProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                ForcePollMeterPeakValuePropertyCore.Inner.RemoveChanged<@IASOutputDeviceInfo>(this, @ForcePollMeterPeakValueProperty, value, null, false);
            }
        }
        public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> ForcePollMeterPeakValueReset
        {
            [System.Diagnostics.DebuggerHidden]
            add {
                ForcePollMeterPeakValuePropertyCore.AddReset<@IASOutputDeviceInfo>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                ForcePollMeterPeakValuePropertyCore.RemoveReset<@IASOutputDeviceInfo>(this, value, null);
            }
        }
        public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> ForcePollMeterPeakValueSet
        {
            [System.Diagnostics.DebuggerHidden]
            add {
                ForcePollMeterPeakValuePropertyCore.AddSet<@IASOutputDeviceInfo>(this, value, null, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                ForcePollMeterPeakValuePropertyCore.RemoveSet<@IASOutputDeviceInfo>(this, value, null);
            }
        }
        public event Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> ForcePollMeterPeakValueListenerCountChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add {
                ForcePollMeterPeakValuePropertyCore.Inner.AddListenerCountChanged<@IASOutputDeviceInfo>(this, @ForcePollMeterPeakValueProperty, value, null, true, Brinenia.Framework.CallbackAddPosition.Last);
            }
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                ForcePollMeterPeakValuePropertyCore.Inner.RemoveListenerCountChanged<@IASOutputDeviceInfo>(this, @ForcePollMeterPeakValueProperty, value, null, false);
            }
        }
        /// <summary>
        /// By-reference access to the flag's core, used by Binding3 and Part1Initialize to register
        /// callbacks and set the value on the field directly.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]
        public ref Brinenia.Framework.BindablePropertyCore<bool> _ForcePollMeterPeakValue { get { return ref ForcePollMeterPeakValuePropertyCore; } }



        /// <summary>
        /// Wires each type-wide descriptor to this class's fields and registers both properties in
        /// the type info. The base runs first, so inherited properties are already in
        /// TypeInfo.Properties before these two are appended.
        /// </summary>
        protected override void Part1StaticInitialize(Brinenia.Framework.PropertyOwnerBaseTypeInfo TypeInfo)
        {base.Part1StaticInitialize((Brinenia.Framework.PropertyOwnerBaseTypeInfo) TypeInfo);
      // GetCore and GetInnerCore cast the owner to this class and return refs to its fields,
      // letting generic framework code reach one instance's storage through the shared descriptor;
      // an owner of another type makes the cast throw.
      MainModelProperty.@GetCore = delegate(Brinenia.Framework.IPropertyOwner m, Brinenia.Framework.IBindableProperty p) { return ref ((@IASOutputDeviceInfo)m).MainModelPropertyCore; };
      MainModelProperty.@GetInnerCore = delegate(Brinenia.Framework.IPropertyOwner m, Brinenia.Framework.IBindableProperty p) { return ref ((@IASOutputDeviceInfo)m).MainModelPropertyCore.Inner; };
      // MainModel equality compares references only, casting both sides to object so any == or
      // Equals defined on MainModel is bypassed; two distinct models always count as different,
      // and null equals null.
      MainModelProperty.@Equals = delegate(@MainModel a, @MainModel b) { return (object)a==(object)b; };
      MainModelProperty.@Equals2 = MainModelProperty.@Equals;
      ForcePollMeterPeakValueProperty.@GetCore = delegate(Brinenia.Framework.IPropertyOwner m, Brinenia.Framework.IBindableProperty p) { return ref ((@IASOutputDeviceInfo)m).ForcePollMeterPeakValuePropertyCore; };
      ForcePollMeterPeakValueProperty.@GetInnerCore = delegate(Brinenia.Framework.IPropertyOwner m, Brinenia.Framework.IBindableProperty p) { return ref ((@IASOutputDeviceInfo)m).ForcePollMeterPeakValuePropertyCore.Inner; };
      // The flag uses plain bool equality; for both properties Equals2 is given the same delegate
      // as Equals.
      ForcePollMeterPeakValueProperty.@Equals = delegate(bool a, bool b) { return a==b; };
      ForcePollMeterPeakValueProperty.@Equals2 = ForcePollMeterPeakValueProperty.@Equals;
      // Raises the capacity once so the two Add calls below need no separate growth; for example
      // with 5 inherited properties and capacity 5 it becomes 7.
      if( TypeInfo.Properties.Capacity<TypeInfo.Properties.Count+2 ) {
        TypeInfo.Properties.Capacity = TypeInfo.Properties.Count+2;
      }
      TypeInfo.Properties.Add( MainModelProperty );
      TypeInfo.Properties.Add( ForcePollMeterPeakValueProperty );
      // Rebuilds the name lookup over every registered property, inherited ones included; the
      // indexer assignment overwrites instead of throwing, so if two properties share a name the
      // later one in the list wins.
      foreach( Brinenia.Framework.IBindableProperty Property in TypeInfo.Properties ) {
        TypeInfo.PropertyByName[Property.Name] = Property;
      }
      }
    
		/// <summary>
		/// Handler pool specialized for this class: it adds FindCallback and Add overloads whose
		/// handler type names IASOutputDeviceInfo as the owner, forwards them to the base pool, and
		/// implements this class's _IPropertyHandlerPool_. The TOwner constraint limits it to this
		/// class and its subclasses.
		/// </summary>
		protected class _PropertyHandlerPool_<TOwner> : GALTAVIA.OutputDeviceInfo._PropertyHandlerPool_<TOwner>, @IASOutputDeviceInfo._IPropertyHandlerPool_  where TOwner: @IASOutputDeviceInfo
		{
/// <summary>
/// Returns whatever the base lookup returns for this handler and parameter pair.
/// </summary>
public int FindCallback( ref Brinenia.Framework.CallbackList Handlers, Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> Handler, object Parameter)
        {
            return base.FindCallback(ref Handlers, Handler, Parameter);
        }
/// <summary>
/// AddPosition defaults to Last, the same position every event accessor in this class uses.
/// </summary>
public int Add( ref Brinenia.Framework.CallbackList Handlers, Brinenia.Framework.BindableHandler<@IASOutputDeviceInfo, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> Handler, object Parameter, Brinenia.Framework.CallbackAddPosition AddPosition = Brinenia.Framework.CallbackAddPosition.Last)
        {
            return base.Add(ref Handlers, Handler, Parameter, AddPosition);
        }


		}
		/// <summary>
		/// Typed reference to the same pool object the base class receives, so this class and its
		/// base work with one pool.
		/// </summary>
		protected _IPropertyHandlerPool_ PropertyHandlerPool;
		/// <summary>
		/// Stores the pool here first, then hands the same object to the base class cast to the
		/// base pool interface; that explicit cast throws at run time if the object does not also
		/// implement the base interface.
		/// </summary>
		protected void InitializeHandlerPool(_IPropertyHandlerPool_ PropertyHandlerPool)
		{
			this.PropertyHandlerPool = PropertyHandlerPool;
			base.InitializeHandlerPool((GALTAVIA.OutputDeviceInfo._IPropertyHandlerPool_)PropertyHandlerPool);
		}
		
        /// <summary>
        /// Replaces the parameterless hook: builds a pool specialized for this class with Owner set
        /// to this instance and routes it through the typed overload above.
        /// </summary>
        protected override void InitializeHandlerPool()
        {
            InitializeHandlerPool((_IPropertyHandlerPool_)new  _PropertyHandlerPool_<@IASOutputDeviceInfo>
            { 
                @Owner = this
            });
        }
    
    
		/// <summary>
		/// Handles returned by the Add calls are kept per instance so the matching Remove calls can
		/// name the exact registration, and each is zeroed after removal. The handler delegates are
		/// static and shared by all instances; each registration passes the instance as the
		/// callback parameter, which the static handlers cast back.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_BindingTree3_Reset_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_BindingTree3_Reset = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_BindingTree3_Reset );
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_BindingTree3_Set_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_BindingTree3_Set = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_BindingTree3_Set );
		    /// <summary>
		    /// Binding2's counter: the binding subscribes to _Model only when the counter reaches 2
		    /// and unsubscribes when it drops from 2. Part1Initialize supplies both increments.
		    /// </summary>
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding2_DependencyCounter;
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding2_Parameter0_Coercing_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_Binding2_Parameter0_Coercing = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_Binding2_Parameter0_Coercing );
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding2_Parameter0_Changing_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_Binding2_Parameter0_Changing = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_Binding2_Parameter0_Changing );
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding2_Parameter0_Changed_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_Binding2_Parameter0_Changed = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_Binding2_Parameter0_Changed );
		    /// <summary>
		    /// Binding3's counter has threshold 3: Part1Initialize contributes two increments, the
		    /// MainModel Set callback raises it by one and the Reset callback lowers it by one.
		    /// </summary>
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding3_DependencyCounter;
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding3_Parameter1_Coercing_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_Binding3_Parameter1_Coercing = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_Binding3_Parameter1_Coercing );
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding3_Parameter1_Changing_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_Binding3_Parameter1_Changing = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_Binding3_Parameter1_Changing );
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding3_Parameter1_Changed_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_Binding3_Parameter1_Changed = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_Binding3_Parameter1_Changed );
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding3_Parameter2_Coercing_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_Binding3_Parameter2_Coercing = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_Binding3_Parameter2_Coercing );
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding3_Parameter2_Changing_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_Binding3_Parameter2_Changing = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_Binding3_Parameter2_Changing );
		    [System.Diagnostics.DebuggerBrowsable( DebuggerBrowsableState.Never )]  	private int IASOutputDeviceInfo_Binding3_Parameter2_Changed_CallbackHandle;
		private static Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> _IASOutputDeviceInfo_Binding3_Parameter2_Changed = new Brinenia.Framework.BindableHandler<Brinenia.Framework.IPropertyOwner, Brinenia.Framework.IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason>( @IASOutputDeviceInfo_Binding3_Parameter2_Changed );
		    /// <summary>
		    /// Runs when MainModel's core raises Reset and lowers Binding3's counter, which drops
		    /// Binding3's subscriptions if the counter was at 3. Owner, Property and CallReason are
		    /// ignored.
		    /// </summary>
		    private static void IASOutputDeviceInfo_BindingTree3_Reset( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
    { ((@IASOutputDeviceInfo)Parameter). @IASOutputDeviceInfo_Binding3_DecrementDependencyCounter( ); }
    /// <summary>
    /// Runs when MainModel's core raises Set and raises Binding3's counter; with the two increments
    /// from Part1Initialize in place, a Set brings it to 3 and activates the binding.
    /// </summary>
    private static void IASOutputDeviceInfo_BindingTree3_Set( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
    { ((@IASOutputDeviceInfo)Parameter). @IASOutputDeviceInfo_Binding3_IncrementDependencyCounter( ); }
    /// <summary>
    /// Tears down Binding2 when the counter falls from 2: the post-decrement compares the old
    /// value, so 2 becomes 1 and the teardown runs, while 3 to 2 or 1 to 0 only count down.
    /// </summary>
    private void IASOutputDeviceInfo_Binding2_DecrementDependencyCounter( )
        {if(IASOutputDeviceInfo_Binding2_DependencyCounter--==2) {@IASOutputDeviceInfo @It = this;
  // Each removal passes the handle saved at activation together with the same static handler and
  // the same parameter, then zeroes the handle.
  @It. @_Model.RemoveCoercing<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding2_Parameter0_Coercing,  IASOutputDeviceInfo_Binding2_Parameter0_Coercing_CallbackHandle, this, false);
        IASOutputDeviceInfo_Binding2_Parameter0_Coercing_CallbackHandle = 0;
       @It. @_Model.RemoveChanging<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding2_Parameter0_Changing,  IASOutputDeviceInfo_Binding2_Parameter0_Changing_CallbackHandle, this, false);
        IASOutputDeviceInfo_Binding2_Parameter0_Changing_CallbackHandle = 0;
       @It. @_Model.RemoveChanged<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding2_Parameter0_Changed,  IASOutputDeviceInfo_Binding2_Parameter0_Changed_CallbackHandle, this, false);
        IASOutputDeviceInfo_Binding2_Parameter0_Changed_CallbackHandle = 0;
       // After unsubscribing, MainModel is set back to its DefaultValue, null by its descriptor,
       // when the core reports a reference type, so the copied model does not remain once _Model
       // is no longer followed.
       @IASOutputDeviceInfo @It_1 = this;
       if(@It_1. @_MainModel.IsReferenceType)
       { @It_1. @_MainModel.SetValue<@IASOutputDeviceInfo>( @It_1, @It_1. @_MainModel.DefaultValue); }
        }
    }
        /// <summary>
        /// Activates Binding2 only when the pre-increment makes the counter exactly 2; steps to 1
        /// or 3 do nothing. Activation registers the three callbacks on _Model and keeps their
        /// handles, then stages MainModel's value and runs BeforeApplyNewValue and ApplyNewValue,
        /// so the current value is applied at once instead of waiting for _Model to change.
        /// </summary>
        private void IASOutputDeviceInfo_Binding2_IncrementDependencyCounter( )
        {if(++IASOutputDeviceInfo_Binding2_DependencyCounter==2) {@IASOutputDeviceInfo @It = this;
  IASOutputDeviceInfo_Binding2_Parameter0_Coercing_CallbackHandle =  @It. @_Model.AddCoercing<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding2_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
  IASOutputDeviceInfo_Binding2_Parameter0_Changing_CallbackHandle =  @It. @_Model.AddChanging<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding2_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
  IASOutputDeviceInfo_Binding2_Parameter0_Changed_CallbackHandle =  @It. @_Model.AddChanged<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding2_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
       @IASOutputDeviceInfo @It_1 = this;
        @IASOutputDeviceInfo_Binding2_Calculate();
        ;
       @It_1. @_MainModel.BeforeApplyNewValue<@IASOutputDeviceInfo>( @It_1);
        ;
       @It_1. @_MainModel.ApplyNewValue<@IASOutputDeviceInfo>( @It_1);
        ;
        }
    }
        /// <summary>
        /// Binding2's value step: stages _Model's NewValue as MainModel's new value through
        /// SetNewValue without applying it; applying is left to the caller or to the Changing and
        /// Changed callbacks.
        /// </summary>
        private void IASOutputDeviceInfo_Binding2_Calculate( )
         { @IASOutputDeviceInfo This = this;
  @This. @_MainModel.SetNewValue<@IASOutputDeviceInfo>( @This,  (@MainModel)this. @_Model.NewValue); }
        /// <summary>
        /// The three source callbacks copy _Model's update phases onto MainModel: Coercing restages
        /// the value, Changing runs BeforeApplyNewValue and Changed runs ApplyNewValue, so
        /// MainModel moves through the same sequence as _Model.
        /// </summary>
        private static void IASOutputDeviceInfo_Binding2_Parameter0_Coercing( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
    { ((@IASOutputDeviceInfo)Parameter). @IASOutputDeviceInfo_Binding2_Calculate( ); }
    private static void IASOutputDeviceInfo_Binding2_Parameter0_Changing( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
   { @IASOutputDeviceInfo This = (@IASOutputDeviceInfo)Parameter;
       ;
       @This. @_MainModel.BeforeApplyNewValue<@IASOutputDeviceInfo>( @This);
        }
    private static void IASOutputDeviceInfo_Binding2_Parameter0_Changed( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
   { @IASOutputDeviceInfo This = (@IASOutputDeviceInfo)Parameter;
       ;
       @This. @_MainModel.ApplyNewValue<@IASOutputDeviceInfo>( @This);
        }
    /// <summary>
    /// Tears down Binding3 when the counter falls from 3 to 2, removing the callbacks on the flag
    /// and on MainModel's TabButtonEQ_IsChecked, then resetting PollMeterPeakValue when its core is
    /// a reference type.
    /// </summary>
    private void IASOutputDeviceInfo_Binding3_DecrementDependencyCounter( )
        {if(IASOutputDeviceInfo_Binding3_DependencyCounter--==3) {@IASOutputDeviceInfo @It = this;
  @It. @_ForcePollMeterPeakValue.RemoveCoercing<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding3_Parameter1_Coercing,  IASOutputDeviceInfo_Binding3_Parameter1_Coercing_CallbackHandle, this, false);
        IASOutputDeviceInfo_Binding3_Parameter1_Coercing_CallbackHandle = 0;
       @It. @_ForcePollMeterPeakValue.RemoveChanging<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding3_Parameter1_Changing,  IASOutputDeviceInfo_Binding3_Parameter1_Changing_CallbackHandle, this, false);
        IASOutputDeviceInfo_Binding3_Parameter1_Changing_CallbackHandle = 0;
       @It. @_ForcePollMeterPeakValue.RemoveChanged<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding3_Parameter1_Changed,  IASOutputDeviceInfo_Binding3_Parameter1_Changed_CallbackHandle, this, false);
        IASOutputDeviceInfo_Binding3_Parameter1_Changed_CallbackHandle = 0;
       // The removals go to the TabButtonEQ_IsChecked of the object MainModel returns now, using
       // the handles saved when Binding3 subscribed.
       @MainModel Obj = this.MainModel;
  Obj. @_TabButtonEQ_IsChecked.RemoveCoercing<Brinenia.Framework.IPropertyOwner>( Obj, @_IASOutputDeviceInfo_Binding3_Parameter2_Coercing,  IASOutputDeviceInfo_Binding3_Parameter2_Coercing_CallbackHandle, this, false);
        IASOutputDeviceInfo_Binding3_Parameter2_Coercing_CallbackHandle = 0;
       Obj. @_TabButtonEQ_IsChecked.RemoveChanging<Brinenia.Framework.IPropertyOwner>( Obj, @_IASOutputDeviceInfo_Binding3_Parameter2_Changing,  IASOutputDeviceInfo_Binding3_Parameter2_Changing_CallbackHandle, this, false);
        IASOutputDeviceInfo_Binding3_Parameter2_Changing_CallbackHandle = 0;
       Obj. @_TabButtonEQ_IsChecked.RemoveChanged<Brinenia.Framework.IPropertyOwner>( Obj, @_IASOutputDeviceInfo_Binding3_Parameter2_Changed,  IASOutputDeviceInfo_Binding3_Parameter2_Changed_CallbackHandle, this, false);
        IASOutputDeviceInfo_Binding3_Parameter2_Changed_CallbackHandle = 0;
       @IASOutputDeviceInfo @It_1 = this;
       // Only a reference-typed core is reset here; a value-typed core keeps the last value
       // Binding3 applied.
       if(@It_1. @_PollMeterPeakValue.IsReferenceType)
       { @It_1. @_PollMeterPeakValue.SetValue<@IASOutputDeviceInfo>( @It_1, @It_1. @_PollMeterPeakValue.DefaultValue); }
        }
    }
        /// <summary>
        /// Activates Binding3 when the pre-increment makes the counter exactly 3: subscribes to the
        /// flag and to the current MainModel's TabButtonEQ_IsChecked, keeps all six handles, then
        /// stages and applies PollMeterPeakValue at once.
        /// </summary>
        private void IASOutputDeviceInfo_Binding3_IncrementDependencyCounter( ){
        if(++IASOutputDeviceInfo_Binding3_DependencyCounter==3) {@IASOutputDeviceInfo @It = this;
  IASOutputDeviceInfo_Binding3_Parameter1_Coercing_CallbackHandle =  @It. @_ForcePollMeterPeakValue.AddCoercing<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding3_Parameter1_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
  IASOutputDeviceInfo_Binding3_Parameter1_Changing_CallbackHandle =  @It. @_ForcePollMeterPeakValue.AddChanging<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding3_Parameter1_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
  IASOutputDeviceInfo_Binding3_Parameter1_Changed_CallbackHandle =  @It. @_ForcePollMeterPeakValue.AddChanged<Brinenia.Framework.IPropertyOwner>( @It, @_IASOutputDeviceInfo_Binding3_Parameter1_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
       // MainModel is read once here; Binding3 follows this object's TabButtonEQ_IsChecked until
       // its counter drops from 3.
       @MainModel Obj = this.MainModel;
  IASOutputDeviceInfo_Binding3_Parameter2_Coercing_CallbackHandle =  Obj. @_TabButtonEQ_IsChecked.AddCoercing<Brinenia.Framework.IPropertyOwner>( Obj, @_IASOutputDeviceInfo_Binding3_Parameter2_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
  IASOutputDeviceInfo_Binding3_Parameter2_Changing_CallbackHandle =  Obj. @_TabButtonEQ_IsChecked.AddChanging<Brinenia.Framework.IPropertyOwner>( Obj, @_IASOutputDeviceInfo_Binding3_Parameter2_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
  IASOutputDeviceInfo_Binding3_Parameter2_Changed_CallbackHandle =  Obj. @_TabButtonEQ_IsChecked.AddChanged<Brinenia.Framework.IPropertyOwner>( Obj, @_IASOutputDeviceInfo_Binding3_Parameter2_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
       @IASOutputDeviceInfo @It_1 = this;
        @IASOutputDeviceInfo_Binding3_Calculate();
        ;
       @It_1. @_PollMeterPeakValue.BeforeApplyNewValue<@IASOutputDeviceInfo>( @It_1);
        ;
       @It_1. @_PollMeterPeakValue.ApplyNewValue<@IASOutputDeviceInfo>( @It_1);
        ;
        }
    }
        /// <summary>
        /// Binding3's value step: stages PollMeterPeakValue as the flag's NewValue OR
        /// TabButtonEQ_IsChecked's NewValue. With the flag true, as Part1Initialize sets it, the
        /// result is true whatever the tab state; with the flag false it follows the tab, so false
        /// and true give true, false and false give false.
        /// </summary>
        private void IASOutputDeviceInfo_Binding3_Calculate( )
         { @IASOutputDeviceInfo This = this;
  @This. @_PollMeterPeakValue.SetNewValue<@IASOutputDeviceInfo>( @This,  @_ForcePollMeterPeakValue.NewValue ||  this.MainModel. @_TabButtonEQ_IsChecked.NewValue); }
        /// <summary>
        /// Both sources use the same three-phase forwarding as Binding2: Coercing on either one
        /// recomputes the OR, while Changing and Changed run PollMeterPeakValue's
        /// BeforeApplyNewValue and ApplyNewValue.
        /// </summary>
        private static void IASOutputDeviceInfo_Binding3_Parameter1_Coercing( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
    { ((@IASOutputDeviceInfo)Parameter). @IASOutputDeviceInfo_Binding3_Calculate( ); }
    private static void IASOutputDeviceInfo_Binding3_Parameter1_Changing( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
   { @IASOutputDeviceInfo This = (@IASOutputDeviceInfo)Parameter;
       ;
       @This. @_PollMeterPeakValue.BeforeApplyNewValue<@IASOutputDeviceInfo>( @This);
        }
    private static void IASOutputDeviceInfo_Binding3_Parameter1_Changed( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
   { @IASOutputDeviceInfo This = (@IASOutputDeviceInfo)Parameter;
       ;
       @This. @_PollMeterPeakValue.ApplyNewValue<@IASOutputDeviceInfo>( @This);
        }
    private static void IASOutputDeviceInfo_Binding3_Parameter2_Coercing( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
    { ((@IASOutputDeviceInfo)Parameter). @IASOutputDeviceInfo_Binding3_Calculate( ); }
    private static void IASOutputDeviceInfo_Binding3_Parameter2_Changing( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
   { @IASOutputDeviceInfo This = (@IASOutputDeviceInfo)Parameter;
       ;
       @This. @_PollMeterPeakValue.BeforeApplyNewValue<@IASOutputDeviceInfo>( @This);
        }
    private static void IASOutputDeviceInfo_Binding3_Parameter2_Changed( @Brinenia.Framework.IPropertyOwner Owner, @Brinenia.Framework.IBindableProperty Property, @System.Object Parameter, @Brinenia.Framework.PropertyHandlerCallReason CallReason)
   { @IASOutputDeviceInfo This = (@IASOutputDeviceInfo)Parameter;
       ;
       @This. @_PollMeterPeakValue.ApplyNewValue<@IASOutputDeviceInfo>( @This);
        }
    
        /// <summary>
        /// Per-instance setup whose order the bindings depend on: both cores are bound to their
        /// descriptors before the base runs, the flag is set before either binding computes,
        /// MainModel's Set and Reset hooks exist before Binding2 first applies MainModel, and
        /// Binding2 is activated before Binding3's increments.
        /// </summary>
        protected override void Part1Initialize( ){
  MainModelPropertyCore.Initialize(@MainModelProperty);
        ;
  ForcePollMeterPeakValuePropertyCore.Initialize(@ForcePollMeterPeakValueProperty);
        ;
        { base.Part1Initialize( ); }
        ;
  // Seeds the flag with true instead of the descriptor default of false, so PollMeterPeakValue
  // comes out true as soon as Binding3 activates.
  _ForcePollMeterPeakValue.SetValue<@IASOutputDeviceInfo>( this, true);
        ;
  // Registering these before Binding2 activates means that if applying MainModel raises Set
  // callbacks, they already reach Binding3's counter; the handles are kept for later removal.
  IASOutputDeviceInfo_BindingTree3_Reset_CallbackHandle =  _MainModel.AddReset<Brinenia.Framework.IPropertyOwner>( this, @_IASOutputDeviceInfo_BindingTree3_Reset, this, Brinenia.Framework.CallbackAddPosition.Last);
        IASOutputDeviceInfo_BindingTree3_Set_CallbackHandle =  _MainModel.AddSet<Brinenia.Framework.IPropertyOwner>( this, @_IASOutputDeviceInfo_BindingTree3_Set, this, Brinenia.Framework.CallbackAddPosition.Last);
        ;
        // Two increments take Binding2's counter from 0 to 2; only the second one activates the
        // binding.
        @IASOutputDeviceInfo_Binding2_IncrementDependencyCounter();
        ;
        @IASOutputDeviceInfo_Binding2_IncrementDependencyCounter();
        ;
        // These raise Binding3's counter by two; activation happens on whichever increment makes
        // it 3, which needs a MainModel Set callback in addition to these two.
        @IASOutputDeviceInfo_Binding3_IncrementDependencyCounter();
        ;
        @IASOutputDeviceInfo_Binding3_IncrementDependencyCounter();
    }
    /// <summary>
    /// Does no work; the cores, flag and bindings are set up in Part1Initialize.
    /// </summary>
    public IASOutputDeviceInfo( ) {
    }
    public override void Dispose( )
    {
        { base.Dispose( ); }
}

}
}
