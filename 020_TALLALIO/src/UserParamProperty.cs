/*
 * Holds one named parameter of a UserParamViewModel as a SEAPOENDPOINT current value, a pending
 * new value and a default. It exposes them as object through INotifyingProperty and as typed
 * internal members. Assigning a value through the typed Value setter or SetValue runs three steps
 * in order: store the pending value, run the before-apply step, then apply it. SetNewValue,
 * BeforeApplyNewValue and ApplyNewValue let callers run those steps one at a time. Three callback
 * handles (_ValueCoercing, _ValueChanging, _ValueChanged) live as long as the object and are
 * disposed together.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace TALLALIO
{
    internal partial class UserParamProperty : INotifyingProperty, IDisposable
    {
        object INotifyingProperty.Owner
        {
            [CompilerGenerated]
            get => this._Owner;
        }

        internal UserParamViewModel Owner
        {
            [CompilerGenerated]
            get => this._Owner;
        }

        string INotifyingProperty.Name
        {
            [CompilerGenerated]
            get => this._Name;
        }

        internal string Name
        {
            [CompilerGenerated]
            get => this._Name;
        }

        object INotifyingProperty.NewValue
        {
            [CompilerGenerated]
            get => this._NewValue;

            // The incoming object is cast to SEAPOENDPOINT, so a value of an unrelated type throws
            // InvalidCastException here.
            [CompilerGenerated]
            set { this._NewValue = (SEAPOENDPOINT)value; }
        }

        internal SEAPOENDPOINT NewValue
        {
            [CompilerGenerated]
            get => this._NewValue;
            [CompilerGenerated]
            set { this._NewValue = value; }
        }

        object INotifyingProperty.Value
        {
            [CompilerGenerated]
            get => this._Value;

            // Unlike the typed Value setter, this writes the field directly and runs none of the
            // set, before-apply and apply steps.
            [CompilerGenerated]
            set { this._Value = (SEAPOENDPOINT)value; }
        }

        internal SEAPOENDPOINT Value
        {
            [CompilerGenerated]
            get => this._Value;

            // This is the same sequence as SetValue, and its order matches the split methods
            // SetNewValue, BeforeApplyNewValue and ApplyNewValue.
            set
            {
                this._SetNewValue(value);
                this._BeforeApplyNewValue();
                this._ApplyNewValue();
            }
        }

        object INotifyingProperty.DefaultValue
        {
            [CompilerGenerated]
            get => this._DefaultValue;
        }

        internal SEAPOENDPOINT DefaultValue
        {
            [CompilerGenerated]
            get => this._DefaultValue;
        }

        /// <summary>
        /// Always reports true, and the MarshalAs attribute marshals the bool as a single byte.
        /// </summary>
        bool INotifyingProperty.IsReferenceType
        {
            [CompilerGenerated]
            [return: MarshalAs(UnmanagedType.U1)]
            get => true;
        }

        /// <summary>
        /// Each wrapper forwards to an overload that takes an extra bool, passing a fixed value per
        /// wrapper. The token goes by ref, so the overload can update the caller's variable.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token)
        {
            this.Coercing_Remove(callback, ref token, false);
        }

        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
        {
            this.Changing_Add(callback, ref token, false);
        }

        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token)
        {
            this.Changing_Remove(callback, ref token, true);
        }

        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
        {
            this.Changed_Add(callback, ref token, true);
        }

        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token)
        {
            this.Changed_Remove(callback, ref token, false);
        }

        /// <summary>
        /// Casts the boxed handler back to PropertyHandler and invokes it with a null first
        /// argument and the given reason. A handler of another type throws InvalidCastException.
        /// </summary>
        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler).Invoke(null, callReason);
        }

        public virtual void SetValue(object Value)
        {
            this._SetNewValue((SEAPOENDPOINT)Value);
            this._BeforeApplyNewValue();
            this._ApplyNewValue();
        }

        /// <summary>
        /// Only stores the pending value and returns 0 in every case, which leaves the before-apply
        /// and apply steps to the caller.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            this._SetNewValue((SEAPOENDPOINT)Value);
            return 0;
        }

        public virtual void BeforeApplyNewValue()
        {
            this._BeforeApplyNewValue();
        }

        public virtual void ApplyNewValue()
        {
            this._ApplyNewValue();
        }

        public void Reserved()
        {
        }

        /// <summary>
        /// The nested try/finally blocks make every handle's Dispose run even if an earlier one
        /// throws, in the order changed, changing, coercing. With disposing false, nothing is
        /// released.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this._ValueChanged.Dispose();
                }
                finally
                {
                    try
                    {
                        this._ValueChanging.Dispose();
                    }
                    finally
                    {
                        this._ValueCoercing.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Releases the handles first, then tells the GC not to run a finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Because this is static, one delegate wrapping _ProxyCallback is shared by every
        /// instance.
        /// </summary>
        private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

        private UserParamViewModel _Owner;

        private string _Name;

        /// <summary>
        /// This is kept apart from _Value so that a pending value can sit beside the current one.
        /// </summary>
        private SEAPOENDPOINT _NewValue;

        private SEAPOENDPOINT _Value;

        private SEAPOENDPOINT _DefaultValue;

        internal readonly CallbackHandle _ValueCoercing;

        internal readonly CallbackHandle _ValueChanging;

        internal readonly CallbackHandle _ValueChanged;

        private UserParamProperty.ValueStatus valueStatus;

        private enum ValueStatus
        {
            Coerce,

            Coercing,

            _Coercing,

            LockValue,

            NotifyChanged
        }
    }
}
