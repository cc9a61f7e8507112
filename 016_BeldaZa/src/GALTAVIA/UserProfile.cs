/*
 * Declares a user profile's bindable properties and the bindings that feed them. Each property
 * pairs a static descriptor with a per-instance core and exposes Coercing, Changing, Changed,
 * Reset, Set and listener-count events. Part1StaticInitialize connects descriptors to cores and
 * registers them, and Part1Initialize initializes the cores and starts the bindings. Values flow
 * Model → Model's EFX → EFX's EndpointInfo → this EndpointInfo → its UserProfileAliases → this
 * UserProfileAliases, and CanEdit is derived from Name. Each binding attaches to its source when
 * its dependency counter climbs to 2 and detaches when the counter falls from 2.
 */
namespace GALTAVIA
{
	using TALLALIO;
	using Brinenia.Framework;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Xml.Serialization;

	internal sealed partial class UserProfile : PropertyOwnerBase, IUserProfile, IBindableCollectionAdapterTargetItem<string>
	{
		#region Properties

		/// <summary>
		/// Static descriptor shared by every instance, with default null and the XmlIgnore flag.
		/// Part1StaticInitialize later fills in how to reach each instance's core and how to
		/// compare two values.
		/// </summary>
		public static BindableProperty<ModelBase> ModelProperty = new BindableProperty<ModelBase>(typeof(UserProfile), "Model", null, BindablePropertyFlags.XmlIgnore);

		/// <summary>
		/// Per-instance store for Model's value and its handler lists. Part1Initialize must call
		/// Initialize on it before anything reads or subscribes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindablePropertyCore<ModelBase> ModelPropertyCore;

		/// <summary>
		/// The setter hands the value to the core's SetValue with this owner, so the core, not a
		/// plain field write, decides which notifications follow.
		/// </summary>
		public ModelBase Model { [DebuggerHidden] get { return ModelPropertyCore.Value; } [DebuggerHidden] set { ModelPropertyCore.SetValue(this, value); } }

