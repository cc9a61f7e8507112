/*
 * Holds an int for a ViewModel owner, with a staged new value and a default, offered as typed
 * internal members and, boxed, through INotifyingProperty. The typed Value setter and SetValue
 * stage a value and then run the before-apply and apply steps, while SetNewValue,
 * BeforeApplyNewValue and ApplyNewValue split that sequence into single calls. Unsafe wrappers
 * forward add and remove requests for the changing and changed callbacks, and removal for
 * coercing, to three-argument overloads with a fixed flag. Dispose releases the three callback
 * handles.
 */
using System;
using TALLALIO;

namespace TALLALIO
{
    internal partial class IntProperty3 : INotifyingProperty, System.IDisposable
    {
        private ViewModel _Owner;
        private string _Name;
        private int _NewValue;
        private int _Value;
        private int _DefaultValue;
        internal readonly CallbackHandle _ValueCoercing;
        internal readonly CallbackHandle _ValueChanging;
        internal readonly CallbackHandle _ValueChanged;
        /// <summary>
        /// A new instance starts at Coerce, the zero member of ValueStatus.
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
            // Unboxes straight into the field: a boxed 5 stores 5, null throws
            // NullReferenceException and a boxed long throws InvalidCastException.
            set { _NewValue = (int)value; }
        }

        internal int NewValue
        {
            get { return _NewValue; }
            set { _NewValue = value; }
        }

        object INotifyingProperty.Value
        {
            // Every read boxes the int into a new object.
            get { return _Value; }
            set { _Value = (int)value; }
        }

        internal int Value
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

        internal int DefaultValue
        {
            get { return _DefaultValue; }
        }

        bool INotifyingProperty.IsReferenceType
        {
            get { return false; }
        }

        private static void _ProxyCallback(object _Handler, CallReason callReason)
        {
            ((PropertyHandler)_Handler).Invoke(null, callReason);
        }

        public virtual void SetValue(object Value)
        {
            _SetNewValue((int)Value);
            _BeforeApplyNewValue();
            _ApplyNewValue();
        }

        /// <summary>
        /// Only the staging step runs, and 0 comes back whatever the input.
        /// </summary>
        public virtual int SetNewValue(object Value)
        {
            _SetNewValue((int)Value);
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

        public void ReservedW()
        {

        }

        /// <summary>
        /// Disposes in the order changed, changing, coercing; the nested finally blocks keep the
        /// later handles from being skipped when an earlier Dispose throws. Passing false releases
        /// nothing.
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
        /// Forwards with false; token goes by reference, so whatever the overload writes to it
        /// reaches the caller.
        /// </summary>
        internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token)
        {
            Coercing_Remove(callback, ref token, false);
        }

        internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
        {
            Changing_Add(callback, ref token, false);
        }

        /// <summary>
        /// Passes true, whereas Changing_Add passes false for the same event.
        /// </summary>
        internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token)
        {
            Changing_Remove(callback, ref token, true);
        }

        /// <summary>
        /// Passes true, the opposite of Changed_Remove, which passes false.
        /// </summary>
        internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
        {
            Changed_Add(callback, ref token, true);
        }

        internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token)
        {
            Changed_Remove(callback, ref token, false);
        }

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
