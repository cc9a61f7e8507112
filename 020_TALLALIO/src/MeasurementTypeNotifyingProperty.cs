/*
 * Holds a measurement-type setting owned by a CRTA, keeping a current, a staged and a default
 * value, and exposes them through typed internal members and through the untyped
 * INotifyingProperty interface. A full set runs three steps in order: stage with _SetNewValue,
 * then _BeforeApplyNewValue, then _ApplyNewValue. SetNewValue alone only stages, so a caller
 * driving the steps separately must call BeforeApplyNewValue and ApplyNewValue afterwards. Dispose
 * releases the three callback handles.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows;

namespace TALLALIO
{
	internal partial class MeasurementTypeNotifyingProperty : INotifyingProperty, IDisposable
	{
		/// <summary>
		/// Adapter with a fixed signature that casts the untyped handler to PropertyHandler and
		/// invokes it with a null sender and the given reason; any other object throws
		/// InvalidCastException.
		/// </summary>
		private static void _ProxyCallback(object _Handler, CallReason callReason)
		{
			((PropertyHandler)_Handler).Invoke(null, callReason);
		}

		public virtual void SetValue(object Value)
		{
			this._SetNewValue((SPLMeasurementType)Value);
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}

		/// <summary>
		/// Always returns 0, and an unboxing cast of null or of another type throws before anything
		/// is staged.
		/// </summary>
		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((SPLMeasurementType)Value);
			return 0;
		}

		public virtual void BeforeApplyNewValue()
		{
			this._BeforeApplyNewValue();
		}

		public virtual void ApplyNewValue()
		{
			this._ApplyNewValue();
		}

		public void RefreshMeasurementType()
		{
		}

		internal CRTA Owner
		{
			get
			{
				return this._Owner;
			}
		}

		object INotifyingProperty.Owner
		{
			get
			{
				return this._Owner;
			}
		}

		internal string Name
		{
			get
			{
				return this._Name;
			}
		}

		string INotifyingProperty.Name
		{
			get
			{
				return this._Name;
			}
		}

		internal SPLMeasurementType NewValue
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

		object INotifyingProperty.NewValue
		{
			get
			{
				return this._NewValue;
			}
			set
			{
				this._NewValue = (SPLMeasurementType)value;
			}
		}

		internal SPLMeasurementType Value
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

		object INotifyingProperty.Value
		{
			get
			{
				return this._Value;
			}
			// Writes _Value directly, skipping the staging and apply steps that the typed Value
			// setter runs.
			set
			{
				this._Value = (SPLMeasurementType)value;
			}
		}

		bool INotifyingProperty.IsReferenceType
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		internal SPLMeasurementType DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
		}

		object INotifyingProperty.DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					// Each disposal sits in the finally of the previous one, so the handles are
					// released in the order changed, changing, coercing, and later ones still run
					// if an earlier Dispose throws.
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
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		private CRTA _Owner;

		private string _Name;

		private SPLMeasurementType _NewValue;

		private SPLMeasurementType _Value;

		private SPLMeasurementType _DefaultValue;

		internal readonly CallbackHandle _ValueCoercing;

		internal readonly CallbackHandle _ValueChanging;

		internal readonly CallbackHandle _ValueChanged;

		private ValueStatus valueStatus;

		private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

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