		/// <summary>
		/// Coercing, Changing, Changed and ListenerCountChanged register on the core's Inner part
		/// and pass the static descriptor. Reset and Set register on the core itself. Every
		/// property below repeats this pattern.
		/// </summary>
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ModelCoercing { [DebuggerHidden] add { ModelPropertyCore.Inner.AddCoercing(this, ModelProperty, value); } [DebuggerHidden] remove { ModelPropertyCore.Inner.RemoveCoercing(this, ModelProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ModelChanging { [DebuggerHidden] add { ModelPropertyCore.Inner.AddChanging(this, ModelProperty, value); } [DebuggerHidden] remove { ModelPropertyCore.Inner.RemoveChanging(this, ModelProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ModelChanged { [DebuggerHidden] add { ModelPropertyCore.Inner.AddChanged(this, ModelProperty, value); } [DebuggerHidden] remove { ModelPropertyCore.Inner.RemoveChanged(this, ModelProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ModelReset { [DebuggerHidden] add { ModelPropertyCore.AddReset(this, value); } [DebuggerHidden] remove { ModelPropertyCore.RemoveReset(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ModelSet { [DebuggerHidden] add { ModelPropertyCore.AddSet(this, value); } [DebuggerHidden] remove { ModelPropertyCore.RemoveSet(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ModelListenerCountChanged { [DebuggerHidden] add { ModelPropertyCore.Inner.AddListenerCountChanged(this, ModelProperty, value); } [DebuggerHidden] remove { ModelPropertyCore.Inner.RemoveListenerCountChanged(this, ModelProperty, value); } }

		/// <summary>
		/// Returns the core field by reference, so bindings such as those in Part1Initialize act on
		/// the stored field itself.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never),]
		public ref BindablePropertyCore<ModelBase> _Model { get { return ref this.ModelPropertyCore; } }

		/// <summary>
		/// Name defaults to null. It is assigned in the constructor and through SourceItem, and
		/// Binding94 listens to it to derive CanEdit.
		/// </summary>
		public static BindableProperty<string> NameProperty = new BindableProperty<string>(typeof(UserProfile), "Name", null, BindablePropertyFlags.XmlIgnore);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindablePropertyCore<string> NamePropertyCore;

		/// <summary>
		/// Reads the core's committed Value, while the CanEdit calculation reads the pending
		/// NewValue instead.
		/// </summary>
		public string Name { [DebuggerHidden] get { return NamePropertyCore.Value; } [DebuggerHidden] set { NamePropertyCore.SetValue(this, value); } }

		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> NameCoercing { [DebuggerHidden] add { NamePropertyCore.Inner.AddCoercing(this, NameProperty, value); } [DebuggerHidden] remove { NamePropertyCore.Inner.RemoveCoercing(this, NameProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> NameChanging { [DebuggerHidden] add { NamePropertyCore.Inner.AddChanging(this, NameProperty, value); } [DebuggerHidden] remove { NamePropertyCore.Inner.RemoveChanging(this, NameProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> NameChanged { [DebuggerHidden] add { NamePropertyCore.Inner.AddChanged(this, NameProperty, value); } [DebuggerHidden] remove { NamePropertyCore.Inner.RemoveChanged(this, NameProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> NameReset { [DebuggerHidden] add { NamePropertyCore.AddReset(this, value); } [DebuggerHidden] remove { NamePropertyCore.RemoveReset(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> NameSet { [DebuggerHidden] add { NamePropertyCore.AddSet(this, value); } [DebuggerHidden] remove { NamePropertyCore.RemoveSet(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> NameListenerCountChanged { [DebuggerHidden] add { NamePropertyCore.Inner.AddListenerCountChanged(this, NameProperty, value); } [DebuggerHidden] remove { NamePropertyCore.Inner.RemoveListenerCountChanged(this, NameProperty, value); } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never),]
		public ref BindablePropertyCore<string> _Name { get { return ref this.NamePropertyCore; } }

		/// <summary>
		/// Alias defaults to null until the constructor copies Name into it. Later UpdateAlias
		/// writes it, and ToString returns it.
		/// </summary>
		public static BindableProperty<string> AliasProperty = new BindableProperty<string>(typeof(UserProfile), "Alias", null, BindablePropertyFlags.XmlIgnore);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindablePropertyCore<string> AliasPropertyCore;

		/// <summary>
		/// Alias is publicly settable, so a direct write is replaced the next time UpdateAlias
		/// runs.
		/// </summary>
		public string Alias { [DebuggerHidden] get { return AliasPropertyCore.Value; } [DebuggerHidden] set { AliasPropertyCore.SetValue(this, value); } }

		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> AliasCoercing { [DebuggerHidden] add { AliasPropertyCore.Inner.AddCoercing(this, AliasProperty, value); } [DebuggerHidden] remove { AliasPropertyCore.Inner.RemoveCoercing(this, AliasProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> AliasChanging { [DebuggerHidden] add { AliasPropertyCore.Inner.AddChanging(this, AliasProperty, value); } [DebuggerHidden] remove { AliasPropertyCore.Inner.RemoveChanging(this, AliasProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> AliasChanged { [DebuggerHidden] add { AliasPropertyCore.Inner.AddChanged(this, AliasProperty, value); } [DebuggerHidden] remove { AliasPropertyCore.Inner.RemoveChanged(this, AliasProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> AliasReset { [DebuggerHidden] add { AliasPropertyCore.AddReset(this, value); } [DebuggerHidden] remove { AliasPropertyCore.RemoveReset(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> AliasSet { [DebuggerHidden] add { AliasPropertyCore.AddSet(this, value); } [DebuggerHidden] remove { AliasPropertyCore.RemoveSet(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> AliasListenerCountChanged { [DebuggerHidden] add { AliasPropertyCore.Inner.AddListenerCountChanged(this, AliasProperty, value); } [DebuggerHidden] remove { AliasPropertyCore.Inner.RemoveListenerCountChanged(this, AliasProperty, value); } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never),]
		public ref BindablePropertyCore<string> _Alias { get { return ref this.AliasPropertyCore; } }

		/// <summary>
		/// CanEdit defaults to false. Within this class only Binding94 writes it, through the core,
		/// because the property has no setter.
		/// </summary>
		public static BindableProperty<bool> CanEditProperty = new BindableProperty<bool>(typeof(UserProfile), "CanEdit", false, BindablePropertyFlags.XmlIgnore);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindablePropertyCore<bool> CanEditPropertyCore;

		/// <summary>
		/// Getter only: callers outside the class would have to go through _CanEdit to change it.
		/// </summary>
		public bool CanEdit { [DebuggerHidden] get { return CanEditPropertyCore.Value; } }

		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> CanEditCoercing { [DebuggerHidden] add { CanEditPropertyCore.Inner.AddCoercing(this, CanEditProperty, value); } [DebuggerHidden] remove { CanEditPropertyCore.Inner.RemoveCoercing(this, CanEditProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> CanEditChanging { [DebuggerHidden] add { CanEditPropertyCore.Inner.AddChanging(this, CanEditProperty, value); } [DebuggerHidden] remove { CanEditPropertyCore.Inner.RemoveChanging(this, CanEditProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> CanEditChanged { [DebuggerHidden] add { CanEditPropertyCore.Inner.AddChanged(this, CanEditProperty, value); } [DebuggerHidden] remove { CanEditPropertyCore.Inner.RemoveChanged(this, CanEditProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> CanEditReset { [DebuggerHidden] add { CanEditPropertyCore.AddReset(this, value); } [DebuggerHidden] remove { CanEditPropertyCore.RemoveReset(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> CanEditSet { [DebuggerHidden] add { CanEditPropertyCore.AddSet(this, value); } [DebuggerHidden] remove { CanEditPropertyCore.RemoveSet(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> CanEditListenerCountChanged { [DebuggerHidden] add { CanEditPropertyCore.Inner.AddListenerCountChanged(this, CanEditProperty, value); } [DebuggerHidden] remove { CanEditPropertyCore.Inner.RemoveListenerCountChanged(this, CanEditProperty, value); } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never),]
		public ref BindablePropertyCore<bool> _CanEdit { get { return ref this.CanEditPropertyCore; } }

		/// <summary>
		/// Optional converter that UpdateAlias applies last. Null means the looked-up text is used
		/// as it is.
		/// </summary>
		public static BindableProperty<Func<string, string>> ToStringConverterProperty = new BindableProperty<Func<string, string>>(typeof(UserProfile), "ToStringConverter", null, BindablePropertyFlags.XmlIgnore);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindablePropertyCore<Func<string, string>> ToStringConverterPropertyCore;

		/// <summary>
		/// Changing this triggers the Changing/Changed handlers from the constructor chain, which
		/// re-hook EndpointInfo's Set and Reset.
		/// </summary>
		public Func<string, string> ToStringConverter { [DebuggerHidden] get { return ToStringConverterPropertyCore.Value; } [DebuggerHidden] set { ToStringConverterPropertyCore.SetValue(this, value); } }

		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ToStringConverterCoercing { [DebuggerHidden] add { ToStringConverterPropertyCore.Inner.AddCoercing(this, ToStringConverterProperty, value); } [DebuggerHidden] remove { ToStringConverterPropertyCore.Inner.RemoveCoercing(this, ToStringConverterProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ToStringConverterChanging { [DebuggerHidden] add { ToStringConverterPropertyCore.Inner.AddChanging(this, ToStringConverterProperty, value); } [DebuggerHidden] remove { ToStringConverterPropertyCore.Inner.RemoveChanging(this, ToStringConverterProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ToStringConverterChanged { [DebuggerHidden] add { ToStringConverterPropertyCore.Inner.AddChanged(this, ToStringConverterProperty, value); } [DebuggerHidden] remove { ToStringConverterPropertyCore.Inner.RemoveChanged(this, ToStringConverterProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ToStringConverterReset { [DebuggerHidden] add { ToStringConverterPropertyCore.AddReset(this, value); } [DebuggerHidden] remove { ToStringConverterPropertyCore.RemoveReset(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ToStringConverterSet { [DebuggerHidden] add { ToStringConverterPropertyCore.AddSet(this, value); } [DebuggerHidden] remove { ToStringConverterPropertyCore.RemoveSet(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> ToStringConverterListenerCountChanged { [DebuggerHidden] add { ToStringConverterPropertyCore.Inner.AddListenerCountChanged(this, ToStringConverterProperty, value); } [DebuggerHidden] remove { ToStringConverterPropertyCore.Inner.RemoveListenerCountChanged(this, ToStringConverterProperty, value); } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never),]
		public ref BindablePropertyCore<Func<string, string>> _ToStringConverter { get { return ref this.ToStringConverterPropertyCore; } }

		/// <summary>
		/// Read-only mirror of the EndpointInfo held by Model's EFX, filled by Binding95. Its Set
		/// and Reset drive Binding96 through BindingTree27.
		/// </summary>
		public static BindableProperty<TALLALIO.EndpointInfo> EndpointInfoProperty = new BindableProperty<TALLALIO.EndpointInfo>(typeof(UserProfile), "EndpointInfo", null, BindablePropertyFlags.XmlIgnore);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindablePropertyCore<TALLALIO.EndpointInfo> EndpointInfoPropertyCore;

		/// <summary>
		/// No setter: the value arrives only through the core's SetNewValue/ApplyNewValue calls in
		/// Binding95, or through SetValue when Binding95 detaches.
		/// </summary>
		public TALLALIO.EndpointInfo EndpointInfo { [DebuggerHidden] get { return EndpointInfoPropertyCore.Value; } }

		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> EndpointInfoCoercing { [DebuggerHidden] add { EndpointInfoPropertyCore.Inner.AddCoercing(this, EndpointInfoProperty, value); } [DebuggerHidden] remove { EndpointInfoPropertyCore.Inner.RemoveCoercing(this, EndpointInfoProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> EndpointInfoChanging { [DebuggerHidden] add { EndpointInfoPropertyCore.Inner.AddChanging(this, EndpointInfoProperty, value); } [DebuggerHidden] remove { EndpointInfoPropertyCore.Inner.RemoveChanging(this, EndpointInfoProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> EndpointInfoChanged { [DebuggerHidden] add { EndpointInfoPropertyCore.Inner.AddChanged(this, EndpointInfoProperty, value); } [DebuggerHidden] remove { EndpointInfoPropertyCore.Inner.RemoveChanged(this, EndpointInfoProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> EndpointInfoReset { [DebuggerHidden] add { EndpointInfoPropertyCore.AddReset(this, value); } [DebuggerHidden] remove { EndpointInfoPropertyCore.RemoveReset(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> EndpointInfoSet { [DebuggerHidden] add { EndpointInfoPropertyCore.AddSet(this, value); } [DebuggerHidden] remove { EndpointInfoPropertyCore.RemoveSet(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> EndpointInfoListenerCountChanged { [DebuggerHidden] add { EndpointInfoPropertyCore.Inner.AddListenerCountChanged(this, EndpointInfoProperty, value); } [DebuggerHidden] remove { EndpointInfoPropertyCore.Inner.RemoveListenerCountChanged(this, EndpointInfoProperty, value); } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never),]
		public ref BindablePropertyCore<TALLALIO.EndpointInfo> _EndpointInfo { get { return ref this.EndpointInfoPropertyCore; } }

		/// <summary>
		/// Read-only mirror of EndpointInfo's UserProfileAliases, filled by Binding96. Its Set and
		/// Reset trigger UpdateAlias through the handlers hooked in the constructor chain.
		/// </summary>
		public static BindableProperty<IDictionary<string, string>> UserProfileAliasesProperty = new BindableProperty<IDictionary<string, string>>(typeof(UserProfile), "UserProfileAliases", null, BindablePropertyFlags.XmlIgnore);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindablePropertyCore<IDictionary<string, string>> UserProfileAliasesPropertyCore;

		/// <summary>
		/// UpdateAlias is triggered by this mirror's notifications, but it reads the table through
		/// EndpointInfo rather than through this getter.
		/// </summary>
		public IDictionary<string, string> UserProfileAliases { [DebuggerHidden] get { return UserProfileAliasesPropertyCore.Value; } }

		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> UserProfileAliasesCoercing { [DebuggerHidden] add { UserProfileAliasesPropertyCore.Inner.AddCoercing(this, UserProfileAliasesProperty, value); } [DebuggerHidden] remove { UserProfileAliasesPropertyCore.Inner.RemoveCoercing(this, UserProfileAliasesProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> UserProfileAliasesChanging { [DebuggerHidden] add { UserProfileAliasesPropertyCore.Inner.AddChanging(this, UserProfileAliasesProperty, value); } [DebuggerHidden] remove { UserProfileAliasesPropertyCore.Inner.RemoveChanging(this, UserProfileAliasesProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> UserProfileAliasesChanged { [DebuggerHidden] add { UserProfileAliasesPropertyCore.Inner.AddChanged(this, UserProfileAliasesProperty, value); } [DebuggerHidden] remove { UserProfileAliasesPropertyCore.Inner.RemoveChanged(this, UserProfileAliasesProperty, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> UserProfileAliasesReset { [DebuggerHidden] add { UserProfileAliasesPropertyCore.AddReset(this, value); } [DebuggerHidden] remove { UserProfileAliasesPropertyCore.RemoveReset(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> UserProfileAliasesSet { [DebuggerHidden] add { UserProfileAliasesPropertyCore.AddSet(this, value); } [DebuggerHidden] remove { UserProfileAliasesPropertyCore.RemoveSet(this, value); } }
		public event BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason> UserProfileAliasesListenerCountChanged { [DebuggerHidden] add { UserProfileAliasesPropertyCore.Inner.AddListenerCountChanged(this, UserProfileAliasesProperty, value); } [DebuggerHidden] remove { UserProfileAliasesPropertyCore.Inner.RemoveListenerCountChanged(this, UserProfileAliasesProperty, value); } }

		[DebuggerBrowsable(DebuggerBrowsableState.Never),]
		public ref BindablePropertyCore<IDictionary<string, string>> _UserProfileAliases { get { return ref this.UserProfileAliasesPropertyCore; } }

		#endregion
		#region PropertyInitializer

		/// <summary>
		/// Performs the first static initialization step for this class.
		/// </summary>
		/// <param name="TypeInfo">The PropertyOwnerBaseTypeInfo instance to fill.</param>
		/// <remarks>
		/// This method will be called by the type initializer only once for this type.
		/// </remarks>
		protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
		{
			// The base runs first, so anything it adds to TypeInfo.Properties comes before these
			// seven.
			base.Part1StaticInitialize(TypeInfo);

			// GetCore and GetInnerCore return references into the owner's fields. Because of the
			// cast, an owner that is not a UserProfile throws InvalidCastException.
			ModelProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).ModelPropertyCore;
			ModelProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).ModelPropertyCore.Inner;

			// Equals and Equals2 both use ==. That compares string and bool by value, the
			// interface-typed IDictionary by reference, and the Func delegate by target and
			// method.
			ModelProperty.Equals = (a, b) => a == b;
			ModelProperty.Equals2 = (a, b) => a == b;

			NameProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).NamePropertyCore;
			NameProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).NamePropertyCore.Inner;

			NameProperty.Equals = (a, b) => a == b;
			NameProperty.Equals2 = (a, b) => a == b;

			AliasProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).AliasPropertyCore;
			AliasProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).AliasPropertyCore.Inner;

			AliasProperty.Equals = (a, b) => a == b;
			AliasProperty.Equals2 = (a, b) => a == b;

			CanEditProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).CanEditPropertyCore;
			CanEditProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).CanEditPropertyCore.Inner;

			CanEditProperty.Equals = (a, b) => a == b;
			CanEditProperty.Equals2 = (a, b) => a == b;

			ToStringConverterProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).ToStringConverterPropertyCore;
			ToStringConverterProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).ToStringConverterPropertyCore.Inner;

			ToStringConverterProperty.Equals = (a, b) => a == b;
			ToStringConverterProperty.Equals2 = (a, b) => a == b;

			EndpointInfoProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).EndpointInfoPropertyCore;
			EndpointInfoProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).EndpointInfoPropertyCore.Inner;

			EndpointInfoProperty.Equals = (a, b) => a == b;
			EndpointInfoProperty.Equals2 = (a, b) => a == b;

			UserProfileAliasesProperty.GetCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).UserProfileAliasesPropertyCore;
			UserProfileAliasesProperty.GetInnerCore = (IPropertyOwner m, IBindableProperty p) => ref ((UserProfile)m).UserProfileAliasesPropertyCore.Inner;

			UserProfileAliasesProperty.Equals = (a, b) => a == b;
			UserProfileAliasesProperty.Equals2 = (a, b) => a == b;

			// Grows the list once to fit all seven additions instead of letting each Add resize
			// it. For example, Count 3 with Capacity 4 becomes Capacity 10.
			if (TypeInfo.Properties.Capacity < TypeInfo.Properties.Count + 7)
			{
				TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 7;
			}

			// The order of these Add calls is the order the properties take in
			// TypeInfo.Properties.
			TypeInfo.Properties.Add(ModelProperty);

			TypeInfo.Properties.Add(NameProperty);

			TypeInfo.Properties.Add(AliasProperty);

			TypeInfo.Properties.Add(CanEditProperty);

			TypeInfo.Properties.Add(ToStringConverterProperty);

			TypeInfo.Properties.Add(EndpointInfoProperty);

			TypeInfo.Properties.Add(UserProfileAliasesProperty);

			// Rebuilds the name lookup for the whole list, including entries from the base call.
			// It uses indexer assignment rather than Add, so a name already present is overwritten
			// instead of failing.
			foreach (IBindableProperty tmp_Property in TypeInfo.Properties)
			{
				TypeInfo.PropertyByName[tmp_Property.Name] = tmp_Property;
			}
		}

		/// <summary>
		/// Keeps its own reference to the UserProfile-specific pool before handing it to the base.
		/// </summary>
		private void InitializeHandlerPool(_IPropertyHandlerPool_ PropertyHandlerPool)
		{
			this.PropertyHandlerPool = PropertyHandlerPool;
			base.InitializeHandlerPool(PropertyHandlerPool);
		}

		protected override void InitializeHandlerPool()
		{
			// Creates a pool whose Owner is this instance and routes it through the private
			// overload above.
			InitializeHandlerPool(new _PropertyHandlerPool_
			{
				Owner = this
			});
		}

		private _IPropertyHandlerPool_ PropertyHandlerPool;

		/// <summary>
		/// Pool that accepts handlers typed on IUserProfile. It forwards them to its own
		/// UserProfile-typed CallbackStructPool methods by casting itself to that type.
		/// </summary>
		private class _PropertyHandlerPool_ : PropertyOwnerBase._PropertyHandlerPool_<UserProfile>, _IPropertyHandlerPool_, IBindableHandlerPoolT<IUserProfile, IBindableProperty, PropertyHandlerCallReason>
		{
			public int FindCallback(ref CallbackList Handlers, BindableHandler<IUserProfile, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter)
			{
				return ((CallbackStructPool<BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason>>)this).FindCallback(ref Handlers, Handler, Parameter);
			}

			/// <summary>
			/// AddPosition defaults to Last, so a new handler is placed after the existing ones
			/// unless the caller asks for another position.
			/// </summary>
			public int Add(ref CallbackList Handlers, BindableHandler<IUserProfile, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
			{
				return ((CallbackStructPool<BindableHandler<UserProfile, IBindableProperty, PropertyHandlerCallReason>>)this).Add(ref Handlers, Handler, Parameter, AddPosition);
			}
		}

		/// <summary>
		/// Performs the first initialization step for this instance.
		/// </summary>
		/// <remarks>
		/// This method will be called by the constructor once for each instance.
		/// </remarks>
		protected override void Part1Initialize()
		{
			// Each core is tied to its static descriptor before base.Part1Initialize and before
			// any binding below reads or writes it.
			this.ModelPropertyCore.Initialize(UserProfile.ModelProperty);
			this.NamePropertyCore.Initialize(UserProfile.NameProperty);
			this.AliasPropertyCore.Initialize(UserProfile.AliasProperty);
			this.CanEditPropertyCore.Initialize(UserProfile.CanEditProperty);
			this.ToStringConverterPropertyCore.Initialize(UserProfile.ToStringConverterProperty);
			this.EndpointInfoPropertyCore.Initialize(UserProfile.EndpointInfoProperty);
			this.UserProfileAliasesPropertyCore.Initialize(UserProfile.UserProfileAliasesProperty);

			base.Part1Initialize();

			// Model's Set and Reset attach and detach BindingTree26 on Model's EFX. The handles
			// returned here are stored in fields, and this instance travels as Parameter because
			// the handlers are static.
			UserProfile_BindingTree25_Reset_CallbackHandle = _Model.AddReset(this, _UserProfile_BindingTree25_Reset, this);
			UserProfile_BindingTree25_Set_CallbackHandle = _Model.AddSet(this, _UserProfile_BindingTree25_Set, this);

			// EndpointInfo's Set and Reset raise and lower Binding96's counter, so the alias-table
			// binding follows whether EndpointInfo is set.
			UserProfile_BindingTree27_Reset_CallbackHandle = _EndpointInfo.AddReset(this, _UserProfile_BindingTree27_Reset, this);
			UserProfile_BindingTree27_Set_CallbackHandle = _EndpointInfo.AddSet(this, _UserProfile_BindingTree27_Set, this);

			// Binding94 listens only to this instance's Name, so both of its increments happen
			// here. Its counter goes 0→1→2, which attaches the Name listeners and computes CanEdit
			// at once.
			UserProfile_Binding94_IncrementDependencyCounter();
			UserProfile_Binding94_IncrementDependencyCounter();

			// Binding95 and Binding96 get one increment each here. The second comes from a Set
			// handler (BindingTree26 for Binding95, BindingTree27 for Binding96), so each attaches
			// only after initialization and after its source has been set.
			UserProfile_Binding95_IncrementDependencyCounter();

			UserProfile_Binding96_IncrementDependencyCounter();

		}

		#endregion
		#region Bindings

		/// <summary>
		/// Static delegate instances are created once and reused, so every Add and Remove is given
		/// the same delegate object.
		/// </summary>
		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_BindingTree25_Reset = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_BindingTree25_Reset);

		/// <summary>
		/// Runs on Model's Reset. It removes both EFX handlers using the handles saved by
		/// BindingTree25_Set and zeroes each handle after removal.
		/// </summary>
		private static void UserProfile_BindingTree25_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;

			instance.Model._EFX.RemoveSet(instance.Model, _UserProfile_BindingTree26_Set, instance.UserProfile_BindingTree26_Set_CallbackHandle, instance);
			instance.UserProfile_BindingTree26_Set_CallbackHandle = 0;
			instance.Model._EFX.RemoveReset(instance.Model, _UserProfile_BindingTree26_Reset, instance.UserProfile_BindingTree26_Reset_CallbackHandle, instance);
			instance.UserProfile_BindingTree26_Reset_CallbackHandle = 0;
		}

		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_BindingTree25_Set = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_BindingTree25_Set);

		/// <summary>
		/// Runs on Model's Set. It hooks Reset and Set on the current Model's EFX and saves the
		/// handles for BindingTree25_Reset.
		/// </summary>
		private static void UserProfile_BindingTree25_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;

			instance.UserProfile_BindingTree26_Reset_CallbackHandle = instance.Model._EFX.AddReset(instance.Model, _UserProfile_BindingTree26_Reset, instance);
			instance.UserProfile_BindingTree26_Set_CallbackHandle = instance.Model._EFX.AddSet(instance.Model, _UserProfile_BindingTree26_Set, instance);
		}

		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_BindingTree26_Reset = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_BindingTree26_Reset);

		/// <summary>
		/// EFX's Reset lowers Binding95's counter. Falling from 2 to 1 detaches it and clears this
		/// EndpointInfo.
		/// </summary>
		private static void UserProfile_BindingTree26_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;
			instance.UserProfile_Binding95_DecrementDependencyCounter();
		}

		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_BindingTree26_Set = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_BindingTree26_Set);

		/// <summary>
		/// EFX's Set supplies Binding95's second increment. At 2 the binding attaches and copies
		/// EFX's EndpointInfo into this one.
		/// </summary>
		private static void UserProfile_BindingTree26_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;
			instance.UserProfile_Binding95_IncrementDependencyCounter();
		}

		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_BindingTree27_Reset = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_BindingTree27_Reset);

		/// <summary>
		/// EndpointInfo's Reset lowers Binding96's counter. Falling from 2 to 1 detaches it from
		/// the alias table and clears this UserProfileAliases.
		/// </summary>
		private static void UserProfile_BindingTree27_Reset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;
			instance.UserProfile_Binding96_DecrementDependencyCounter();
		}

		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_BindingTree27_Set = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_BindingTree27_Set);

		/// <summary>
		/// EndpointInfo's Set supplies Binding96's second increment. At 2 it attaches to and copies
		/// the new EndpointInfo's UserProfileAliases.
		/// </summary>
		private static void UserProfile_BindingTree27_Set(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;
			instance.UserProfile_Binding96_IncrementDependencyCounter();
		}

		/// <summary>
		/// Registration handles are kept per instance. Those that are later removed are set back to
		/// 0 after their Remove call.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_BindingTree25_Reset_CallbackHandle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_BindingTree25_Set_CallbackHandle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_BindingTree26_Reset_CallbackHandle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_BindingTree26_Set_CallbackHandle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_BindingTree27_Reset_CallbackHandle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_BindingTree27_Set_CallbackHandle;

		/// <summary>
		/// Counts how many of Binding94's preconditions are met. The Name listeners stay attached
		/// while the counter is at least 2.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding94_DependencyCounter;

		/// <summary>
		/// Shared static handlers for Binding94's listeners on Name. The owning instance arrives as
		/// Parameter.
		/// </summary>
		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_Binding94_Parameter1_Coercing = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_Binding94_Parameter1_Coercing);
		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_Binding94_Parameter1_Changing = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_Binding94_Parameter1_Changing);
		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_Binding94_Parameter1_Changed = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_Binding94_Parameter1_Changed);

		/// <summary>
		/// The post-decrement compares the old value, so detaching happens only on the 2→1 step.
		/// The Name handlers come off by handle and the handles are zeroed. CanEdit is reset to its
		/// default only if its core reports a reference type.
		/// </summary>
		private void UserProfile_Binding94_DecrementDependencyCounter()
		{
			if (UserProfile_Binding94_DependencyCounter-- == 2)
			{
				var target = this;
				target._Name.RemoveCoercing(target, _UserProfile_Binding94_Parameter1_Coercing, UserProfile_Binding94_Parameter1_Coercing_CallbackHandle, this);
				UserProfile_Binding94_Parameter1_Coercing_CallbackHandle = 0;
				target._Name.RemoveChanging(target, _UserProfile_Binding94_Parameter1_Changing, UserProfile_Binding94_Parameter1_Changing_CallbackHandle, this);
				UserProfile_Binding94_Parameter1_Changing_CallbackHandle = 0;
				target._Name.RemoveChanged(target, _UserProfile_Binding94_Parameter1_Changed, UserProfile_Binding94_Parameter1_Changed_CallbackHandle, this);
				UserProfile_Binding94_Parameter1_Changed_CallbackHandle = 0;
				var target1 = this;
				if (target1._CanEdit.IsReferenceType)
				{
					target1._CanEdit.SetValue(target1, target1._CanEdit.DefaultValue);
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding94_Parameter1_Coercing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding94_Parameter1_Changing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding94_Parameter1_Changed_CallbackHandle;

		/// <summary>
		/// The pre-increment compares the new value, so attaching happens only on the 1→2 step.
		/// After subscribing, the value is computed and pushed through BeforeApplyNewValue and
		/// ApplyNewValue at once, so CanEdit matches the current Name without waiting for a change.
		/// </summary>
		private void UserProfile_Binding94_IncrementDependencyCounter()
		{
			if (++UserProfile_Binding94_DependencyCounter == 2)
			{
				var target = this;
				UserProfile_Binding94_Parameter1_Coercing_CallbackHandle = target._Name.AddCoercing<IPropertyOwner>(target, _UserProfile_Binding94_Parameter1_Coercing, this, false, CallbackAddPosition.Last);
				UserProfile_Binding94_Parameter1_Changing_CallbackHandle = target._Name.AddChanging<IPropertyOwner>(target, _UserProfile_Binding94_Parameter1_Changing, this, false, CallbackAddPosition.Last);
				UserProfile_Binding94_Parameter1_Changed_CallbackHandle = target._Name.AddChanged<IPropertyOwner>(target, _UserProfile_Binding94_Parameter1_Changed, this, false, CallbackAddPosition.Last);
				var target1 = this;
				this.UserProfile_Binding94_Calculate();
				target1._CanEdit.BeforeApplyNewValue(target1);
				target1._CanEdit.ApplyNewValue(target1);
			}
		}

		/// <summary>
		/// Reads Name's pending NewValue, so during a change CanEdit follows the incoming name.
		/// "GlobalProfile" gives false and "Work" gives true. The string comparison is ordinal and
		/// case-sensitive, so "globalprofile" and null both give true.
		/// </summary>
		private void UserProfile_Binding94_Calculate()
		{
			var target = this;
			target._CanEdit.SetNewValue(target,  _Name.NewValue !="GlobalProfile" );
		}

		/// <summary>
		/// Name's Coercing stage recomputes CanEdit's pending value, then Name's Changing and
		/// Changed stages run CanEdit's before-apply and apply steps. CanEdit therefore moves
		/// through its phases in step with Name.
		/// </summary>
		private static void UserProfile_Binding94_Parameter1_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((UserProfile)Parameter).UserProfile_Binding94_Calculate();
		}

		private static void UserProfile_Binding94_Parameter1_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;
			instance._CanEdit.BeforeApplyNewValue(instance);
		}

		private static void UserProfile_Binding94_Parameter1_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;
			instance._CanEdit.ApplyNewValue(instance);
		}

		/// <summary>
		/// Binding95's counter: one increment comes from Part1Initialize and one from EFX's Set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding95_DependencyCounter;

		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_Binding95_Parameter0_Coercing = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_Binding95_Parameter0_Coercing);
		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_Binding95_Parameter0_Changing = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_Binding95_Parameter0_Changing);
		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_Binding95_Parameter0_Changed = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_Binding95_Parameter0_Changed);

		/// <summary>
		/// On the 2→1 step it reads Model.EFX again and detaches from its EndpointInfo using the
		/// saved handles. If the core reports a reference type, this EndpointInfo returns to its
		/// default, null, which in turn raises its Reset for Binding96.
		/// </summary>
		private void UserProfile_Binding95_DecrementDependencyCounter()
		{
			if (UserProfile_Binding95_DependencyCounter-- == 2)
			{
				var source = Model.EFX;
				source._EndpointInfo.RemoveCoercing(source, _UserProfile_Binding95_Parameter0_Coercing, UserProfile_Binding95_Parameter0_Coercing_CallbackHandle, this);
				UserProfile_Binding95_Parameter0_Coercing_CallbackHandle = 0;
				source._EndpointInfo.RemoveChanging(source, _UserProfile_Binding95_Parameter0_Changing, UserProfile_Binding95_Parameter0_Changing_CallbackHandle, this);
				UserProfile_Binding95_Parameter0_Changing_CallbackHandle = 0;
				source._EndpointInfo.RemoveChanged(source, _UserProfile_Binding95_Parameter0_Changed, UserProfile_Binding95_Parameter0_Changed_CallbackHandle, this);
				UserProfile_Binding95_Parameter0_Changed_CallbackHandle = 0;
				var target1 = this;
				if (target1._EndpointInfo.IsReferenceType)
				{
					target1._EndpointInfo.SetValue(target1, target1._EndpointInfo.DefaultValue);
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding95_Parameter0_Coercing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding95_Parameter0_Changing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding95_Parameter0_Changed_CallbackHandle;

		/// <summary>
		/// On the 1→2 step it subscribes to Model.EFX's EndpointInfo. It then copies the current
		/// value over immediately, so this mirror does not wait for the next change at the source.
		/// </summary>
		private void UserProfile_Binding95_IncrementDependencyCounter()
		{
			if (++UserProfile_Binding95_DependencyCounter == 2)
			{
				var source = Model.EFX;
				UserProfile_Binding95_Parameter0_Coercing_CallbackHandle = source._EndpointInfo.AddCoercing(source, _UserProfile_Binding95_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				UserProfile_Binding95_Parameter0_Changing_CallbackHandle = source._EndpointInfo.AddChanging(source, _UserProfile_Binding95_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				UserProfile_Binding95_Parameter0_Changed_CallbackHandle = source._EndpointInfo.AddChanged(source, _UserProfile_Binding95_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				var target1 = this;
				this.UserProfile_Binding95_Calculate();
				target1._EndpointInfo.BeforeApplyNewValue(target1);
				target1._EndpointInfo.ApplyNewValue(target1);
			}
		}

		/// <summary>
		/// Copies the source's pending NewValue, cast to EndpointInfo, into this core as its own
		/// pending value. The value is committed later by ApplyNewValue.
		/// </summary>
		private void UserProfile_Binding95_Calculate()
		{
			var target = this;
			target._EndpointInfo.SetNewValue(target, (TALLALIO.EndpointInfo)Model.EFX._EndpointInfo.NewValue);
		}

		/// <summary>
		/// The source's Coercing stage sets the pending value, and its Changing and Changed stages
		/// drive this EndpointInfo's before-apply and apply steps.
		/// </summary>
		private static void UserProfile_Binding95_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((UserProfile)Parameter).UserProfile_Binding95_Calculate();
		}

		private static void UserProfile_Binding95_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;
			instance._EndpointInfo.BeforeApplyNewValue(instance);
		}

		private static void UserProfile_Binding95_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;
			instance._EndpointInfo.ApplyNewValue(instance);
		}

		/// <summary>
		/// Binding96's counter: one increment comes from Part1Initialize and one from
		/// EndpointInfo's Set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding96_DependencyCounter;

		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_Binding96_Parameter0_Coercing = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_Binding96_Parameter0_Coercing);
		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_Binding96_Parameter0_Changing = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_Binding96_Parameter0_Changing);
		private static BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> _UserProfile_Binding96_Parameter0_Changed = new BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>(UserProfile_Binding96_Parameter0_Changed);

		/// <summary>
		/// On the 2→1 step it detaches from the EndpointInfo currently held, using the saved
		/// handles. If the core reports a reference type, this UserProfileAliases is cleared to its
		/// default, null.
		/// </summary>
		private void UserProfile_Binding96_DecrementDependencyCounter()
		{
			if (UserProfile_Binding96_DependencyCounter-- == 2)
			{
				var source = EndpointInfo;
				source._UserProfileAliases.RemoveCoercing(source, _UserProfile_Binding96_Parameter0_Coercing, UserProfile_Binding96_Parameter0_Coercing_CallbackHandle, this);
				UserProfile_Binding96_Parameter0_Coercing_CallbackHandle = 0;
				source._UserProfileAliases.RemoveChanging(source, _UserProfile_Binding96_Parameter0_Changing, UserProfile_Binding96_Parameter0_Changing_CallbackHandle, this);
				UserProfile_Binding96_Parameter0_Changing_CallbackHandle = 0;
				source._UserProfileAliases.RemoveChanged(source, _UserProfile_Binding96_Parameter0_Changed, UserProfile_Binding96_Parameter0_Changed_CallbackHandle, this);
				UserProfile_Binding96_Parameter0_Changed_CallbackHandle = 0;
				var target1 = this;
				if (target1._UserProfileAliases.IsReferenceType)
				{
					target1._UserProfileAliases.SetValue(target1, target1._UserProfileAliases.DefaultValue);
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding96_Parameter0_Coercing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding96_Parameter0_Changing_CallbackHandle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int UserProfile_Binding96_Parameter0_Changed_CallbackHandle;

		/// <summary>
		/// On the 1→2 step it attaches to EndpointInfo's UserProfileAliases and copies the table at
		/// once. The Set this raises on the mirror is what triggers UpdateAlias.
		/// </summary>
		private void UserProfile_Binding96_IncrementDependencyCounter()
		{
			if (++UserProfile_Binding96_DependencyCounter == 2)
			{
				var source = EndpointInfo;
				UserProfile_Binding96_Parameter0_Coercing_CallbackHandle = source._UserProfileAliases.AddCoercing(source, _UserProfile_Binding96_Parameter0_Coercing, this, false, CallbackAddPosition.Last);
				UserProfile_Binding96_Parameter0_Changing_CallbackHandle = source._UserProfileAliases.AddChanging(source, _UserProfile_Binding96_Parameter0_Changing, this, false, CallbackAddPosition.Last);
				UserProfile_Binding96_Parameter0_Changed_CallbackHandle = source._UserProfileAliases.AddChanged(source, _UserProfile_Binding96_Parameter0_Changed, this, false, CallbackAddPosition.Last);
				var target1 = this;
				this.UserProfile_Binding96_Calculate();
				target1._UserProfileAliases.BeforeApplyNewValue(target1);
				target1._UserProfileAliases.ApplyNewValue(target1);
			}
		}

		/// <summary>
		/// The cast does not copy the dictionary: this property ends up holding the same table
		/// object as EndpointInfo.
		/// </summary>
		private void UserProfile_Binding96_Calculate()
		{
			var target = this;
			target._UserProfileAliases.SetNewValue(target, (IDictionary<string, string>)EndpointInfo._UserProfileAliases.NewValue);
		}

		/// <summary>
		/// The source table's Coercing stage refreshes the pending value, and its Changing and
		/// Changed stages commit it here in step.
		/// </summary>
		private static void UserProfile_Binding96_Parameter0_Coercing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			((UserProfile)Parameter).UserProfile_Binding96_Calculate();
		}

		private static void UserProfile_Binding96_Parameter0_Changing(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;
			instance._UserProfileAliases.BeforeApplyNewValue(instance);
		}

		private static void UserProfile_Binding96_Parameter0_Changed(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			UserProfile instance = (UserProfile)Parameter;
			instance._UserProfileAliases.ApplyNewValue(instance);
		}

		#endregion
		
		/// <summary>
		/// Exposes Name as the adapter's source item. Setting it goes through Name's core, so
		/// Binding94 and the Name handlers from the constructor react as they would to a direct
		/// assignment.
		/// </summary>
		string IBindableCollectionAdapterTargetItem<string>.SourceItem { get { return Name; } set { Name = value; } }

}
}
