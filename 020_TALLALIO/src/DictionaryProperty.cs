/*
 * Holds one named property of an EndpointInfo owner whose value is an IDictionary<string, string>,
 * keeping current, pending and default values, each reachable as a typed internal member or as an
 * object through INotifyingProperty. The typed Value setter and SetValue run _SetNewValue,
 * _BeforeApplyNewValue and _ApplyNewValue in order. SetNewValue runs only _SetNewValue and returns
 * 0. Dispose releases the three CallbackHandle fields in reverse declaration order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace TALLALIO
{
	internal partial class DictionaryProperty : INotifyingProperty, IDisposable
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
				// A null passes the cast; any object that does not implement IDictionary<string,
				// string> throws InvalidCastException.
				this._NewValue = (IDictionary<string, string>)value;
			}
		}

		internal IDictionary<string, string> NewValue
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
				// Returns the stored dictionary reference itself, so changes made through it
				// appear in _Value without any of the apply steps running.
				return this._Value;
			}
			set
			{
				// Assigns _Value directly, bypassing the three-step sequence of the typed setter.
				this._Value = (IDictionary<string, string>)value;
			}
		}

		internal IDictionary<string, string> Value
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

		internal IDictionary<string, string> DefaultValue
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

		public void ValidateDictionary()
		{
		}

        public virtual void SetValue(object Value)
		{
			// The cast fails before _SetNewValue is reached, so a wrongly typed argument leaves
			// all three values untouched.
			this._SetNewValue((IDictionary<string, string>)(Value));
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}

		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((IDictionary<string, string>)Value);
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
		/// Order is _ValueChanged, _ValueChanging, _ValueCoercing; each sits in the previous
		/// finally so one throwing Dispose does not prevent the others.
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
		/// Holds 0, ValueStatus.Coerce, until something outside this file assigns it.
		/// </summary>
		private DictionaryProperty.ValueStatus valueStatus;

		EndpointInfo _Owner;

		string _Name;

		IDictionary<string, string> _NewValue;

		IDictionary<string, string> _Value;

		IDictionary<string, string> _DefaultValue;

		/// <summary>
		/// Casts _Handler to PropertyHandler, throwing InvalidCastException on any other type, and
		/// invokes it with a null first argument.
		/// </summary>
		private static void _ProxyCallback(object _Handler, CallReason callReason)
		{
			((PropertyHandler)_Handler).Invoke(null, callReason);
		}

		internal readonly CallbackHandle _ValueCoercing;

		internal readonly CallbackHandle _ValueChanging;

		internal readonly CallbackHandle _ValueChanged;

		/// <summary>
		/// One shared delegate per class, created at type initialisation.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(TALLALIO.DictionaryProperty._ProxyCallback);
	}
}
