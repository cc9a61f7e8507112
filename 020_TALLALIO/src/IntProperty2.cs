/*
 * Holds a named int setting for a CRTA owner: the committed value, a staged new value and a
 * default. The internal Value setter and SetValue stage through _SetNewValue, then call
 * _BeforeApplyNewValue and _ApplyNewValue in order. SetNewValue stages only. Pointer-based helpers
 * add and remove changing and changed callbacks, each forwarding with a fixed flag, and Dispose
 * releases the three callback handles.
 */
using System;

namespace TALLALIO
{
	internal partial class IntProperty2 : INotifyingProperty, IDisposable
	{
		private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

		private CRTA _Owner;

		private string _Name;

		private int _NewValue;

		private int _Value;

		private int _DefaultValue;

		/// <summary>
		/// The field starts as Coerce, the enum's zero member, unless something assigns it.
		/// </summary>
		private IntProperty2.ValueStatus valueStatus;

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
			// Unboxing requires a boxed int exactly. A boxed long 3 throws InvalidCastException
			// even though its value would fit, and null throws NullReferenceException.
			set
			{
				this._NewValue = (int)value;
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
				this._Value = (int)value;
			}
		}

		bool INotifyingProperty.IsReferenceType
		{
			get
			{
				return false;
			}
		}

		internal int DefaultValue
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

		internal int NewValue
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

		internal int Value
		{
			get
			{
				return this._Value;
			}
			// Staging precedes the before-apply and apply calls; SetValue performs the same
			// sequence.
			set
			{
				this._SetNewValue(value);
				this._BeforeApplyNewValue();
				this._ApplyNewValue();
			}
		}

		/// <summary>
		/// Any handler that is not a PropertyHandler makes the cast throw before the invocation.
		/// The first argument passed on is always null.
		/// </summary>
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
		/// Forwards false for adding and true for removing, the reverse of the Changed helpers.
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

		/// <summary>
		/// A throw from _ValueChanged.Dispose does not stop the other two handles from being
		/// disposed.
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
		/// Always returns 0 after staging the unboxed int.
		/// </summary>
		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((int)Value);
			return 0;
		}

		public virtual void SetValue(object Value)
		{
			this._SetNewValue((int)Value);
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
