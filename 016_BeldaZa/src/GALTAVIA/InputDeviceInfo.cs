/*
 * Extends MediaDeviceInfo with one bindable property, EndpointInfo. Each instance stores the value
 * in its own core field, while the descriptor is a static shared by all instances. Static setup
 * points the descriptor's delegates at that field by reference, compares values by reference
 * identity, and appends the descriptor to the type's property list and name map. Per-instance
 * Part1Initialize then binds the core to the descriptor. The six EndpointInfo events only route
 * handler registration into the core, and the nested pool narrows callback senders to
 * InputDeviceInfo or IInputDeviceInfo.
 */
using System;
using System.Linq;
using Brinenia.Framework;
using GALTAVIA;


using IPropertyOwner = Brinenia.Framework.IPropertyOwner;
using CancelEventHandler = System.ComponentModel.CancelEventHandler;
using System.ComponentModel;
using System.Windows;

using Exception = System.Exception;

namespace GALTAVIA
{
    partial class InputDeviceInfo : MediaDeviceInfo, IInputDeviceInfo, IBindableCollectionAdapterTargetItem<InputDeviceInfo>
    {
        /// <summary>
        /// Kept as a field so the ref-returning accessor and the descriptor delegates can hand out
        /// a reference to this field itself.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        BindablePropertyCore<EndpointInfo> EndpointInfoPropertyCore;
        /// <summary>
        /// Hides the inherited pool field with one typed for this class; InitializeHandlerPool
        /// fills it.
        /// </summary>
        protected new InputDeviceInfo._IPropertyHandlerPool_ PropertyHandlerPool;
        
        /// <summary>
        /// Plain auto-property, not a bindable property, so setting it raises none of the
        /// EndpointInfo events.
        /// </summary>
        public InputDeviceInfo SourceItem { get; set; }
        
        public InputDeviceInfo()
        {
        }
        
        /// <summary>
        /// Defers to the base only; the EndpointInfo core is not touched here.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }
        
        public override IPropertyOwner CreateInstance()
        {
            return new InputDeviceInfo();
        }
        
        public EndpointInfo EndpointInfo
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                // Reads the stored value straight from the core without calling any handler.
                return EndpointInfoPropertyCore.Value;
            }
            
