/*
 * Holds one named bool property of an EndpointInfo owner, with a current value, a pending new
 * value and a default, exposed both as typed internal members and as boxed objects through
 * INotifyingProperty. The typed Value setter and SetValue both run _SetNewValue,
 * _BeforeApplyNewValue and _ApplyNewValue in that order. SetNewValue stops after the first step
 * and returns 0, leaving BeforeApplyNewValue and ApplyNewValue for the caller. The MarshalAs U1
 * attributes make the bool cross to native code as a single byte. Dispose releases the three
 * CallbackHandle fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace TALLALIO
{
	internal partial class BooleanProperty : INotifyingProperty, IDisposable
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
				// Unboxing requires a boxed bool exactly: null throws NullReferenceException, and
				// a boxed int 1 throws InvalidCastException rather than becoming true.
				this._NewValue = (bool)value;
			}
		}

		internal bool NewValue
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._NewValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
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
				// Stores straight into _Value, skipping the three apply steps that the typed
				// setter runs.
				this._Value = (bool)value;
			}
		}

		internal bool Value
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._Value;
			}
			[param: MarshalAs(UnmanagedType.U1)]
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

		internal bool DefaultValue
		{
			[return: MarshalAs(UnmanagedType.U1)]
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
				// Reports false, matching the bool field type.
				return false;
			}
		}

		public void ValidateFlag()
		{
		}

		/// <summary>
		/// Forwards with flag false here; Changing_Remove and Changed_Add below pass true, and
		/// Changing_Add and Changed_Remove pass false.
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
			// Same unboxing rule as the interface setter: only a boxed bool passes, so a null or
			// boxed int fails before any step runs.
			this._SetNewValue((bool)(Value));
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}

		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((bool)Value);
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
		/// finally blocks keep an exception from one Dispose from skipping the rest.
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
		/// Starts at 0, ValueStatus.Coerce, because no assignment appears in this file.
		/// </summary>
		private BooleanProperty.ValueStatus valueStatus;

		EndpointInfo _Owner;

		string _Name;

		bool _NewValue;

		bool _Value;

		bool _DefaultValue;

		/// <summary>
		/// Requires _Handler to be a PropertyHandler, otherwise InvalidCastException; calls it with
		/// a null first argument and passes callReason unchanged.
		/// </summary>
		private static void _ProxyCallback(object _Handler, CallReason callReason)
		{
			((PropertyHandler)_Handler).Invoke(null, callReason);
		}

		internal readonly CallbackHandle _ValueCoercing;

		internal readonly CallbackHandle _ValueChanging;

		internal readonly CallbackHandle _ValueChanged;

		/// <summary>
		/// Static, so a single delegate is created per class and shared.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(TALLALIO.BooleanProperty._ProxyCallback);
	}
}
