/*
 * Keeps one string value for a ViewModel owner, together with a staged new value and a default,
 * exposed typed and as object through INotifyingProperty. The typed Value setter and SetValue
 * stage the string and then run the before-apply and apply steps, in that order, while
 * SetNewValue, BeforeApplyNewValue and ApplyNewValue offer those steps as separate calls. Unsafe
 * wrappers forward callback add and remove requests to three-argument overloads with a fixed flag.
 * Dispose releases the coercing, changing and changed handles.
 */
using System;
using TALLALIO;

namespace TALLALIO
{
    internal partial class StringProperty2 : INotifyingProperty, System.IDisposable
    {
        private ViewModel _Owner;
        private string _Name;
        private string _NewValue;
        private string _Value;
        private string _DefaultValue;
        internal readonly CallbackHandle _ValueCoercing;
        internal readonly CallbackHandle _ValueChanging;
        internal readonly CallbackHandle _ValueChanged;
        /// <summary>
        /// A fresh instance starts at Coerce, the zero member.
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
            // Casts and stores directly; null passes through, an object of another type throws
            // InvalidCastException, and no step runs.
            set { _NewValue = (string)value; }
        }

        internal string NewValue
        {
            get { return _NewValue; }
            set { _NewValue = value; }
        }

        object INotifyingProperty.Value
        {
            get { return _Value; }
            // Bypasses the three steps the typed Value setter runs.
            set { _Value = (string)value; }
        }

        internal string Value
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

        internal string DefaultValue
        {
            get { return _DefaultValue; }
        }

        bool INotifyingProperty.IsReferenceType
        {
            get { return false; }
        }

        /// <summary>
        /// Forwards with false; token goes by reference, so the overload's writes to it reach the
        /// caller.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token)
        {
            Coercing_Remove(callback, ref token, false);
        }

        /// <summary>
        /// Passes true, where Changing_Add passes false.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token)
        {
            Changing_Remove(callback, ref token, true);
        }

        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token)
        {
            Changed_Remove(callback, ref token, false);
        }

        /// <summary>
        /// Any handler that is not a PropertyHandler throws InvalidCastException; the delegate
        /// receives null and the reason.
        /// </summary>
        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler).Invoke(null, callReason);
        }

        public virtual void SetValue(object Value)
        {
            _SetNewValue((string)Value);
            _BeforeApplyNewValue();
            _ApplyNewValue();
        }

        /// <summary>
        /// Only stages the string; always returns 0.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            _SetNewValue((string)Value);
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

        public void ReservedNa()
        {

        }

        /// <summary>
        /// Nested finally blocks release all three handles even if one Dispose throws; the last
        /// exception thrown is the one that propagates.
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
        /// Created once for the type and shared by all instances.
        /// </summary>
        private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
        {
            Changing_Add(callback, ref token, false);
        }

        /// <summary>
        /// Passes true, where Changed_Remove passes false.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
        {
            Changed_Add(callback, ref token, true);
        }

        /// <summary>
        /// Default numbering: Coerce is 0 and NotifyChanged is 4.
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
