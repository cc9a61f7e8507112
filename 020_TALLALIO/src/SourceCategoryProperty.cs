/*
 * Keeps a named RTASourceCategory setting for a CRTA owner as committed, staged and default
 * values. Assigning the internal Value or calling SetValue stages through _SetNewValue, then calls
 * _BeforeApplyNewValue and _ApplyNewValue. SetNewValue only stages. The INotifyingProperty members
 * map onto the same fields as object, and Dispose releases the coercing, changing and changed
 * handles.
 */
using System;

namespace TALLALIO
{
	internal partial class SourceCategoryProperty : INotifyingProperty, IDisposable
	{
		/// <summary>
		/// A single static delegate that every instance shares; it routes to _ProxyCallback.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

		private CRTA _Owner;

		private string _Name;

		private RTASourceCategory _NewValue;

		private RTASourceCategory _Value;

		private RTASourceCategory _DefaultValue;

		private SourceCategoryProperty.ValueStatus valueStatus;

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
				this._NewValue = (RTASourceCategory)value;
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
			// Writes straight into _Value, so no staging or apply call happens. A value of the
			// wrong type throws InvalidCastException.
			set
			{
				this._Value = (RTASourceCategory)value;
			}
		}

		bool INotifyingProperty.IsReferenceType
		{
			get
			{
				return false;
			}
		}

		internal RTASourceCategory DefaultValue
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

		internal RTASourceCategory NewValue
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

		internal RTASourceCategory Value
		{
			get
			{
				return this._Value;
			}
			// Stage, then before-apply, then apply, mirroring SetValue.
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

		public void NoOperation()
		{
		}

		/// <summary>
		/// Nothing is released when disposing is false. With true, each handle is disposed inside
		/// its own finally block, so all three are reached.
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
		/// Returns 0 on every successful call; a failed cast throws before any staging happens.
		/// </summary>
		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((RTASourceCategory)Value);
			return 0;
		}

		public virtual void SetValue(object Value)
		{
			this._SetNewValue((RTASourceCategory)Value);
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}

		/// <summary>
		/// Coerce has the value zero, so it is what an unassigned valueStatus holds.
		/// </summary>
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
