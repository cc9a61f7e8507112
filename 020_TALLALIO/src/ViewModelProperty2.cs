/*
 * Holds one named property of an EndpointInfo owner whose value is a ViewModel, keeping current,
 * pending and default values as typed internal members and as objects through INotifyingProperty.
 * The typed Value setter and SetValue run _SetNewValue, _BeforeApplyNewValue and _ApplyNewValue in
 * order, while SetNewValue runs only the first and returns 0. Two Add wrappers forward
 * registration to three-argument overloads. Dispose releases the three CallbackHandle fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace TALLALIO
{
	internal partial class ViewModelProperty2 : INotifyingProperty, IDisposable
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
				// A null passes the ViewModel cast; other types throw InvalidCastException. The
				// pending value is stored without running _SetNewValue.
				this._NewValue = (ViewModel)value;
			}
		}

		internal ViewModel NewValue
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
				// Sets _Value directly, skipping the three apply steps.
				this._Value = (ViewModel)value;
			}
		}

		internal ViewModel Value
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

		internal ViewModel DefaultValue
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

		public void ValidateViewModel()
		{
		}

		/// <summary>
		/// Changing_Add passes false to the overload and Changed_Add passes true.
		/// </summary>
		internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
		{
			this.Changing_Add(callback, ref token, false);
		}

		internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
		{
			this.Changed_Add(callback, ref token, true);
		}

        public virtual void SetValue(object Value)
		{
			// The cast throws before any step if Value is not a ViewModel or null.
			this._SetNewValue((ViewModel)(Value));
			this._BeforeApplyNewValue();
			this._ApplyNewValue();
		}

		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((ViewModel)Value);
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
		/// Disposes _ValueChanged, _ValueChanging, then _ValueCoercing, each nested in the previous
		/// finally so one failure does not skip the rest.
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
		/// Stays at 0, ValueStatus.Coerce, as this file never assigns it.
		/// </summary>
		private ViewModelProperty2.ValueStatus valueStatus;

		EndpointInfo _Owner;

		string _Name;

		ViewModel _NewValue;

		ViewModel _Value;

		ViewModel _DefaultValue;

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
		/// Initialised once per class and shared by all instances.
		/// </summary>
		private static PropertyHandler __ProxyCallback = new PropertyHandler(TALLALIO.ViewModelProperty2._ProxyCallback);
	}
}
