/*
 * Holds a string setting owned by a CRTA, with current, staged and default values reachable
 * through typed internal members and through the object-typed INotifyingProperty interface.
 * Setting through SetValue or the typed Value setter stages the value and then runs the
 * before-apply and apply steps in that order. SetNewValue only stages. Dispose releases the
 * coercing, changing and changed callback handles.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows;

namespace TALLALIO
{
	internal partial class StringNotifyingProperty : INotifyingProperty, IDisposable
	{
		private static void _ProxyCallback(object _Handler, CallReason callReason)
		{
			((PropertyHandler)_Handler).Invoke(null, callReason);
		}

		public virtual void SetValue(object Value)
		{
			// A null argument passes the cast and is staged as null; a non-string throws
			// InvalidCastException before any step runs.
			this._SetNewValue((string)Value);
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

		public void RefreshString()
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

		object INotifyingProperty.NewValue
		{
			get
			{
				return this._NewValue;
			}
			// Assigns the staged field directly, without going through _SetNewValue as SetNewValue
			// does.
			set
			{
				this._NewValue = (string)value;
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

		object INotifyingProperty.Value
		{
			get
			{
				return this._Value;
			}
			// Writes _Value directly, bypassing the staging and apply steps that the typed Value
			// setter runs.
			set
			{
				this._Value = (string)value;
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

		internal string DefaultValue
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
					// Each disposal sits in the finally of the one before, so all three handles
					// are released in order even when an earlier Dispose throws.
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

		private string _NewValue;

		private string _Value;

		private string _DefaultValue;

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
