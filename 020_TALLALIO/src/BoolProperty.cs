/*
 * Holds a named bool setting for a CRTA owner as a committed value, a staged new value and a
 * default. The internal Value setter and SetValue both stage the value with _SetNewValue, then
 * call _BeforeApplyNewValue and _ApplyNewValue, in that order. SetNewValue stops after staging.
 * Pointer-based helpers register and unregister changing and changed callbacks through
 * three-argument overloads. Dispose releases the three callback handles.
 */
using System;

namespace TALLALIO
{
	internal partial class BoolProperty : INotifyingProperty, IDisposable
	{
		/// <summary>
		/// One delegate for the whole type, created by the static initializer and bound to
		/// _ProxyCallback.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

		private CRTA _Owner;

		private string _Name;

		private bool _NewValue;

		private bool _Value;

		private bool _DefaultValue;

		private BoolProperty.ValueStatus valueStatus;

		internal readonly CallbackHandle _ValueCoercing;

		internal readonly CallbackHandle _ValueChanging;

		internal readonly CallbackHandle _ValueChanged;

		object INotifyingProperty.DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
		}

		string INotifyingProperty.Name
		{
			get
			{
				return this._Name;
			}
		}

		object INotifyingProperty.NewValue
		{
			get
			{
				return this._NewValue;
			}
			set
			{
				this._NewValue = (bool)value;
			}
		}

		object INotifyingProperty.Owner
		{
			get
			{
				return this._Owner;
			}
		}

		object INotifyingProperty.Value
		{
			get
			{
				return this._Value;
			}
			// Unboxes straight into _Value and runs no apply step. A boxed true works, a boxed int
			// 1 throws InvalidCastException, and null throws NullReferenceException.
			set
			{
				this._Value = (bool)value;
			}
		}

		bool INotifyingProperty.IsReferenceType
		{
			get
			{
				return false;
			}
		}

		internal bool DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
		}

		internal string Name
		{
			get
			{
				return this._Name;
			}
		}

		internal CRTA Owner
		{
			get
			{
				return this._Owner;
			}
		}

		internal bool NewValue
		{
			get
			{
				return this._NewValue;
			}
			set
			{
				this._NewValue = value;
			}
		}

		internal bool Value
		{
			get
			{
				return this._Value;
			}
			// Stage, prepare, apply: the same three calls in the same order as SetValue.
			set
			{
				this._SetNewValue(value);
				this._BeforeApplyNewValue();
				this._ApplyNewValue();
			}
		}

		private static void _ProxyCallback(object _Handler, CallReason callReason)
		{
			((PropertyHandler)_Handler).Invoke(null, callReason);
		}

		public virtual void ApplyNewValue()
		{
			this._ApplyNewValue();
		}

		public virtual void BeforeApplyNewValue()
		{
			this._BeforeApplyNewValue();
		}

		/// <summary>
		/// Changing_Add forwards with false and Changing_Remove with true, which is the reverse of
		/// the Changed pair below.
		/// </summary>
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

		public void NoOperation()
		{
		}

		protected virtual void Dispose(bool disposing)
		{
			// With disposing false nothing is released. With true, the try/finally chain reaches
			// every handle even when an earlier Dispose throws.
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

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((bool)Value);
			// The result is 0 on every call.
			return 0;
		}

		public virtual void SetValue(object Value)
		{
			this._SetNewValue((bool)Value);
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}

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
