/*
 * Holds one named property of an EndpointInfo owner whose value type is SEAPOCOMAPI, keeping a
 * current value, a pending new value and a default, each readable both as a typed internal member
 * and as an object through INotifyingProperty. A write through the typed Value setter or SetValue
 * runs three steps in a fixed order: _SetNewValue, _BeforeApplyNewValue, _ApplyNewValue.
 * SetNewValue runs only the first step, so a caller using it must call BeforeApplyNewValue and
 * ApplyNewValue itself. Dispose releases the three CallbackHandle fields together.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace TALLALIO
{
	internal partial class ApiObjectProperty : INotifyingProperty, IDisposable
	{
		object INotifyingProperty.Owner
		{
			get
			{
				return this._Owner;
			}
		}

		internal EndpointInfo Owner
		{
			get
			{
				return this._Owner;
			}
		}

		string INotifyingProperty.Name
		{
			get
			{
				return this._Name;
			}
		}

		internal string Name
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
				// The cast lets null through and throws InvalidCastException for any other type;
				// the value is stored without any of the three apply steps.
				this._NewValue = (SEAPOCOMAPI)value;
			}
		}

		internal SEAPOCOMAPI NewValue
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

		object INotifyingProperty.Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				// Unlike the typed Value setter, this assigns _Value directly and runs no
				// _SetNewValue, _BeforeApplyNewValue or _ApplyNewValue step.
				this._Value = (SEAPOCOMAPI)value;
			}
		}

		internal SEAPOCOMAPI Value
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

		object INotifyingProperty.DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
		}

		internal SEAPOCOMAPI DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
		}

		bool INotifyingProperty.IsReferenceType
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return true;
			}
		}

		public void ValidateApiObject()
		{
		}

		/// <summary>
		/// Each two-argument wrapper forwards to its three-argument overload with a fixed flag:
		/// false for Coercing_Remove, Changing_Add and Changed_Remove, true for Changing_Remove and
		/// Changed_Add.
		/// </summary>
		internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token)
		{
			this.Coercing_Remove(callback, ref token, false);
		}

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

        public virtual void SetValue(object Value)
		{
			this._SetNewValue((SEAPOCOMAPI)(Value));
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}

		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((SEAPOCOMAPI)Value);
			// Returns 0 in every case.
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

		private enum ValueStatus
		{
			Coerce,
			Coercing,
			_Coercing,
			LockValue,
			NotifyChanged
		}

		/// <summary>
		/// Disposes _ValueChanged, then _ValueChanging, then _ValueCoercing, each nested in the
		/// previous finally so it still runs if an earlier Dispose throws; with disposing false
		/// nothing is released.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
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
							try
							{
								this._ValueCoercing.Dispose();
							}
							finally
							{
							}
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

		/// <summary>
		/// Not assigned in this file, so it starts at 0, which is ValueStatus.Coerce.
		/// </summary>
		private ApiObjectProperty.ValueStatus valueStatus;

		EndpointInfo _Owner;

		string _Name;

		SEAPOCOMAPI _NewValue;

		SEAPOCOMAPI _Value;

		SEAPOCOMAPI _DefaultValue;

		/// <summary>
		/// Throws InvalidCastException unless the state object is a PropertyHandler, then invokes
		/// it with a null first argument and the given callReason.
		/// </summary>
		private static void _ProxyCallback(object _Handler, CallReason callReason)
		{
			((PropertyHandler)_Handler).Invoke(null, callReason);
		}

		internal readonly CallbackHandle _ValueCoercing;

		internal readonly CallbackHandle _ValueChanging;

		internal readonly CallbackHandle _ValueChanged;

		/// <summary>
		/// Built once when the type initialises, so all uses share this one delegate instance.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(TALLALIO.ApiObjectProperty._ProxyCallback);
	}
}
