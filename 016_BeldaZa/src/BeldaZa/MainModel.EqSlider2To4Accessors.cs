/*
 * Exposes double-valued bindable properties on the model, plus the events that observe them, and
 * each is backed by a BindablePropertyCore<double> field of the same class. A getter returns the
 * core's Value, and a setter passes the new value to SetValue with this model as owner, so any
 * coercion or notification runs inside the core rather than here. Event add and remove accessors
 * forward handlers to the core. Coercing, Changing, Changed and ListenerCountChanged go through
 * the core's Inner object together with the matching static property descriptor, while Reset and
 * Set register on the core itself. Ref-returning accessors expose core fields directly and bypass
 * the setters.
 */
using Brinenia.Framework;

using GALTAVIA;

namespace BeldaZa
{
	sealed partial class MainModel : ModelBase, IMainModel
	{
		/// <summary>
		/// Set handlers register on the core itself through AddSet rather than through Inner.
		/// Unlike the Inner registrations, they pass no static property descriptor and no boolean
		/// flag, only the owner model, the handler, a null state and the add position.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_ValueSet { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_ValuePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_ValuePropertyCore.RemoveSet(this, value, (object)null); } }
		/// <summary>
		/// ListenerCountChanged goes through Inner with EQSlider2_ValueProperty as the descriptor.
		/// Add passes true and remove passes false, the same pairing that Coercing and Changed use
		/// and the reverse of Changing.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_ValueListenerCountChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_ValuePropertyCore.Inner.AddListenerCountChanged(this, EQSlider2_ValueProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider2_ValueProperty, value, (object)null, false); } }
		/// <summary>
		/// The accessor below returns a reference to the core field itself, not its value.
		/// Assigning through it replaces the stored core without calling SetValue, and member calls
		/// through it act on the field. DebuggerBrowsable Never hides it from debugger variable
		/// views. The SuppressMessage attribute only silences analyzer rule CA1705 and has no
		/// effect at run time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming","CA1705:LongAcronymsShouldBePascalCased", Justification="This follows Brinenia tool naming framework and offers greater code readability")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)] public ref BindablePropertyCore<double> _EQSlider2_Value => ref EQSlider2_ValuePropertyCore;
		/// <summary>
		/// The getter reads the core's current Value. The setter never writes a field directly; it
		/// calls SetValue with this model as owner, so every assignment goes through whatever the
		/// core does for a set.
		/// </summary>
		public double EQSlider2_Minimum { [global::System.Diagnostics.DebuggerHidden] get { return this.EQSlider2_MinimumPropertyCore.Value; } [global::System.Diagnostics.DebuggerHidden] set { this.EQSlider2_MinimumPropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing registration hands Inner the model, the EQSlider2_MinimumProperty descriptor,
		/// the handler, a null state, true and CallbackAddPosition.Last. Removal passes the same
		/// descriptor and handler, with false in place of true.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MinimumCoercing { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MinimumPropertyCore.Inner.AddCoercing(this, EQSlider2_MinimumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MinimumPropertyCore.Inner.RemoveCoercing(this, EQSlider2_MinimumProperty, value, (object)null, false); } }
		/// <summary>
		/// Changing is the Inner registration whose flags are inverted: false on add and true on
		/// remove. Keep that inversion when copying this accessor pattern to another property.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MinimumChanging { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MinimumPropertyCore.Inner.AddChanging(this, EQSlider2_MinimumProperty, value, null, false, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MinimumPropertyCore.Inner.RemoveChanging(this, EQSlider2_MinimumProperty, value, (object)null, true); } }
		/// <summary>
		/// Changed follows the Coercing flag pattern, true on add and false on remove, and uses the
		/// same Minimum descriptor so the handler is tied to this property only.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MinimumChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MinimumPropertyCore.Inner.AddChanged(this, EQSlider2_MinimumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MinimumPropertyCore.Inner.RemoveChanged(this, EQSlider2_MinimumProperty, value, (object)null, false); } }
		/// <summary>
		/// Reset, like Set, is registered on the core directly and not on Inner. Its add call
		/// therefore takes no descriptor and no boolean flag.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MinimumReset { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MinimumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MinimumPropertyCore.RemoveReset(this, value, (object)null); } }
		/// <summary>
		/// On removal the null state is cast to object, which fixes that argument's type for
		/// overload resolution. On add, plain null is passed alongside CallbackAddPosition.Last.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MinimumSet { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MinimumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MinimumPropertyCore.RemoveSet(this, value, (object)null); } }
		/// <summary>
		/// Listener-count handlers for Minimum go through Inner with EQSlider2_MinimumProperty, so
		/// they are kept apart from those registered for Value or Maximum.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MinimumListenerCountChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MinimumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider2_MinimumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider2_MinimumProperty, value, (object)null, false); } }
		/// <summary>
		/// Gives direct access to the Minimum core field through a ref return. Writes made this way
		/// skip the property setter and anything SetValue would run. The attributes only affect
		/// analyzers and debugger display.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming","CA1705:LongAcronymsShouldBePascalCased", Justification="This follows Brinenia tool naming framework and offers greater code readability")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)] public ref BindablePropertyCore<double> _EQSlider2_Minimum => ref EQSlider2_MinimumPropertyCore;
		/// <summary>
		/// Maximum has its own core. Nothing in these accessors links it to Minimum or Value, so
		/// setting it here enforces no ordering between the three.
		/// </summary>
		public double EQSlider2_Maximum { [global::System.Diagnostics.DebuggerHidden] get { return this.EQSlider2_MaximumPropertyCore.Value; } [global::System.Diagnostics.DebuggerHidden] set { this.EQSlider2_MaximumPropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing handlers for Maximum are attached through Inner with EQSlider2_MaximumProperty,
		/// passing true on add and false on remove.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MaximumCoercing { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MaximumPropertyCore.Inner.AddCoercing(this, EQSlider2_MaximumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MaximumPropertyCore.Inner.RemoveCoercing(this, EQSlider2_MaximumProperty, value, (object)null, false); } }
		/// <summary>
		/// As with every Changing accessor in this class, the flags are false on add and true on
		/// remove, the opposite of the neighboring Inner events.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MaximumChanging { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MaximumPropertyCore.Inner.AddChanging(this, EQSlider2_MaximumProperty, value, null, false, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MaximumPropertyCore.Inner.RemoveChanging(this, EQSlider2_MaximumProperty, value, (object)null, true); } }
		/// <summary>
		/// Changed for Maximum uses the same Inner call shape as for Minimum; only the core field
		/// and the descriptor differ.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MaximumChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MaximumPropertyCore.Inner.AddChanged(this, EQSlider2_MaximumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MaximumPropertyCore.Inner.RemoveChanged(this, EQSlider2_MaximumProperty, value, (object)null, false); } }
		/// <summary>
		/// Reset goes straight to the Maximum core with the model as owner and a null state; no
		/// descriptor is involved.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MaximumReset { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MaximumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MaximumPropertyCore.RemoveReset(this, value, (object)null); } }
		/// <summary>
		/// Set handlers are appended with CallbackAddPosition.Last and removed by passing the same
		/// model and handler with an object-typed null state.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MaximumSet { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MaximumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MaximumPropertyCore.RemoveSet(this, value, (object)null); } }
		/// <summary>
		/// ListenerCountChanged for Maximum uses EQSlider2_MaximumProperty and the true-on-add,
		/// false-on-remove flags.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider2_MaximumListenerCountChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider2_MaximumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider2_MaximumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider2_MaximumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider2_MaximumProperty, value, (object)null, false); } }
		/// <summary>
		/// Ref access to the Maximum core. Assigning through it swaps the field's contents without
		/// calling SetValue, unlike assigning EQSlider2_Maximum.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming","CA1705:LongAcronymsShouldBePascalCased", Justification="This follows Brinenia tool naming framework and offers greater code readability")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)] public ref BindablePropertyCore<double> _EQSlider2_Maximum => ref EQSlider2_MaximumPropertyCore;

		/// <summary>
		/// Value for the next slider works the same way: the getter reads the core's Value, and the
		/// setter routes through SetValue with this model as owner. Writing through
		/// _EQSlider3_Value instead bypasses that call.
		/// </summary>
		public double EQSlider3_Value { [global::System.Diagnostics.DebuggerHidden] get { return this.EQSlider3_ValuePropertyCore.Value; } [global::System.Diagnostics.DebuggerHidden] set { this.EQSlider3_ValuePropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing registration for EQSlider3_Value passes EQSlider3_ValueProperty to Inner, with
		/// true on add and false on remove, plus a null state.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_ValueCoercing { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_ValuePropertyCore.Inner.AddCoercing(this, EQSlider3_ValueProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_ValuePropertyCore.Inner.RemoveCoercing(this, EQSlider3_ValueProperty, value, (object)null, false); } }
		/// <summary>
		/// Changing keeps the inverted flags, false when adding and true when removing, and appends
		/// the handler at CallbackAddPosition.Last.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_ValueChanging { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_ValuePropertyCore.Inner.AddChanging(this, EQSlider3_ValueProperty, value, null, false, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_ValuePropertyCore.Inner.RemoveChanging(this, EQSlider3_ValueProperty, value, (object)null, true); } }
		/// <summary>
		/// Changed forwards to Inner.AddChanged and Inner.RemoveChanged with the
		/// EQSlider3_ValueProperty descriptor and the usual true and false flags.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_ValueChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_ValuePropertyCore.Inner.AddChanged(this, EQSlider3_ValueProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_ValuePropertyCore.Inner.RemoveChanged(this, EQSlider3_ValueProperty, value, (object)null, false); } }
		/// <summary>
		/// Reset registers directly on the core. Its add and remove take owner, handler and state
		/// only, and the state is null here.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_ValueReset { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_ValuePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_ValuePropertyCore.RemoveReset(this, value, (object)null); } }
		/// <summary>
		/// Set handlers for this Value go on the core itself, not on Inner, and the remove call
		/// casts the null state to object.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_ValueSet { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_ValuePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_ValuePropertyCore.RemoveSet(this, value, (object)null); } }
		/// <summary>
		/// Listener-count notifications for EQSlider3_Value are wired through Inner with that
		/// property's descriptor, so they concern this property alone.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_ValueListenerCountChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_ValuePropertyCore.Inner.AddListenerCountChanged(this, EQSlider3_ValueProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider3_ValueProperty, value, (object)null, false); } }
		/// <summary>
		/// The ref accessor aliases EQSlider3_ValuePropertyCore. It is hidden from debugger views,
		/// and the analyzer suppression does not change behavior.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming","CA1705:LongAcronymsShouldBePascalCased", Justification="This follows Brinenia tool naming framework and offers greater code readability")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)] public ref BindablePropertyCore<double> _EQSlider3_Value => ref EQSlider3_ValuePropertyCore;
		/// <summary>
		/// Minimum for this slider is a separate double core. The setter calls SetValue with this
		/// model, and the getter reads the core's Value.
		/// </summary>
		public double EQSlider3_Minimum { [global::System.Diagnostics.DebuggerHidden] get { return this.EQSlider3_MinimumPropertyCore.Value; } [global::System.Diagnostics.DebuggerHidden] set { this.EQSlider3_MinimumPropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing for EQSlider3_Minimum goes through Inner with EQSlider3_MinimumProperty, true
		/// on add and false on remove.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MinimumCoercing { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MinimumPropertyCore.Inner.AddCoercing(this, EQSlider3_MinimumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MinimumPropertyCore.Inner.RemoveCoercing(this, EQSlider3_MinimumProperty, value, (object)null, false); } }
		/// <summary>
		/// Changing uses false on add and true on remove, matching every other Changing accessor
		/// here.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MinimumChanging { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MinimumPropertyCore.Inner.AddChanging(this, EQSlider3_MinimumProperty, value, null, false, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MinimumPropertyCore.Inner.RemoveChanging(this, EQSlider3_MinimumProperty, value, (object)null, true); } }
		/// <summary>
		/// Changed registration mirrors the Coercing call apart from the method pair used on Inner.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MinimumChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MinimumPropertyCore.Inner.AddChanged(this, EQSlider3_MinimumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MinimumPropertyCore.Inner.RemoveChanged(this, EQSlider3_MinimumProperty, value, (object)null, false); } }
		/// <summary>
		/// Reset is attached to the core without a descriptor, using CallbackAddPosition.Last.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MinimumReset { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MinimumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MinimumPropertyCore.RemoveReset(this, value, (object)null); } }
		/// <summary>
		/// Set subscriptions for this Minimum pass the model as owner on both add and remove, with
		/// a null state.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MinimumSet { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MinimumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MinimumPropertyCore.RemoveSet(this, value, (object)null); } }
		/// <summary>
		/// ListenerCountChanged for EQSlider3_Minimum routes through Inner with the matching
		/// descriptor and the true and false flags.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MinimumListenerCountChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MinimumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider3_MinimumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider3_MinimumProperty, value, (object)null, false); } }
		/// <summary>
		/// Direct ref access to the EQSlider3_Minimum core. Assignments through it do not pass
		/// through the property setter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming","CA1705:LongAcronymsShouldBePascalCased", Justification="This follows Brinenia tool naming framework and offers greater code readability")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)] public ref BindablePropertyCore<double> _EQSlider3_Minimum => ref EQSlider3_MinimumPropertyCore;
		/// <summary>
		/// Maximum for this slider reads from and writes to its own core. It does not consult the
		/// Minimum or Value cores.
		/// </summary>
		public double EQSlider3_Maximum { [global::System.Diagnostics.DebuggerHidden] get { return this.EQSlider3_MaximumPropertyCore.Value; } [global::System.Diagnostics.DebuggerHidden] set { this.EQSlider3_MaximumPropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing for EQSlider3_Maximum uses Inner with EQSlider3_MaximumProperty, true on add
		/// and false on remove, and a null state.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MaximumCoercing { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MaximumPropertyCore.Inner.AddCoercing(this, EQSlider3_MaximumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MaximumPropertyCore.Inner.RemoveCoercing(this, EQSlider3_MaximumProperty, value, (object)null, false); } }
		/// <summary>
		/// Changing flags are again inverted, false on add and true on remove, with the handler
		/// appended last.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MaximumChanging { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MaximumPropertyCore.Inner.AddChanging(this, EQSlider3_MaximumProperty, value, null, false, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MaximumPropertyCore.Inner.RemoveChanging(this, EQSlider3_MaximumProperty, value, (object)null, true); } }
		/// <summary>
		/// Changed registration forwards to Inner with the same descriptor as Coercing for this
		/// property.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MaximumChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MaximumPropertyCore.Inner.AddChanged(this, EQSlider3_MaximumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MaximumPropertyCore.Inner.RemoveChanged(this, EQSlider3_MaximumProperty, value, (object)null, false); } }
		/// <summary>
		/// Reset handlers attach to the core itself. Only owner, handler, state and position are
		/// passed.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MaximumReset { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MaximumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MaximumPropertyCore.RemoveReset(this, value, (object)null); } }
		/// <summary>
		/// Set handlers are added at CallbackAddPosition.Last and removed with an object-typed null
		/// state.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MaximumSet { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MaximumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MaximumPropertyCore.RemoveSet(this, value, (object)null); } }
		/// <summary>
		/// ListenerCountChanged uses EQSlider3_MaximumProperty through Inner, with true when adding
		/// and false when removing.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider3_MaximumListenerCountChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider3_MaximumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider3_MaximumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider3_MaximumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider3_MaximumProperty, value, (object)null, false); } }
		/// <summary>
		/// Exposes the EQSlider3_Maximum core field by reference. Writing through it replaces the
		/// field and skips SetValue.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming","CA1705:LongAcronymsShouldBePascalCased", Justification="This follows Brinenia tool naming framework and offers greater code readability")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)] public ref BindablePropertyCore<double> _EQSlider3_Maximum => ref EQSlider3_MaximumPropertyCore;

		/// <summary>
		/// Value for the last slider group follows the same get-from-core, set-through-SetValue
		/// pattern with this model as owner.
		/// </summary>
		public double EQSlider4_Value { [global::System.Diagnostics.DebuggerHidden] get { return this.EQSlider4_ValuePropertyCore.Value; } [global::System.Diagnostics.DebuggerHidden] set { this.EQSlider4_ValuePropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing for EQSlider4_Value passes EQSlider4_ValueProperty to Inner, with true on add
		/// and false on remove.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_ValueCoercing { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider4_ValuePropertyCore.Inner.AddCoercing(this, EQSlider4_ValueProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider4_ValuePropertyCore.Inner.RemoveCoercing(this, EQSlider4_ValueProperty, value, (object)null, false); } }
		/// <summary>
		/// Changing uses the inverted flags, false on add and true on remove, like every Changing
		/// accessor in this class.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_ValueChanging { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider4_ValuePropertyCore.Inner.AddChanging(this, EQSlider4_ValueProperty, value, null, false, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider4_ValuePropertyCore.Inner.RemoveChanging(this, EQSlider4_ValueProperty, value, (object)null, true); } }
		/// <summary>
		/// Changed subscriptions go through Inner with EQSlider4_ValueProperty and the usual true
		/// and false flags.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_ValueChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider4_ValuePropertyCore.Inner.AddChanged(this, EQSlider4_ValueProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider4_ValuePropertyCore.Inner.RemoveChanged(this, EQSlider4_ValueProperty, value, (object)null, false); } }
		/// <summary>
		/// Reset registers on the core directly and passes no descriptor.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_ValueReset { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider4_ValuePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider4_ValuePropertyCore.RemoveReset(this, value, (object)null); } }
		/// <summary>
		/// Set handlers for EQSlider4_Value are attached to the core with CallbackAddPosition.Last
		/// and removed with an object-typed null state.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_ValueSet { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider4_ValuePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider4_ValuePropertyCore.RemoveSet(this, value, (object)null); } }
		/// <summary>
		/// ListenerCountChanged for this Value routes through Inner with its own descriptor,
		/// passing true on add and false on remove.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_ValueListenerCountChanged { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider4_ValuePropertyCore.Inner.AddListenerCountChanged(this, EQSlider4_ValueProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider4_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider4_ValueProperty, value, (object)null, false); } }
		/// <summary>
		/// The ref accessor aliases EQSlider4_ValuePropertyCore. Code using it bypasses the
		/// EQSlider4_Value setter and SetValue.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming","CA1705:LongAcronymsShouldBePascalCased", Justification="This follows Brinenia tool naming framework and offers greater code readability")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)] public ref BindablePropertyCore<double> _EQSlider4_Value => ref EQSlider4_ValuePropertyCore;
		/// <summary>
		/// Minimum for this slider reads the core's Value and sets through SetValue. Nothing here
		/// ties it to EQSlider4_Value.
		/// </summary>
		public double EQSlider4_Minimum { [global::System.Diagnostics.DebuggerHidden] get { return this.EQSlider4_MinimumPropertyCore.Value; } [global::System.Diagnostics.DebuggerHidden] set { this.EQSlider4_MinimumPropertyCore.SetValue(this, value); } }
		/// <summary>
		/// Coercing for EQSlider4_Minimum forwards to Inner with EQSlider4_MinimumProperty, a null
		/// state, and true on add and false on remove.
		/// </summary>
		public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MinimumCoercing { [global::System.Diagnostics.DebuggerHidden] add { this.EQSlider4_MinimumPropertyCore.Inner.AddCoercing(this, EQSlider4_MinimumProperty, value, null, true, CallbackAddPosition.Last); } [global::System.Diagnostics.DebuggerHidden] remove { this.EQSlider4_MinimumPropertyCore.Inner.RemoveCoercing(this, EQSlider4_MinimumProperty, value, (object)null, false); } }
	}
}
