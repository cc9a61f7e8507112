/*
 * Wraps one IKeyInputProvider value owned by a ViewModel, keeping the current value, a staged new
 * value and a default, each offered typed and as object through INotifyingProperty. A typed Value
 * assignment or a SetValue call stages the value and then runs the before-apply and apply steps,
 * in that order; SetNewValue, BeforeApplyNewValue and ApplyNewValue expose those steps one by one.
 * Dispose releases the coercing, changing and changed callback handles.
 */
using System;
using TALLALIO;

namespace TALLALIO
{
    internal partial class KeyInputProviderProperty : INotifyingProperty, System.IDisposable
    {
        private ViewModel _Owner;
        private string _Name;
        private IKeyInputProvider _NewValue;
        private IKeyInputProvider _Value;
        private IKeyInputProvider _DefaultValue;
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
            // Stores the cast value directly; null is kept, any other type throws
            // InvalidCastException, and no staging or apply step runs.
            set { _NewValue = (IKeyInputProvider)value; }
        }

        internal IKeyInputProvider NewValue
        {
            get { return _NewValue; }
            set { _NewValue = value; }
        }

        object INotifyingProperty.Value
        {
            get { return _Value; }
            set { _Value = (IKeyInputProvider)value; }
        }

        internal IKeyInputProvider Value
        {
            get { return _Value; }
            set
            {
                // Keep this order in line with SetValue, which runs the same three steps.
                _SetNewValue(value);
                _BeforeApplyNewValue();
                _ApplyNewValue();
            }
        }

        object INotifyingProperty.DefaultValue
        {
            get { return _DefaultValue; }
        }

        internal IKeyInputProvider DefaultValue
        {
            get { return _DefaultValue; }
        }

        bool INotifyingProperty.IsReferenceType
        {
            get { return true; }
        }

        /// <summary>
        /// Unwraps the handler as PropertyHandler and calls it with null first and the reason
        /// second; a handler of another type throws InvalidCastException.
        /// </summary>
        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler).Invoke(null, callReason);
        }

        public virtual void SetValue(object Value)
        {
            _SetNewValue((IKeyInputProvider)Value);
            _BeforeApplyNewValue();
            _ApplyNewValue();
        }

        /// <summary>
        /// Returns 0 on every call; the apply steps are left to BeforeApplyNewValue and
        /// ApplyNewValue.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            _SetNewValue((IKeyInputProvider)Value);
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

        public void ReservedY()
        {

        }

        /// <summary>
        /// The nested try/finally releases all three handles even if one Dispose throws; when more
        /// than one throws, only the last exception propagates.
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
