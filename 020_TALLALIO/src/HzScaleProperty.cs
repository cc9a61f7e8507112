/*
 * Represents a named HzScale setting belonging to a CRTA, with committed, staged and default
 * values. The internal Value setter and SetValue stage through _SetNewValue, then call
 * _BeforeApplyNewValue and _ApplyNewValue, in that order. SetNewValue stages and returns. Changing
 * and changed callbacks are registered and removed by pointer through three-argument overloads,
 * and Dispose releases the coercing, changing and changed handles.
 */
using System;

namespace TALLALIO
{
	internal partial class HzScaleProperty : INotifyingProperty, IDisposable
	{
		/// <summary>
		/// Created once per type by the static initializer; every instance shares this delegate to
		/// _ProxyCallback.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

		private CRTA _Owner;

		private string _Name;

		private HzScale _NewValue;

		private HzScale _Value;

		private HzScale _DefaultValue;

		private HzScaleProperty.ValueStatus valueStatus;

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
				this._NewValue = (HzScale)value;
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
			// Bypasses the staging and apply calls and writes _Value as is. Any object that is not
			// an HzScale throws InvalidCastException.
			set
			{
				this._Value = (HzScale)value;
			}
		}

		bool INotifyingProperty.IsReferenceType
		{
			get
			{
				return false;
			}
		}

		internal HzScale DefaultValue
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

		internal HzScale NewValue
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

		internal HzScale Value
		{
			get
			{
				return this._Value;
			}
			// The order is fixed: stage, prepare, apply, exactly as in SetValue.
			set
			{
				this._SetNewValue(value);
				this._BeforeApplyNewValue();
				this._ApplyNewValue();
			}
		}

		/// <summary>
		/// Casts the handler to PropertyHandler and calls it with null in place of a sender,
		/// passing callReason through.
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
		/// The flag passed on is false here and true in Changing_Remove, which is the opposite of
		/// the Changed_Add and Changed_Remove pair.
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
		/// The inner try/finally keeps _ValueCoercing.Dispose reachable even when both earlier
		/// Dispose calls throw.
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
			this._SetNewValue((HzScale)Value);
			return 0;
		}

		/// <summary>
		/// Stages the cast value and applies it, where SetNewValue would stop after staging.
		/// </summary>
		public virtual void SetValue(object Value)
		{
			this._SetNewValue((HzScale)Value);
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
