/*
 * Keeps a named double setting for a CRTA owner as a committed value, a staged new value and a
 * default. Assigning the internal Value or calling SetValue stages via _SetNewValue, then calls
 * _BeforeApplyNewValue and _ApplyNewValue. SetNewValue does the staging step only. Helpers add
 * changing and changed callbacks by pointer, and Dispose releases the three callback handles.
 */
using System;

namespace TALLALIO
{
	internal partial class DoubleProperty2 : INotifyingProperty, IDisposable
	{
		private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

		private CRTA _Owner;

		private string _Name;

		private double _NewValue;

		private double _Value;

		private double _DefaultValue;

		private DoubleProperty2.ValueStatus valueStatus;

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
			// The object must be a boxed double. Boxed 5.0 unboxes, but a boxed int 5 throws
			// InvalidCastException, and null throws NullReferenceException.
			set
			{
				this._NewValue = (double)value;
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
			set
			{
				this._Value = (double)value;
			}
		}

		bool INotifyingProperty.IsReferenceType
		{
			get
			{
				return false;
			}
		}

		internal double DefaultValue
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

		internal double NewValue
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

		internal double Value
		{
			get
			{
				return this._Value;
			}
			// Staging comes first so that the following before-apply and apply calls run on the
			// staged value path, in the same order as SetValue.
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
		/// Forwards with false, whereas Changed_Add below forwards with true.
		/// </summary>
		internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
		{
			this.Changing_Add(callback, ref token, false);
		}

		internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
		{
			this.Changed_Add(callback, ref token, true);
		}

		public void NoOperation()
		{
		}

		/// <summary>
		/// Every handle gets a Dispose call even if an earlier one throws. If more than one throws,
		/// only the last exception propagates.
		/// </summary>
		protected virtual void Dispose(bool disposing)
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

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Returns 0 regardless of input, once the unboxing cast has succeeded.
		/// </summary>
		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((double)Value);
			return 0;
		}

		public virtual void SetValue(object Value)
		{
			this._SetNewValue((double)Value);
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
