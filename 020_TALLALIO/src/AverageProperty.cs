/*
 * Keeps a named RTAAverage setting for a CRTA owner in three fields: the committed value, a staged
 * new value and a default. Setting the internal Value, or calling SetValue with an object, stages
 * the value through _SetNewValue and then calls _BeforeApplyNewValue and _ApplyNewValue, in that
 * order. SetNewValue only stages. The INotifyingProperty members read and write the same fields as
 * object. Dispose releases the coercing, changing and changed callback handles together.
 */
using System;

namespace TALLALIO
{
	internal partial class AverageProperty : INotifyingProperty, IDisposable
	{
		/// <summary>
		/// Built once by the static initializer and shared by every instance; it points at
		/// _ProxyCallback.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

		private CRTA _Owner;

		private string _Name;

		private RTAAverage _NewValue;

		private RTAAverage _Value;

		private RTAAverage _DefaultValue;

		private AverageProperty.ValueStatus valueStatus;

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
				this._NewValue = (RTAAverage)value;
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
			// Writes _Value directly, without the staging and apply calls that the internal Value
			// setter makes.
			set
			{
				this._Value = (RTAAverage)value;
			}
		}

		bool INotifyingProperty.IsReferenceType
		{
			get
			{
				return false;
			}
		}

		internal RTAAverage DefaultValue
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

		internal RTAAverage NewValue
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

		internal RTAAverage Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				this._SetNewValue(value);
				this._BeforeApplyNewValue();
				this._ApplyNewValue();
			}
		}

		/// <summary>
		/// Casts the handler to PropertyHandler, which throws InvalidCastException for any other
		/// object, then invokes it with a null first argument and passes the reason through
		/// unchanged.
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
		/// Forwards with true as the last argument, while Changed_Remove forwards with false.
		/// </summary>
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
			if (disposing)
			{
				// The nested finally blocks reach all three handles even if one Dispose throws; if
				// several throw, the exception from the last one is the one that escapes.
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
			this._SetNewValue((RTAAverage)Value);
			return 0;
		}

		public virtual void SetValue(object Value)
		{
			this._SetNewValue((RTAAverage)Value);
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
