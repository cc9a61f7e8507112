/*
 * Holds one named int property of an EndpointInfo owner, with current, pending and default values,
 * exposed as typed internal members and as boxed objects through INotifyingProperty. The typed
 * Value setter and SetValue both run _SetNewValue, _BeforeApplyNewValue and _ApplyNewValue in
 * sequence; SetNewValue runs only the first and returns 0. Five wrappers forward callback
 * registration and removal to three-argument overloads with fixed flags. Dispose releases the
 * three CallbackHandle fields.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace TALLALIO
{
	internal partial class IntegerProperty : INotifyingProperty, IDisposable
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
				// Each read boxes _Value into a new object, so two reads are never the same
				// reference even when the value is unchanged.
				return this._NewValue;
			}
			set
			{
				// Unboxing needs a boxed int exactly: a boxed long 5 throws InvalidCastException
				// although 5 fits in an int, and null throws NullReferenceException.
				this._NewValue = (int)value;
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

		object INotifyingProperty.Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				// Sets _Value with none of the three apply steps the typed setter runs.
				this._Value = (int)value;
			}
		}

		internal int Value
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

		internal int DefaultValue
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
				// Reports false, matching the int field type.
				return false;
			}
		}

		public void ValidateNumber()
		{
		}

		/// <summary>
		/// Flags passed on: false for Coercing_Remove, Changing_Add and Changed_Remove; true for
		/// Changing_Remove and Changed_Add.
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
			// The unboxing cast fails before _SetNewValue is called, so a bad argument changes
			// nothing.
			this._SetNewValue((int)(Value));
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}

		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((int)Value);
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
		/// Disposes _ValueChanged, _ValueChanging, then _ValueCoercing; each nested finally still
		/// runs after an earlier Dispose throws.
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
		/// Defaults to 0, ValueStatus.Coerce, since this file never assigns it.
		/// </summary>
		private IntegerProperty.ValueStatus valueStatus;

		EndpointInfo _Owner;

		string _Name;

		int _NewValue;

		int _Value;

		int _DefaultValue;

		/// <summary>
		/// Casts _Handler to PropertyHandler, throwing InvalidCastException otherwise, and invokes
		/// it with a null first argument.
		/// </summary>
		private static void _ProxyCallback(object _Handler, CallReason callReason)
		{
			((PropertyHandler)_Handler).Invoke(null, callReason);
		}

		internal readonly CallbackHandle _ValueCoercing;

		internal readonly CallbackHandle _ValueChanging;

		internal readonly CallbackHandle _ValueChanged;

		/// <summary>
		/// Created once at type initialisation and shared by all instances.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(TALLALIO.IntegerProperty._ProxyCallback);
	}
}
