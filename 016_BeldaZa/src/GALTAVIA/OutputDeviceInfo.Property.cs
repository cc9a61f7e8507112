/*
 * Declares the bindable EndpointInfo property of OutputDeviceInfo and plugs it into the
 * framework's property machinery. A static BindableProperty descriptor describes the property,
 * while each instance keeps its value and callbacks in its own core field. The accessors and the
 * six events all forward to that core or to its Inner part. Part1StaticInitialize hooks the
 * descriptor to the core field and adds it to the type's property list and name map, and
 * Part1Initialize binds each instance's core to the descriptor before base initialization. A
 * nested handler pool adds callback overloads for OutputDeviceInfo and IOutputDeviceInfo handlers.
 */
#region using

using Brinenia.Framework;
using System.Diagnostics;
using System.Runtime.CompilerServices;

#endregion

namespace GALTAVIA
{
	partial class OutputDeviceInfo : IMediaDeviceInfo
	{
		#region GALTAVIA.OutputDeviceInfo.EndpointInfo 属性定义

		/// <summary>
		/// 提供 GALTAVIA.OutputDeviceInfo.EndpointInfo 属性的相关信息。
		/// </summary>
		public static BindableProperty<EndpointInfo> EndpointInfoProperty =
			new BindableProperty<EndpointInfo>(
			typeof(OutputDeviceInfo), nameof(EndpointInfo), default(EndpointInfo),
			BindablePropertyFlags.XmlIgnore);

		/// <summary>
		/// Holds all per-instance state of EndpointInfo; _EndpointInfo below returns it by
		/// reference, so callers work on this instance's field itself.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		BindablePropertyCore<EndpointInfo> EndpointInfoPropertyCore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ref BindablePropertyCore<EndpointInfo> _EndpointInfo { get { return ref EndpointInfoPropertyCore; } }

		/// <summary>
		/// 获取或设置 GALTAVIA.OutputDeviceInfo.EndpointInfo 的值。
		/// </summary>
		public EndpointInfo EndpointInfo
		{
			// The getter reads the stored value directly, while the setter goes through SetValue
			// with this as owner instead of writing Value.
			[DebuggerHidden] get { return EndpointInfoPropertyCore.Value; }
			[DebuggerHidden] set { EndpointInfoPropertyCore.SetValue(this, value); }
		}

		/// <summary>
		/// GALTAVIA.OutputDeviceInfo.EndpointInfo 属性在发生更改之前发生。 使用 EndpointInfoChanging
		/// 事件可在属性值发生更改之前应用筛选器
		/// </summary>
		public event BindableHandler<OutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> EndpointInfoChanging
		{
			// Changing, Changed, ListenerCountChanged and Coercing register on Inner together with
			// the static descriptor, whereas Reset and Set register on the core itself; every add
			// here appends the handler at CallbackAddPosition.Last.
			[DebuggerHidden] add { EndpointInfoPropertyCore.Inner.AddChanging(this, EndpointInfoProperty, value, null, false, CallbackAddPosition.Last); }
			[DebuggerHidden] remove { EndpointInfoPropertyCore.Inner.RemoveChanging(this, EndpointInfoProperty, value, null, true); }
		}

