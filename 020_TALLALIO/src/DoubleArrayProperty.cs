/*
 * Manages a named double[] setting for a CRTA owner, holding the committed array, a staged array
 * and a default. The internal Value setter and SetValue stage through _SetNewValue, then call
 * _BeforeApplyNewValue and _ApplyNewValue in turn. SetNewValue only stages. Changing and changed
 * callbacks are added and removed through pointer-based helpers that forward to three-argument
 * overloads. Dispose releases the coercing, changing and changed handles.
 */
using System;

namespace TALLALIO
{
	internal partial class DoubleArrayProperty : INotifyingProperty, IDisposable
	{
		private static PropertyHandler __ProxyCallback = new PropertyHandler(_ProxyCallback);

		private CRTA _Owner;

		private string _Name;

		private double[] _NewValue;

		private double[] _Value;

		private double[] _DefaultValue;

		private DoubleArrayProperty.ValueStatus valueStatus;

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
				this._NewValue = (double[])value;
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
			// Stores the caller's array reference itself, so later edits the caller makes to that
			// array show up in _Value. A null cast to double[] stays null and is accepted.
			set
			{
				this._Value = (double[])value;
			}
		}

		bool INotifyingProperty.IsReferenceType
		{
			get
			{
				return false;
			}
		}

		internal double[] DefaultValue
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

		internal double[] NewValue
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

		internal double[] Value
		{
			get
			{
				return this._Value;
			}
			// The setter stages first, then runs the before-apply step, then the apply step;
			// SetValue repeats this sequence for an object argument.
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

		/// <summary>
		/// Forwards with false; the matching Changing_Remove forwards with true.
		/// </summary>
		internal unsafe void Changing_Add(PropertyCallback* callback, ref long token)
		{
			this.Changing_Add(callback, ref token, false);
		}

		internal unsafe void Changing_Remove(PropertyCallback* callback, ref long token)
		{
			this.Changing_Remove(callback, ref token, true);
		}

		/// <summary>
		/// Forwards with true; the matching Changed_Remove forwards with false.
		/// </summary>
		internal unsafe void Changed_Add(PropertyCallback* callback, ref long token)
		{
			this.Changed_Add(callback, ref token, true);
		}

		internal unsafe void Changed_Remove(PropertyCallback* callback, ref long token)
		{
			this.Changed_Remove(callback, ref token, false);
		}

		public void NoOperation()
		{
		}

		/// <summary>
		/// Nothing is released when disposing is false. Otherwise the nested finally blocks call
		/// Dispose on all three handles, in the order changed, changing, coercing.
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
		/// A null argument passes the cast, because (double[])null is null. An object of any other
		/// type throws InvalidCastException, and the method returns 0 after staging.
		/// </summary>
		public virtual int SetNewValue(object Value)
		{
			this._SetNewValue((double[])Value);
			return 0;
		}

		public virtual void SetValue(object Value)
		{
			this._SetNewValue((double[])Value);
			this._BeforeApplyNewValue();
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
	}
}
