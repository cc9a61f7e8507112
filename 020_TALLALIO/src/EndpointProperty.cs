/*
 * Holds one named property of an EndpointInfo owner whose value type is SEAPOENDPOINT, with
 * current, pending and default values readable as typed internal members or as objects through
 * INotifyingProperty. Setting the typed Value or calling SetValue runs _SetNewValue,
 * _BeforeApplyNewValue and _ApplyNewValue in that order, while SetNewValue runs only the first and
 * returns 0. The three Remove wrappers forward to their three-argument overloads with fixed flags.
 * Dispose releases the three CallbackHandle fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace TALLALIO
{
	internal partial class EndpointProperty : INotifyingProperty, IDisposable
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
				// A null passes the cast and other types throw InvalidCastException; no apply step
				// runs.
				this._NewValue = (SEAPOENDPOINT)value;
			}
		}

		internal SEAPOENDPOINT NewValue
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
				// Writes _Value directly, without the _SetNewValue, _BeforeApplyNewValue,
				// _ApplyNewValue sequence.
				this._Value = (SEAPOENDPOINT)value;
			}
		}

		internal SEAPOENDPOINT Value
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

		internal SEAPOENDPOINT DefaultValue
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

		public void ValidateEndpoint()
		{
		}

		/// <summary>
		/// Coercing_Remove and Changed_Remove pass false to the overload; Changing_Remove passes
		/// true.
		/// </summary>
		internal unsafe void Coercing_Remove(PropertyCallback* callback, ref long token)
		{
			this.Coercing_Remove(callback, ref token, false);
		}

		internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token)
		{
			this.Changing_Remove(callback, ref token, true);
		}

		internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token)
		{
			this.Changed_Remove(callback, ref token, false);
		}

        public virtual void SetValue(object Value)
		{
			this._SetNewValue((SEAPOENDPOINT)(Value));
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}

		/// <summary>
		/// The caller must follow this with BeforeApplyNewValue and ApplyNewValue to complete the
		/// same sequence SetValue runs; the returned 0 carries no status.
		/// </summary>
		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((SEAPOENDPOINT)Value);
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
		/// Releases _ValueChanged first and _ValueCoercing last; nesting each call in the previous
		/// finally means a throw from one does not skip the later ones. Nothing happens when
		/// disposing is false.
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
		/// With no assignment in this file it stays at 0, ValueStatus.Coerce.
		/// </summary>
		private EndpointProperty.ValueStatus valueStatus;

		EndpointInfo _Owner;

		string _Name;

		SEAPOENDPOINT _NewValue;

		SEAPOENDPOINT _Value;

		SEAPOENDPOINT _DefaultValue;

		/// <summary>
		/// Throws InvalidCastException unless _Handler is a PropertyHandler; otherwise invokes it
		/// with null and callReason.
		/// </summary>
		private static void _ProxyCallback(object _Handler, CallReason callReason)
		{
			((PropertyHandler)_Handler).Invoke(null, callReason);
		}

		internal readonly CallbackHandle _ValueCoercing;

		internal readonly CallbackHandle _ValueChanging;

		internal readonly CallbackHandle _ValueChanged;

		/// <summary>
		/// Static field, so one delegate instance serves the whole class.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(TALLALIO.EndpointProperty._ProxyCallback);
	}
}
