/*
 * Holds one named string property of an EndpointInfo owner, with current, pending and default
 * values, each readable as a typed internal member or as an object through INotifyingProperty. The
 * typed Value setter and SetValue run _SetNewValue, _BeforeApplyNewValue and _ApplyNewValue in
 * that order. SetNewValue runs only _SetNewValue and returns 0, so the other two steps are up to
 * the caller. Five wrappers forward callback registration to three-argument overloads, and Dispose
 * releases the three CallbackHandle fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace TALLALIO
{
	internal partial class StringProperty : INotifyingProperty, IDisposable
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
				// A null passes the string cast; a non-string object throws InvalidCastException.
				// No apply step runs.
				this._NewValue = (string)value;
			}
		}

		internal string NewValue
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
				// Assigns _Value straight away, bypassing the three-step sequence of the typed
				// Value setter.
				this._Value = (string)value;
			}
		}

		internal string Value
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

		internal string DefaultValue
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
				return false;
			}
		}

		public void ValidateText()
		{
		}

		/// <summary>
		/// Coercing_Remove, Changing_Add and Changed_Remove pass false; Changing_Remove and
		/// Changed_Add pass true.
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
			// A failing cast throws before _SetNewValue, leaving all stored values as they were.
			this._SetNewValue((string)(Value));
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}

		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((string)Value);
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
		/// Releases _ValueChanged, _ValueChanging and _ValueCoercing in that order; the nested
		/// finally blocks ensure a throw from one still lets the rest run. With disposing false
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
		/// Left at 0, ValueStatus.Coerce, by this file.
		/// </summary>
		private StringProperty.ValueStatus valueStatus;

		EndpointInfo _Owner;

		string _Name;

		string _NewValue;

		string _Value;

		string _DefaultValue;

		/// <summary>
		/// _Handler must be a PropertyHandler or the cast throws InvalidCastException; it is
		/// invoked with null and the given callReason.
		/// </summary>
		private static void _ProxyCallback(object _Handler, CallReason callReason)
		{
			((PropertyHandler)_Handler).Invoke(null, callReason);
		}

		internal readonly CallbackHandle _ValueCoercing;

		internal readonly CallbackHandle _ValueChanging;

		internal readonly CallbackHandle _ValueChanged;

		/// <summary>
		/// One delegate per class, shared across instances.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(TALLALIO.StringProperty._ProxyCallback);
	}
}
