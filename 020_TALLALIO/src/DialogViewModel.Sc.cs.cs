/*
 * Holds one IIdleProvider value for a ViewModel owner, together with a staged new value and a
 * default, and exposes them as typed internal members and, as object, through INotifyingProperty.
 * Assigning through the typed Value setter or calling SetValue stages the value and then runs the
 * before-apply and apply steps, in that order. SetNewValue, BeforeApplyNewValue and ApplyNewValue
 * let a caller run those steps one call at a time. Dispose releases the coercing, changing and
 * changed callback handles together.
 */
using System;
using TALLALIO;

namespace TALLALIO
{
    internal partial class IdleProviderProperty : INotifyingProperty, System.IDisposable
    {
        private ViewModel _Owner;
        private string _Name;
        private IIdleProvider _NewValue;
        private IIdleProvider _Value;
        private IIdleProvider _DefaultValue;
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
            // Casts and stores without running any step: a null object stays null, while an object
            // of another type throws InvalidCastException.
            set { _NewValue = (IIdleProvider)value; }
        }

        internal IIdleProvider NewValue
        {
            get { return _NewValue; }
            set { _NewValue = value; }
        }

        object INotifyingProperty.Value
        {
            get { return _Value; }
            // Assigns _Value at once and skips _SetNewValue, _BeforeApplyNewValue and
            // _ApplyNewValue, which the typed setter below always runs.
            set { _Value = (IIdleProvider)value; }
        }

        internal IIdleProvider Value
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

        internal IIdleProvider DefaultValue
        {
            get { return _DefaultValue; }
        }

        bool INotifyingProperty.IsReferenceType
        {
            get { return true; }
        }

        /// <summary>
        /// A handler that is not a PropertyHandler throws InvalidCastException; the delegate is
        /// invoked with null as its first argument.
        /// </summary>
        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler).Invoke(null, callReason);
        }

        public virtual void SetValue(object Value)
        {
            _SetNewValue((IIdleProvider)Value);
            _BeforeApplyNewValue();
            _ApplyNewValue();
        }

        /// <summary>
        /// Stops after staging; the return value is always 0.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            _SetNewValue((IIdleProvider)Value);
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

        public void ReservedX()
        {

        }

        /// <summary>
        /// Each later Dispose sits in a finally, so the changing and coercing handles are still
        /// released if an earlier call throws; the exception from the last throwing call is the one
        /// that escapes.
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
            GC.SuppressFinalize(this);
        }

        private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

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
