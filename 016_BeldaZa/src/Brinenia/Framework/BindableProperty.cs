/*
 * Describes one typed property that many owner objects can share, and routes every per-owner read,
 * write and listener registration to a per-owner core returned by the GetCore delegate. The
 * property object itself keeps only data common to all owners: name, shared flags, default value,
 * cached change-event arguments and the attached index. GetCore must be assigned before any
 * owner-level method is called, because each of them invokes it first. Typed overloads sit beside
 * object-typed ones for callers that hold only IBindableProperty; the object versions cast to
 * TValue and throw when the value is of another type.
 */
#define DEV

using System;
using System.Linq;
using Brinenia.Framework.My.Foundation;
using System.ComponentModel;
using System.Reflection;


namespace Brinenia.Framework
{
    using ChangingChangedListener = BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>;
    using SetResetListener = BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>;

    
    /// <summary>
    /// One instance serves every owner of the property, so its fields hold shared data only;
    /// per-owner values, per-owner flags and listener lists are all reached through GetCore.
    /// </summary>
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    internal class BindableProperty<TValue> : IBindableProperty
    {
        /// <summary>
        /// Returns the core for the pair (Owner, this); every owner-level member below calls it
        /// first, so while it is unassigned those calls throw NullReferenceException.
        /// </summary>
        public GetCoreDelegateT<TValue> GetCore;
        /// <summary>
        /// This class only stores this delegate and hands it out through
        /// IBindableProperty.GetInnerCore.
        /// </summary>
        public GetInnerCoreDelegate GetInnerCore;
        GetInnerCoreDelegate IBindableProperty.GetInnerCore { get { return this.GetInnerCore; } }
        protected bool readingModelCreatedCallbacks;

        public Type OwnerType { get; private set; }
        public Type ValueType { get { return typeof(TValue); } }

        public override string ToString()
        { return "{Property(" + typeof(TValue).ToString() + ") Name=" + this.Name + "}"; }

        /// <summary>
        /// Context must be an IPropertyOwner or the cast throws InvalidCastException; the text
        /// shows that owner's pending new value, not its current one, e.g. {Property(System.Int32)
        /// Name=Width, Value=5}.
        /// </summary>
        public string ToString(object Context)
        {
            var Owner = (IPropertyOwner)Context;
            return "{Property(" + typeof(TValue).ToString() + ") Name=" + this.Name + ", Value=" + this.GetNewValue(Owner) + "}";
        }

        public EqualsDelegate<TValue> Equals;
        public EqualsDelegate<TValue> Equals2;

        internal TValue _DefaultValue;

        /// <summary>
        /// The default is held twice, as TValue and as object; both this setter and the interface
        /// setter write both fields, so typed and interface readers see the same value.
        /// </summary>
        public TValue DefaultValue { get { return this._DefaultValue; } set { this._DefaultValue = value; this._IBindableProperty_DefaultValue = value; } }

        private object _IBindableProperty_DefaultValue;

        /// <summary>
        /// Stores the object first and then casts it to TValue; a value that is not a TValue makes
        /// the cast throw.
        /// </summary>
        object IBindableProperty.DefaultValue { get { return this._IBindableProperty_DefaultValue; } set { this._DefaultValue = (TValue)(this._IBindableProperty_DefaultValue = value); } }

        public readonly String Name;

        string IBindableProperty.Name { get { return this.Name; } }

        public readonly BindablePropertyFlags Flags;

        BindablePropertyFlags IBindableProperty.Flags { get { return this.Flags; } }

        public PropertyChangedEventArgs PropertyChangedEventArgs { get; private set; }

        /// <summary>
        /// Starts at -1 from the constructor; the shown code only stores it, and it can be read or
        /// written directly or through the interface.
        /// </summary>
        public int AttachedIndex;

        int IBindableProperty.AttachedIndex { get { return this.AttachedIndex; } set { this.AttachedIndex = value; } }

        public Boolean ValueIsModel { get; private set; }

        public BindableProperty(Type OwnerType, String Name, TValue DefaultValue, BindablePropertyFlags Flags)
        {
            this.OwnerType = OwnerType;
            this.Name = Name;
            this.DefaultValue = DefaultValue;
            this.Flags = Flags;
            // Built once per property from Name, so it has to come after the Name assignment
            // above.
            this.PropertyChangedEventArgs = new PropertyChangedEventArgs(this.Name);
            this.AttachedIndex = -1;

            this.ValueIsModel = false;
            {
                // True when TValue is IPropertyOwner or implements or derives from it; e.g. a
                // TValue that is an owner class gives true, while int gives false.
                this.ValueIsModel |= typeof(IPropertyOwner).GetTypeInfo().IsAssignableFrom(typeof(TValue).GetTypeInfo());
            }
        }

        /// <summary>
        /// These flags live in the owner's core and are separate from the readonly Flags field that
        /// all owners share.
        /// </summary>
        public void SetFlags(IPropertyOwner Owner, BindablePropertyFlags Flags)
        {
            this.GetCore(Owner, this).Inner.Flags = Flags;
        }

        public BindablePropertyFlags GetFlags(IPropertyOwner Owner)
        {
            return this.GetCore(Owner, this).Inner.Flags;
        }

        public ValueChangeResult SetValue(IPropertyOwner Owner, TValue Value)
        {
            return this.GetCore(Owner, this).SetValue(Owner, Value);
        }

        /// <summary>
        /// Object-typed entry for interface callers; a Value that is not a TValue throws at the
        /// cast before the core is reached.
        /// </summary>
        public ValueChangeResult SetValue(IPropertyOwner Owner, object Value)
        {
            return this.GetCore(Owner, this).SetValue(Owner, (TValue)Value);
        }

        public ValueStatus GetValueStatus(IPropertyOwner Owner)
        {
            return this.GetCore(Owner, this).Inner.ValueStatus;
        }

        /// <summary>
        /// Reads the core's Value, while GetNewValue below reads its NewValue; the two are distinct
        /// members of the core.
        /// </summary>
        public TValue GetValue(IPropertyOwner Owner)
        {
            return this.GetCore(Owner, this).Value;
        }

        object IBindableProperty.GetValue(IPropertyOwner Owner)
        {
            return this.GetCore(Owner, this).Value;
        }

        public TValue GetNewValue(IPropertyOwner Owner)
        {
            return this.GetCore(Owner, this).NewValue;
        }

        object IBindableProperty.GetNewValue(IPropertyOwner Owner)
        {
            return this.GetCore(Owner, this).NewValue;
        }

        /// <summary>
        /// Takes DefaultValue through the core's Property reference rather than from this
        /// instance's own field.
        /// </summary>
        public TValue GetDefaultValue(IPropertyOwner Owner)
        {
            return this.GetCore(Owner, this).Property.DefaultValue;
        }

        object IBindableProperty.GetDefaultValue(IPropertyOwner Owner)
        {
            return this.GetCore(Owner, this).Property.DefaultValue;
        }

        /// <summary>
        /// Counterpart of SetValue that targets the core's NewValue; the returned result is
        /// whatever the core reports.
        /// </summary>
        public ValueChangeResult SetNewValue(IPropertyOwner Owner, TValue NewValue)
        {
            return this.GetCore(Owner, this).SetNewValue(Owner, NewValue);
        }

        public ValueChangeResult SetNewValue(IPropertyOwner Owner, object NewValue)
        {
            return this.GetCore(Owner, this).SetNewValue(Owner, (TValue)NewValue);
        }

        public void BeforeApplyNewValue(IPropertyOwner Owner)
        {
            this.GetCore(Owner, this).BeforeApplyNewValue(Owner);
        }

        public void ApplyNewValue(IPropertyOwner Owner)
        {
            this.GetCore(Owner, this).ApplyNewValue(Owner);
        }

        /// <summary>
        /// Registers a coercing handler on the core's Inner and returns a handle for the
        /// handle-taking RemoveCoercing overload; InvokeCallback defaults to true here, while both
        /// RemoveCoercing overloads default it to false.
        /// </summary>
        public int AddCoercing(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter = null,
            bool InvokeCallback = true,
            CallbackAddPosition AddPosition = CallbackAddPosition.Last
            )
        {
            return this.GetCore(Owner, this).Inner.AddCoercing(Owner, this as IBindableProperty, Handler, Parameter, InvokeCallback, AddPosition);
        }

        public void RemoveCoercing(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            int CallbackHandle,
            Object Parameter = null,
            bool InvokeCallback = false
            )
        {
            this.GetCore(Owner, this).Inner.RemoveCoercing(Owner, this, Handler, CallbackHandle, Parameter, InvokeCallback);
        }

        public void RemoveCoercing(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter = null,
            bool InvokeCallback = false
            )
        {
            this.GetCore(Owner, this).Inner.RemoveCoercing(Owner, this, Handler, Parameter, InvokeCallback);
        }

        /// <summary>
        /// AddChanging defaults InvokeCallback to false and both RemoveChanging overloads default
        /// it to true, the reverse of the coercing and changed pairs.
        /// </summary>
        public int AddChanging(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter = null,
            bool InvokeCallback = false,
            CallbackAddPosition AddPosition = CallbackAddPosition.Last
            )
        {
            return this.GetCore(Owner, this).Inner.AddChanging(Owner, this, Handler, Parameter, InvokeCallback, AddPosition);
        }

        public void RemoveChanging(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            int CallbackHandle,
            Object Parameter = null,
            bool InvokeCallback = true
            )
        {
            this.GetCore(Owner, this).Inner.RemoveChanging(Owner, this, Handler, CallbackHandle, Parameter, InvokeCallback);
        }

        public void RemoveChanging(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter = null,
            bool InvokeCallback = true
            )
        {
            this.GetCore(Owner, this).Inner.RemoveChanging(Owner, this, Handler, Parameter, InvokeCallback);
        }

        /// <summary>
        /// Like AddCoercing: InvokeCallback defaults to true on add and to false on both removal
        /// overloads, and the returned handle feeds the handle-taking RemoveChanged.
        /// </summary>
        public int AddChanged(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter = null,
            bool InvokeCallback = true,
            CallbackAddPosition AddPosition = CallbackAddPosition.Last
            )
        {
            return this.GetCore(Owner, this).Inner.AddChanged(Owner, this, Handler, Parameter, InvokeCallback, AddPosition);
        }

        public void RemoveChanged(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            int CallbackHandle,
            Object Parameter = null,
            bool InvokeCallback = false
            )
        {
            this.GetCore(Owner, this).Inner.RemoveChanged(Owner, this, Handler, CallbackHandle, Parameter, InvokeCallback);
        }

        public void RemoveChanged(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter = null,
            bool InvokeCallback = false
            )
        {
            this.GetCore(Owner, this).Inner.RemoveChanged(Owner, this, Handler, Parameter, InvokeCallback);
        }

        /// <summary>
        /// Reset and Set listeners are registered on the core itself rather than on its Inner, and
        /// they take no InvokeCallback flag.
        /// </summary>
        public int AddReset(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter = null,
            CallbackAddPosition AddPosition = CallbackAddPosition.Last
            )
        {
            return this.GetCore(Owner, this).AddReset(Owner, Handler, Parameter, AddPosition);
        }
        
        public void RemoveReset(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            int CallbackHandle,
            Object Parameter = null
            )
        {
            this.GetCore(Owner, this).RemoveReset(Owner, Handler, CallbackHandle, Parameter);
        }

        public void RemoveReset(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter = null
            )
        {
            this.GetCore(Owner, this).RemoveReset(Owner, Handler, Parameter);
        }

        public int AddSet(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter = null,
            CallbackAddPosition AddPosition = CallbackAddPosition.Last
            )
        {
            return this.GetCore(Owner, this).AddSet(Owner, Handler, Parameter, AddPosition);
        }

        public void RemoveSet(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            int CallbackHandle,
            Object Parameter = null
            )
        {
            this.GetCore(Owner, this).RemoveSet(Owner, Handler, CallbackHandle, Parameter);
        }

        public void RemoveSet(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter = null
            )
        {
            this.GetCore(Owner, this).RemoveSet(Owner, Handler, Parameter);
        }

        /// <summary>
        /// Unlike the other Add methods, every parameter here must be passed explicitly.
        /// </summary>
        public int AddListenerCountChanged(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            Object Parameter,
            bool InvokeCallback,
            CallbackAddPosition AddPosition)
        {
            return this.GetCore(Owner, this).Inner.AddListenerCountChanged(Owner, this, Handler, Parameter, InvokeCallback, AddPosition);
        }

        public void RemoveListenerCountChanged(
            IPropertyOwner Owner,
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            int CallbackHandle,
            Object Parameter,
            bool InvokeCallback
            )
        {
            // Removal goes by the handle that AddListenerCountChanged returned, passed to the core
            // together with InvokeCallback.
            this.GetCore(Owner, this).Inner.RemoveListenerCountChanged(Owner, this, CallbackHandle, InvokeCallback);
        }
    }
}