		/// <summary>
		/// GALTAVIA.OutputDeviceInfo.EndpointInfo 属性在发生更改后发生。
		/// </summary>
		public event BindableHandler<OutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> EndpointInfoChanged
		{
			[DebuggerHidden] add { EndpointInfoPropertyCore.Inner.AddChanged(this, EndpointInfoProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden] remove { EndpointInfoPropertyCore.Inner.RemoveChanged(this, EndpointInfoProperty, value, null, false); }
		}

		/// <summary>
		/// GALTAVIA.OutputDeviceInfo.EndpointInfo 属性在发生 Reset 方法调用后发生。
		/// </summary>
		public event BindableHandler<OutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> EndpointInfoReset
		{
			[DebuggerHidden] add { EndpointInfoPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden] remove { EndpointInfoPropertyCore.RemoveReset(this, value, null); }
		}

		/// <summary>
		/// GALTAVIA.OutputDeviceInfo.EndpointInfo 属性在发生 SetValue 方法调用 或被赋值后发生
		/// </summary>
		public event BindableHandler<OutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> EndpointInfoSet
		{
			[DebuggerHidden] add { EndpointInfoPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
			[DebuggerHidden] remove { EndpointInfoPropertyCore.RemoveSet(this, value, null); }
		}

		/// <summary>
		/// GALTAVIA.OutputDeviceInfo.EndpointInfo 属性的监听方发生更改
		/// </summary>
		public event BindableHandler<OutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> EndpointInfoListenerCountChanged
		{
			[DebuggerHidden] add { EndpointInfoPropertyCore.Inner.AddListenerCountChanged(this, EndpointInfoProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden] remove { EndpointInfoPropertyCore.Inner.RemoveListenerCountChanged(this, EndpointInfoProperty, value, null, false); }
		}

		/// <summary>
		/// EndpointInfoCoercing 调节器
		/// </summary>
		public event BindableHandler<OutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> EndpointInfoCoercing
		{
			[DebuggerHidden]
			add { EndpointInfoPropertyCore.Inner.AddCoercing(this, EndpointInfoProperty, value, null, true, CallbackAddPosition.Last); }
			[DebuggerHidden]
			remove { EndpointInfoPropertyCore.Inner.RemoveCoercing(this, EndpointInfoProperty, value, null, false); }
		}

		#endregion

		/// <summary>
		/// Adds overloads that take handlers typed for OutputDeviceInfo or IOutputDeviceInfo as
		/// sender and passes each one straight to the matching base FindCallback or Add.
		/// </summary>
		protected class _PropertyHandlerPool_<TOwner> : MediaDeviceInfo._PropertyHandlerPool_<TOwner>,
			_IPropertyHandlerPool_ where TOwner : OutputDeviceInfo
		{
			public int FindCallback(ref CallbackList Handlers, BindableHandler<OutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
			{
				return base.FindCallback(ref Handlers, Handler, Parameter);
			}

			public int Add(ref CallbackList Handlers, BindableHandler<OutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
			{
				return base.Add(ref Handlers, Handler, Parameter, AddPosition);
			}

			public int FindCallback(ref CallbackList Handlers, BindableHandler<IOutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
			{
				return base.FindCallback(ref Handlers, Handler, Parameter);
			}

			public int Add(ref CallbackList Handlers, BindableHandler<IOutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
			{
				return base.Add(ref Handlers, Handler, Parameter, AddPosition);
			}
		}
		/// <summary>
		/// Hides the base class's field of the same name with the derived interface type; it is
		/// assigned in InitializeHandlerPool(pool).
		/// </summary>
		protected new _IPropertyHandlerPool_ PropertyHandlerPool;

		protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
		{
			base.Part1StaticInitialize(TypeInfo);

			// The accessors cast the owner to OutputDeviceInfo and return a ref to its core, so
			// they throw InvalidCastException for any other owner type.
			EndpointInfoProperty.GetCore = (m, p) => ref ((OutputDeviceInfo)m).EndpointInfoPropertyCore;
			EndpointInfoProperty.GetInnerCore = (m, p) => ref ((OutputDeviceInfo)m).EndpointInfoPropertyCore.Inner;
			// Both equality delegates compare with the == operator of EndpointInfo.
			EndpointInfoProperty.Equals = (a, b) => a == b;
			EndpointInfoProperty.Equals2 = (a, b) => a == b;

			// Grows the list by exactly one slot instead of letting Add double it; for example,
			// Count 5 and Capacity 5 give Capacity 6.
			if (TypeInfo.Properties.Capacity < (TypeInfo.Properties.Count + 1))
				TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 1;

			TypeInfo.Properties.Add(EndpointInfoProperty);

			// Rebuilds the name map from the whole list, base properties included; an entry with a
			// repeated name overwrites the earlier one.
			foreach (var p in TypeInfo.Properties)
				TypeInfo.PropertyByName[p.Name] = p;
		}

		protected void InitializeHandlerPool(_IPropertyHandlerPool_ PropertyHandlerPool)
		{
			// The pool is stored before the base call so the field is set during base initialization.
			this.PropertyHandlerPool = PropertyHandlerPool;
			base.InitializeHandlerPool(PropertyHandlerPool);
		}

		/// <summary>
		/// Creates this type's pool with Owner set to this instance and hands it to the overload
		/// above.
		/// </summary>
		protected override void InitializeHandlerPool()
		{
			InitializeHandlerPool(new _PropertyHandlerPool_<OutputDeviceInfo>() { Owner = this });
		}

		protected override void Part1Initialize()
		{
			// The core is bound to its descriptor before base.Part1Initialize, so it is ready
			// whenever base initialization runs.
			EndpointInfoPropertyCore.Initialize(EndpointInfoProperty);

			base.Part1Initialize();
		}
	}
}
