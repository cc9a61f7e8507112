/*
 * Stores one EndpointInfo value for a ViewModel owner, alongside a staged new value and a default,
 * reachable typed or as object through INotifyingProperty. A typed Value assignment or SetValue
 * stages the value and then runs the before-apply and apply steps in that order, and SetNewValue,
 * BeforeApplyNewValue and ApplyNewValue let a caller make those calls separately. Unsafe wrappers
 * hand callback add and remove requests to three-argument overloads with a fixed flag. Dispose
 * releases the three callback handles.
 */
using System;
using TALLALIO;

namespace TALLALIO
{
    internal partial class EndpointInfoProperty2 : INotifyingProperty, System.IDisposable
    {
        private ViewModel _Owner;
        private string _Name;
        private EndpointInfo _NewValue;
        private EndpointInfo _Value;
        private EndpointInfo _DefaultValue;
        internal readonly CallbackHandle _ValueCoercing;
        internal readonly CallbackHandle _ValueChanging;
        internal readonly CallbackHandle _ValueChanged;
        /// <summary>
        /// Every new instance begins at Coerce, numbered 0.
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
            // Direct cast and store; a mismatched type throws InvalidCastException and no staging
            // step runs.
            set { _NewValue = (EndpointInfo)value; }
        }

        internal EndpointInfo NewValue
        {
            get { return _NewValue; }
            set { _NewValue = value; }
        }

        object INotifyingProperty.Value
        {
            get { return _Value; }
            // No _SetNewValue, _BeforeApplyNewValue or _ApplyNewValue runs here, unlike the typed
            // Value setter.
            set { _Value = (EndpointInfo)value; }
        }

        internal EndpointInfo Value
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

        internal EndpointInfo DefaultValue
        {
            get { return _DefaultValue; }
        }

        bool INotifyingProperty.IsReferenceType
        {
            get { return true; }
        }

        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler).Invoke(null, callReason);
        }

        /// <summary>
        /// Same three-step order as the typed Value setter; keep the two matching.
        /// </summary>
        public virtual void SetValue(object Value)
        {
            _SetNewValue((EndpointInfo)Value);
            _BeforeApplyNewValue();
            _ApplyNewValue();
        }

        /// <summary>
        /// Staging only; the result is 0 on every call.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            _SetNewValue((EndpointInfo)Value);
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

        public void ReservedNc()
        {

        }

        /// <summary>
        /// Changed is released first, then changing, then coercing; the finally blocks make sure
        /// the later handles are still disposed if an earlier Dispose throws. Nothing happens when
        /// disposing is false.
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
        /// Forwards with false; because token is passed by reference, any value the overload writes
        /// is seen by the caller.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token)
        {
            Coercing_Remove(callback, ref token, false);
        }

        /// <summary>
        /// Flag true here; Changing_Add uses false.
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
        /// Flag true here; Changed_Remove uses false.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
        {
            Changed_Add(callback, ref token, true);
        }

        /// <summary>
        /// Values run from 0 for Coerce to 4 for NotifyChanged.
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
