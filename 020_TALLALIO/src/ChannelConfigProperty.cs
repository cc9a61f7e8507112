/*
 * Stores a named RTAChannelConfig setting owned by a CRTA, with a committed value, a staged new
 * value and a default. Writes through the internal Value property or SetValue stage the value with
 * _SetNewValue, then call _BeforeApplyNewValue followed by _ApplyNewValue. SetNewValue performs
 * the staging step alone. The INotifyingProperty members expose the same fields as object, and
 * Dispose releases the three callback handles.
 */
using System;

namespace TALLALIO
{
	internal partial class ChannelConfigProperty : INotifyingProperty, IDisposable
	{
		private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

		private CRTA _Owner;

		private string _Name;

		private RTAChannelConfig _NewValue;

		private RTAChannelConfig _Value;

		private RTAChannelConfig _DefaultValue;

		/// <summary>
		/// Coerce is the enum's zero member, so a valueStatus that is never assigned reads as
		/// Coerce.
		/// </summary>
		private ChannelConfigProperty.ValueStatus valueStatus;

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
				this._NewValue = (RTAChannelConfig)value;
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
			// Assigns _Value directly after the cast, so none of the staging or apply calls run.
			// An object of any other type throws InvalidCastException.
			set
			{
				this._Value = (RTAChannelConfig)value;
			}
		}

		bool INotifyingProperty.IsReferenceType
		{
			get
			{
				return false;
			}
		}

		internal RTAChannelConfig DefaultValue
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

		internal RTAChannelConfig NewValue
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

		internal RTAChannelConfig Value
		{
			get
			{
				return this._Value;
			}
			// The value must be staged before the two apply calls, and the call order here matches
			// SetValue.
			set
			{
				this._SetNewValue(value);
				this._BeforeApplyNewValue();
				this._ApplyNewValue();
			}
		}

		/// <summary>
		/// Invokes the handler as a PropertyHandler with a null first argument. A handler of
		/// another type fails the cast.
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

		public void NoOperation()
		{
		}

		/// <summary>
		/// Each handle's Dispose sits in its own finally, so a throw from one still lets the others
		/// run.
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

		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((RTAChannelConfig)Value);
			return 0;
		}

		/// <summary>
		/// Unlike SetNewValue, this goes on to run both apply steps after staging.
		/// </summary>
		public virtual void SetValue(object Value)
		{
			this._SetNewValue((RTAChannelConfig)Value);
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