            [System.Diagnostics.DebuggerHidden]
            set
            {
                // Passes this as the owner, the same sender the events below register their
                // handlers against.
                EndpointInfoPropertyCore.SetValue(this, value);
            }
        }
        
        /// <summary>
        /// Default value is null, and the property is flagged XmlIgnore.
        /// </summary>
        public static BindableProperty<EndpointInfo> EndpointInfoProperty = new BindableProperty<EndpointInfo>(typeof(InputDeviceInfo), "EndpointInfo", null, BindablePropertyFlags.XmlIgnore);
        
        /// <summary>
        /// Coercing, Changing, Changed and ListenerCountChanged register through the core's Inner
        /// part together with the descriptor and a null parameter; removing a handler needs the
        /// same delegate that was added.
        /// </summary>
        public event Brinenia.Framework.BindableHandler<InputDeviceInfo, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> EndpointInfoCoercing
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                EndpointInfoPropertyCore.Inner.AddCoercing(this, EndpointInfoProperty, value, null, true);
            }
            
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                EndpointInfoPropertyCore.Inner.RemoveCoercing(this, EndpointInfoProperty, value, null, false);
            }
        }
        
        public event Brinenia.Framework.BindableHandler<InputDeviceInfo, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> EndpointInfoChanging
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                EndpointInfoPropertyCore.Inner.AddChanging(this, EndpointInfoProperty, value, null, false);
            }
            
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                EndpointInfoPropertyCore.Inner.RemoveChanging(this, EndpointInfoProperty, value, null, true);
            }
        }
        
        public event Brinenia.Framework.BindableHandler<InputDeviceInfo, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> EndpointInfoChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                EndpointInfoPropertyCore.Inner.AddChanged(this, EndpointInfoProperty, value, null, true);
            }
            
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                EndpointInfoPropertyCore.Inner.RemoveChanged(this, EndpointInfoProperty, value, null, false);
            }
        }
        
        public event Brinenia.Framework.BindableHandler<InputDeviceInfo, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> EndpointInfoReset
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                // Reset and Set register on the outer core itself and are not given the
                // descriptor.
                EndpointInfoPropertyCore.AddReset(this, value, null);
            }
            
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                EndpointInfoPropertyCore.RemoveReset(this, value, null);
            }
        }
        
        public event Brinenia.Framework.BindableHandler<InputDeviceInfo, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> EndpointInfoSet
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                EndpointInfoPropertyCore.AddSet(this, value, null);
            }
            
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                EndpointInfoPropertyCore.RemoveSet(this, value, null);
            }
        }
        
        public event Brinenia.Framework.BindableHandler<InputDeviceInfo, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> EndpointInfoListenerCountChanged
        {
            [System.Diagnostics.DebuggerHidden]
            add
            {
                EndpointInfoPropertyCore.Inner.AddListenerCountChanged(this, EndpointInfoProperty, value, null, true);
            }
            
            [System.Diagnostics.DebuggerHidden]
            remove
            {
                EndpointInfoPropertyCore.Inner.RemoveListenerCountChanged(this, EndpointInfoProperty, value, null, false);
            }
        }

        /// <summary>
        /// Returns the field by reference, so callers work on the stored core in place, and
        /// assigning through it replaces the field.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<EndpointInfo> _EndpointInfo
        {
            get
            {
                return ref this.EndpointInfoPropertyCore;
            }
        }
        
        protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            base.Part1StaticInitialize(TypeInfo);
            // Both accessors cast the owner to InputDeviceInfo, so calling them with any other
            // owner type throws InvalidCastException.
            EndpointInfoProperty.GetCore = delegate(IPropertyOwner m, IBindableProperty p){return ref ((InputDeviceInfo)m).EndpointInfoPropertyCore;};
            EndpointInfoProperty.GetInnerCore = delegate(IPropertyOwner m, IBindableProperty p){return ref ((InputDeviceInfo)m).EndpointInfoPropertyCore.Inner;};
            // Casting to object forces reference comparison, so two distinct EndpointInfo objects
            // with equal contents count as different values, and a custom == on EndpointInfo is
            // bypassed.
            EndpointInfoProperty.Equals = delegate(EndpointInfo a, EndpointInfo b){return (object)a == (object)b;};
            EndpointInfoProperty.Equals2 = delegate(EndpointInfo a, EndpointInfo b){return (object)a == (object)b;};
            
            // Makes room for the single entry added next, for example growing capacity from 5 to 6
            // when 5 properties are already listed.
            if (TypeInfo.Properties.Capacity < TypeInfo.Properties.Count + 1)
            {
                TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 1;
            }

            // Appended after the base's entries, so the list holds the inherited properties first
            // and EndpointInfo last.
            TypeInfo.Properties.Add(EndpointInfoProperty);
            
            // Re-indexes all properties by name after the add, so EndpointInfo becomes findable by
            // name.
            foreach (var Property in TypeInfo.Properties)
            {
                TypeInfo.PropertyByName[Property.Name] = Property;
            }
        }
        
        protected void InitializeHandlerPool(InputDeviceInfo._IPropertyHandlerPool_ PropertyHandlerPool)
        {
            this.PropertyHandlerPool = PropertyHandlerPool;

            base.InitializeHandlerPool(PropertyHandlerPool);
        }
        
        protected override void InitializeHandlerPool()
        {
            InitializeHandlerPool(new _PropertyHandlerPool_<InputDeviceInfo>() { Owner = this });
        }
        
        protected override void Part1Initialize()
        {
            // Binds the core to its descriptor before the base-class initialization runs.
            EndpointInfoPropertyCore.Initialize(EndpointInfoProperty);
            base.Part1Initialize();
        }

        /// <summary>
        /// Offers two overload pairs, one for handlers whose sender is InputDeviceInfo and one for
        /// IInputDeviceInfo; every one forwards to the base and returns its int unchanged.
        /// </summary>
        protected class _PropertyHandlerPool_<TOwner> : MediaDeviceInfo._PropertyHandlerPool_<TOwner>, InputDeviceInfo._IPropertyHandlerPool_
            where TOwner : InputDeviceInfo
        {
            public int FindCallback(ref Brinenia.Framework.CallbackList Handlers, Brinenia.Framework.BindableHandler<InputDeviceInfo, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> Handler, object Parameter)
            {
                return base.FindCallback(ref Handlers, Handler, Parameter);
            }
        
            public int Add(ref Brinenia.Framework.CallbackList Handlers, Brinenia.Framework.BindableHandler<InputDeviceInfo, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> Handler, object Parameter, Brinenia.Framework.CallbackAddPosition AddPosition = Brinenia.Framework.CallbackAddPosition.Last)
            {
                return base.Add(ref Handlers, Handler, Parameter, AddPosition);
            }
            
            public int FindCallback(ref Brinenia.Framework.CallbackList Handlers, Brinenia.Framework.BindableHandler<IInputDeviceInfo, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> Handler, object Parameter)
            {
                return base.FindCallback(ref Handlers, Handler, Parameter);
            }
        
            public int Add(ref Brinenia.Framework.CallbackList Handlers, Brinenia.Framework.BindableHandler<IInputDeviceInfo, IBindableProperty, Brinenia.Framework.PropertyHandlerCallReason> Handler, object Parameter, Brinenia.Framework.CallbackAddPosition AddPosition = Brinenia.Framework.CallbackAddPosition.Last)
            {
                return base.Add(ref Handlers, Handler, Parameter, AddPosition);
            }
        }
    }
}
