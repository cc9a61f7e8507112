/*
 * Holds one SEAPOCOMAPI value for a ViewModel owner, along with a staged new value and a default,
 * available typed or as object through INotifyingProperty. Assigning the typed Value or calling
 * SetValue stages the value and then runs the before-apply and apply steps in order; SetNewValue,
 * BeforeApplyNewValue and ApplyNewValue make each step its own call. Unsafe wrappers pass callback
 * add and remove requests to three-argument overloads with a fixed flag. Dispose releases the
 * three callback handles.
 */
using System;
using TALLALIO;

namespace TALLALIO
{
    internal partial class ComApiProperty : INotifyingProperty, System.IDisposable
    {
        private ViewModel _Owner;
        private string _Name;
        private SEAPOCOMAPI _NewValue;
        private SEAPOCOMAPI _Value;
        private SEAPOCOMAPI _DefaultValue;
        internal readonly CallbackHandle _ValueCoercing;
        internal readonly CallbackHandle _ValueChanging;
        internal readonly CallbackHandle _ValueChanged;
        private ValueStatus valueStatus;

        object INotifyingProperty.Owner
        {
            get { return _Owner; }
        }

        internal ViewModel Owner
        {
            get { return _Owner; }
        }

        string INotifyingProperty.Name
        {
            get { return _Name; }
        }

        internal string Name
        {
            get { return _Name; }
        }

        object INotifyingProperty.NewValue
        {
            get { return _NewValue; }
            // Cast and stored directly without any step; an object of another type throws
            // InvalidCastException.
            set { _NewValue = (SEAPOCOMAPI)value; }
        }

        internal SEAPOCOMAPI NewValue
        {
            get { return _NewValue; }
            set { _NewValue = value; }
        }

        object INotifyingProperty.Value
        {
            get { return _Value; }
            // Sets _Value at once, unlike the typed Value setter, which runs the three steps.
            set { _Value = (SEAPOCOMAPI)value; }
        }

        internal SEAPOCOMAPI Value
        {
            get { return _Value; }
            set
            {
                _SetNewValue(value);
                _BeforeApplyNewValue();
                _ApplyNewValue();
            }
        }

        object INotifyingProperty.DefaultValue
        {
            get { return _DefaultValue; }
        }

        internal SEAPOCOMAPI DefaultValue
        {
            get { return _DefaultValue; }
        }

        bool INotifyingProperty.IsReferenceType
        {
            get { return true; }
        }

        /// <summary>
        /// Forwards with false; since token is passed by reference, the caller sees any change the
        /// overload makes.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token)
        {
            Coercing_Remove(callback, ref token, false);
        }

        /// <summary>
        /// Passes true, but Changing_Add passes false.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token)
        {
            Changing_Remove(callback, ref token, true);
        }

        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token)
        {
            Changed_Remove(callback, ref token, false);
        }

        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler).Invoke(null, callReason);
        }

        /// <summary>
        /// Runs the same three steps, in the same order, as the typed Value setter.
        /// </summary>
        public virtual void SetValue(object Value)
        {
            _SetNewValue((SEAPOCOMAPI)Value);
            _BeforeApplyNewValue();
            _ApplyNewValue();
        }

        /// <summary>
        /// Stages the value only and always returns 0.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            _SetNewValue((SEAPOCOMAPI)Value);
            return 0;
        }

        public virtual void BeforeApplyNewValue()
        {
            _BeforeApplyNewValue();
        }

        public virtual void ApplyNewValue()
        {
            _ApplyNewValue();
        }

        public void ReservedNb()
        {

        }

        /// <summary>
        /// Disposes changed, then changing, then coercing; the finally blocks keep later handles
        /// from being skipped when one throws. With disposing false nothing is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _ValueChanged.Dispose();
                }
                finally
                {
                    try
                    {
                        _ValueChanging.Dispose();
                    }
                    finally
                    {
                        _ValueCoercing.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to run a finalizer for this instance.
            GC.SuppressFinalize(this);
        }

        private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

        /// <summary>
        /// Passes false, while Changing_Remove passes true.
        /// </summary>
        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
        {
            Changing_Add(callback, ref token, false);
        }

        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
        {
            Changed_Add(callback, ref token, true);
        }

        /// <summary>
        /// Members are numbered 0 to 4 in declaration order.
        /// </summary>
        private enum ValueStatus
        {
            Coerce,
            Coercing,
            _Coercing,
            LockValue,
            NotifyChanged,
        }
    }
}
