/*
 * Keeps one SEAPOENDPOINT value for a ViewModel owner, plus a staged new value and a default, and
 * presents them both typed and as object through INotifyingProperty. The typed Value setter and
 * SetValue stage a value and then run the before-apply and apply steps, in that order;
 * SetNewValue, BeforeApplyNewValue and ApplyNewValue expose those steps singly. Unsafe wrappers
 * pass callback add and remove requests on to three-argument overloads with a fixed flag. Dispose
 * releases the coercing, changing and changed handles.
 */
using System;
using TALLALIO;

namespace TALLALIO
{
    internal partial class ApiEndpointProperty : INotifyingProperty, System.IDisposable
    {
        private ViewModel _Owner;
        private string _Name;
        private SEAPOENDPOINT _NewValue;
        private SEAPOENDPOINT _Value;
        private SEAPOENDPOINT _DefaultValue;
        internal readonly CallbackHandle _ValueCoercing;
        internal readonly CallbackHandle _ValueChanging;
        internal readonly CallbackHandle _ValueChanged;
        /// <summary>
        /// Starts as Coerce, the zero member, on every new instance.
        /// </summary>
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
            // Casts and stores without any step; an object of another type throws
            // InvalidCastException.
            set { _NewValue = (SEAPOENDPOINT)value; }
        }

        internal SEAPOENDPOINT NewValue
        {
            get { return _NewValue; }
            set { _NewValue = value; }
        }

        object INotifyingProperty.Value
        {
            get { return _Value; }
            // Sets _Value at once, skipping the three steps the typed Value setter runs.
            set { _Value = (SEAPOENDPOINT)value; }
        }

        internal SEAPOENDPOINT Value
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

        internal SEAPOENDPOINT DefaultValue
        {
            get { return _DefaultValue; }
        }

        bool INotifyingProperty.IsReferenceType
        {
            get { return true; }
        }

        /// <summary>
        /// A handler that is not a PropertyHandler throws InvalidCastException; the call passes
        /// null and the reason.
        /// </summary>
        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler).Invoke(null, callReason);
        }

        public virtual void SetValue(object Value)
        {
            _SetNewValue((SEAPOENDPOINT)Value);
            _BeforeApplyNewValue();
            _ApplyNewValue();
        }

        /// <summary>
        /// Runs the staging step alone and always returns 0.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            _SetNewValue((SEAPOENDPOINT)Value);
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

        public void ReservedNd()
        {

        }

        /// <summary>
        /// The finally nesting releases every handle even when an earlier Dispose throws; the last
        /// exception raised is the one that escapes.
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

        /// <summary>
        /// Uses false as the flag; token is passed by reference, so the overload can update the
        /// caller's variable.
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

        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
        {
            Changing_Add(callback, ref token, false);
        }

        /// <summary>
        /// Passes true, but Changed_Remove passes false.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
        {
            Changed_Add(callback, ref token, true);
        }

        /// <summary>
        /// Numbered 0 to 4 in declaration order.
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
