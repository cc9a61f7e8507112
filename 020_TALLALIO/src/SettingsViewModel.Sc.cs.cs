/*
 * Holds a bool for a ViewModel owner, with a staged new value and a default, shown as typed
 * internal members and, boxed, through INotifyingProperty. Setting the typed Value or calling
 * SetValue stages the value and runs the before-apply and apply steps in order, and SetNewValue,
 * BeforeApplyNewValue and ApplyNewValue expose the same steps as separate calls. The unsafe
 * members forward add and remove requests for the changing and changed callbacks, and removal for
 * coercing, to three-argument overloads with a fixed flag. Dispose releases the three callback
 * handles.
 */
using System;
using TALLALIO;

namespace TALLALIO
{
    internal partial class BoolProperty2 : INotifyingProperty, System.IDisposable
    {
        private ViewModel _Owner;
        private string _Name;
        private bool _NewValue;
        private bool _Value;
        private bool _DefaultValue;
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
            // Unboxes: a boxed true stores true, null throws NullReferenceException, and a boxed
            // int throws InvalidCastException; no step runs.
            set { _NewValue = (bool)value; }
        }

        internal bool NewValue
        {
            get { return _NewValue; }
            set { _NewValue = value; }
        }

        object INotifyingProperty.Value
        {
            get { return _Value; }
            // Assigns _Value directly, unlike the typed setter below, which runs the three steps.
            set { _Value = (bool)value; }
        }

        internal bool Value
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

        internal bool DefaultValue
        {
            get { return _DefaultValue; }
        }

        bool INotifyingProperty.IsReferenceType
        {
            get { return false; }
        }

        /// <summary>
        /// Forwards with false, passing token by reference so any update the overload makes is
        /// visible to the caller.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token)
        {
            Coercing_Remove(callback, ref token, false);
        }

        /// <summary>
        /// Passes true, while Changing_Add passes false.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token)
        {
            Changing_Remove(callback, ref token, true);
        }

        /// <summary>
        /// Passes false, while Changed_Add passes true.
        /// </summary>
        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token)
        {
            Changed_Remove(callback, ref token, false);
        }

        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler).Invoke(null, callReason);
        }

        public virtual void SetValue(object Value)
        {
            _SetNewValue((bool)Value);
            _BeforeApplyNewValue();
            _ApplyNewValue();
        }

        /// <summary>
        /// Stages only; 0 is returned whatever the input.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            _SetNewValue((bool)Value);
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

        public void ReservedZ()
        {

        }

        /// <summary>
        /// Releases changed, then changing, then coercing; each later Dispose is in a finally, so
        /// one that throws does not leave the rest held. With disposing false, nothing is released.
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

        /// <summary>
        /// Created once for the type and shared by every instance.
        /// </summary>
        private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
        {
            Changing_Add(callback, ref token, false);
        }

        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
        {
            Changed_Add(callback, ref token, true);
        }

        /// <summary>
        /// Default numbering gives Coerce 0 through NotifyChanged 4.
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
