/*
 * Gives ModelBase a set of bool flags for view binding, each stored in a
 * BindablePropertyCore<bool> field. Each flag is reached in up to three ways: a plain property
 * that reads the core's Value and, where it has a setter, writes through SetValue with this model
 * as owner; a public ref accessor that hands out the core field itself; and custom events whose
 * add and remove accessors pass handlers to the core instead of keeping a delegate in the class.
 * Every flag except ResetProfile_IsResponsive gets six events (Coercing, Changing, Changed, Reset,
 * Set, ListenerCountChanged), and ResetProfile_IsResponsive gets the first three. Because all
 * state lives in the cores, reads, writes and subscriptions for one flag all meet at the same
 * field.
 */
using System.Linq;
using Brinenia.Framework;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using System.Xml.Serialization;
using System.Xml.Schema;
using TALLALIO;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.XPath;

namespace GALTAVIA
{
    partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
    {
		#region Properties (1) 

        /// <summary>
        /// Returns a reference to the ResetAll_IsVisible core field rather than a value, so a
        /// caller can invoke members on the field itself or assign a whole new core to it.
        /// ResetAll_IsVisible is exposed through this accessor and its events alone.
        /// DebuggerBrowsable(Never) keeps the entry out of debugger variable windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _ResetAll_IsVisible => ref ResetAll_IsVisiblePropertyCore;

		/// <summary>
		/// Read-only: the getter returns the core's Value directly, and with no setter, code that
		/// must change this flag goes through the core, for example via the ref accessor below.
		/// </summary>
		public bool MainControls_IsResponsive { [DebuggerHidden] get { return this.MainControls_IsResponsivePropertyCore.Value; } }

        /// <summary>
        /// Public, so code holding a model can reach the read-only flag's core directly, for
        /// example model._MainControls_IsResponsive.SetValue(model, false). That write happens on
        /// the field itself, not on a copy of it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _MainControls_IsResponsive => ref MainControls_IsResponsivePropertyCore;

		/// <summary>
		/// The getter only reads Value and triggers no callbacks. The setter hands this model and
		/// the new value to the core's SetValue, and any Coercing, Changing, Changed or Set
		/// handlers attached through the events below are registered on that same core.
		/// DebuggerHidden keeps the debugger from stepping into either accessor.
		/// </summary>
		public bool About_IsResponsive { [DebuggerHidden] get { return this.About_IsResponsivePropertyCore.Value; } [DebuggerHidden] set { this.About_IsResponsivePropertyCore.SetValue(this, value); } }

        /// <summary>
        /// Reference to the About core. Assigning through it replaces the field and, with it,
        /// whatever handlers that core holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _About_IsResponsive => ref About_IsResponsivePropertyCore;

		/// <summary>
		/// Same read-through and SetValue pattern as About_IsResponsive, backed by its own core, so
		/// setting one flag does not touch another's state or handlers.
		/// </summary>
		public bool NewProfile_IsResponsive { [DebuggerHidden] get { return this.NewProfile_IsResponsivePropertyCore.Value; } [DebuggerHidden] set { this.NewProfile_IsResponsivePropertyCore.SetValue(this, value); } }

        /// <summary>
        /// Ref accessor for the NewProfile core. Callers that store the result in a ref local keep
        /// pointing at this model's field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _NewProfile_IsResponsive => ref NewProfile_IsResponsivePropertyCore;

		/// <summary>
		/// Reads from and writes to the EditProfile core. Writing passes this model as owner, the
		/// same owner the EditProfile events pass when they subscribe.
		/// </summary>
		public bool EditProfile_IsResponsive { [DebuggerHidden] get { return this.EditProfile_IsResponsivePropertyCore.Value; } [DebuggerHidden] set { this.EditProfile_IsResponsivePropertyCore.SetValue(this, value); } }

        /// <summary>
        /// Hands out the EditProfile core by reference. It is hidden from debugger variable
        /// windows, so inspect the core field itself when debugging.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _EditProfile_IsResponsive => ref EditProfile_IsResponsivePropertyCore;

		/// <summary>
		/// Backed by the DeleteProfile core. The getter is a plain read, and only the setter goes
		/// through SetValue.
		/// </summary>
		public bool DeleteProfile_IsResponsive { [DebuggerHidden] get { return this.DeleteProfile_IsResponsivePropertyCore.Value; } [DebuggerHidden] set { this.DeleteProfile_IsResponsivePropertyCore.SetValue(this, value); } }

        /// <summary>
        /// Reference to the DeleteProfile core, usable for calls the bool property does not offer.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _DeleteProfile_IsResponsive => ref DeleteProfile_IsResponsivePropertyCore;

		/// <summary>
		/// Backed by the ResetProfile core. Only Coercing, Changing and Changed can be subscribed
		/// for this flag through events of this class.
		/// </summary>
		public bool ResetProfile_IsResponsive { [DebuggerHidden] get { return this.ResetProfile_IsResponsivePropertyCore.Value; } [DebuggerHidden] set { this.ResetProfile_IsResponsivePropertyCore.SetValue(this, value); } }

        /// <summary>
        /// Ref accessor for the ResetProfile core. Handlers of kinds that have no event for this
        /// flag would have to be attached on the core reached here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _ResetProfile_IsResponsive => ref ResetProfile_IsResponsivePropertyCore;
		#endregion Properties 


        /// <summary>
        /// Coercing subscriptions go through the core's Inner object together with the
        /// ResetAll_IsVisibleProperty descriptor and this model. The add path passes true, the
        /// remove path passes false, and CallbackAddPosition.Last places the new handler after
        /// those already registered. Changing any of these arguments changes how every subscriber
        /// to this flag is stored.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetAll_IsVisibleCoercing { [DebuggerHidden] add { ResetAll_IsVisiblePropertyCore.Inner.AddCoercing(this, ResetAll_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { ResetAll_IsVisiblePropertyCore.Inner.RemoveCoercing(this, ResetAll_IsVisibleProperty, value, null, false); } }

        /// <summary>
        /// Unlike Coercing and Changed, Changing passes false when adding and true when removing.
        /// Keep the pair matched if either side is edited, since the same pattern repeats for every
        /// flag.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetAll_IsVisibleChanging { [DebuggerHidden] add { ResetAll_IsVisiblePropertyCore.Inner.AddChanging(this, ResetAll_IsVisibleProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { ResetAll_IsVisiblePropertyCore.Inner.RemoveChanging(this, ResetAll_IsVisibleProperty, value, null, true); } }

        /// <summary>
        /// Changed follows the Coercing argument pattern: Inner with the descriptor, true on add,
        /// false on remove, appended last.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetAll_IsVisibleChanged { [DebuggerHidden] add { ResetAll_IsVisiblePropertyCore.Inner.AddChanged(this, ResetAll_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { ResetAll_IsVisiblePropertyCore.Inner.RemoveChanged(this, ResetAll_IsVisibleProperty, value, null, false); } }

        /// <summary>
        /// Reset goes to the core itself rather than to Inner, and passes no property descriptor,
        /// only this model, the handler, null and the position.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetAll_IsVisibleReset { [DebuggerHidden] add { ResetAll_IsVisiblePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { ResetAll_IsVisiblePropertyCore.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set is wired like Reset: handled by the core directly, with no descriptor and no boolean
        /// argument.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetAll_IsVisibleSet { [DebuggerHidden] add { ResetAll_IsVisiblePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { ResetAll_IsVisiblePropertyCore.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged returns to the Inner path with the descriptor, true on add and
        /// false on remove, like Coercing and Changed.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetAll_IsVisibleListenerCountChanged { [DebuggerHidden] add { ResetAll_IsVisiblePropertyCore.Inner.AddListenerCountChanged(this, ResetAll_IsVisibleProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { ResetAll_IsVisiblePropertyCore.Inner.RemoveListenerCountChanged(this, ResetAll_IsVisibleProperty, value, null, false); } }

        /// <summary>
        /// MainControls_IsResponsive events repeat the ResetAll_IsVisible wiring but pass
        /// MainControls_IsResponsiveProperty. A mismatched descriptor here would register the
        /// handler against another flag's description while storing it in this core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainControls_IsResponsiveCoercing { [DebuggerHidden] add { MainControls_IsResponsivePropertyCore.Inner.AddCoercing(this, MainControls_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { MainControls_IsResponsivePropertyCore.Inner.RemoveCoercing(this, MainControls_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Changing for MainControls: false on add, true on remove, as with every Changing event in
        /// this class.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainControls_IsResponsiveChanging { [DebuggerHidden] add { MainControls_IsResponsivePropertyCore.Inner.AddChanging(this, MainControls_IsResponsiveProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { MainControls_IsResponsivePropertyCore.Inner.RemoveChanging(this, MainControls_IsResponsiveProperty, value, null, true); } }

        /// <summary>
        /// Changed for MainControls, routed through Inner and the descriptor with true on add.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainControls_IsResponsiveChanged { [DebuggerHidden] add { MainControls_IsResponsivePropertyCore.Inner.AddChanged(this, MainControls_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { MainControls_IsResponsivePropertyCore.Inner.RemoveChanged(this, MainControls_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Reset for MainControls goes straight to the core. No descriptor is passed.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainControls_IsResponsiveReset { [DebuggerHidden] add { MainControls_IsResponsivePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { MainControls_IsResponsivePropertyCore.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set for MainControls. It is handled on the core, so it reaches writes made through the
        /// core, since this flag has no property setter.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainControls_IsResponsiveSet { [DebuggerHidden] add { MainControls_IsResponsivePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { MainControls_IsResponsivePropertyCore.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for MainControls, registered on Inner with the descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> MainControls_IsResponsiveListenerCountChanged { [DebuggerHidden] add { MainControls_IsResponsivePropertyCore.Inner.AddListenerCountChanged(this, MainControls_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { MainControls_IsResponsivePropertyCore.Inner.RemoveListenerCountChanged(this, MainControls_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// About_IsResponsive event block: same six kinds and the same argument patterns, using
        /// About_IsResponsivePropertyCore and About_IsResponsiveProperty together.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsResponsiveCoercing { [DebuggerHidden] add { About_IsResponsivePropertyCore.Inner.AddCoercing(this, About_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { About_IsResponsivePropertyCore.Inner.RemoveCoercing(this, About_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Changing for About keeps the reversed booleans, false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsResponsiveChanging { [DebuggerHidden] add { About_IsResponsivePropertyCore.Inner.AddChanging(this, About_IsResponsiveProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { About_IsResponsivePropertyCore.Inner.RemoveChanging(this, About_IsResponsiveProperty, value, null, true); } }

        /// <summary>
        /// Changed for About. Handlers are appended after existing ones via
        /// CallbackAddPosition.Last.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsResponsiveChanged { [DebuggerHidden] add { About_IsResponsivePropertyCore.Inner.AddChanged(this, About_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { About_IsResponsivePropertyCore.Inner.RemoveChanged(this, About_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Reset for About, attached directly on the core with no descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsResponsiveReset { [DebuggerHidden] add { About_IsResponsivePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { About_IsResponsivePropertyCore.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set for About, also on the core directly. The About_IsResponsive setter above writes
        /// through this same core via SetValue.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsResponsiveSet { [DebuggerHidden] add { About_IsResponsivePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { About_IsResponsivePropertyCore.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for About, on Inner with the descriptor, true on add and false on
        /// remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> About_IsResponsiveListenerCountChanged { [DebuggerHidden] add { About_IsResponsivePropertyCore.Inner.AddListenerCountChanged(this, About_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { About_IsResponsivePropertyCore.Inner.RemoveListenerCountChanged(this, About_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// NewProfile_IsResponsive event block begins. Each accessor names both
        /// NewProfile_IsResponsivePropertyCore and NewProfile_IsResponsiveProperty, and the two
        /// must refer to the same flag.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsResponsiveCoercing { [DebuggerHidden] add { NewProfile_IsResponsivePropertyCore.Inner.AddCoercing(this, NewProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { NewProfile_IsResponsivePropertyCore.Inner.RemoveCoercing(this, NewProfile_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Changing for NewProfile, with false on add and true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsResponsiveChanging { [DebuggerHidden] add { NewProfile_IsResponsivePropertyCore.Inner.AddChanging(this, NewProfile_IsResponsiveProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { NewProfile_IsResponsivePropertyCore.Inner.RemoveChanging(this, NewProfile_IsResponsiveProperty, value, null, true); } }

        /// <summary>
        /// Changed for NewProfile through Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsResponsiveChanged { [DebuggerHidden] add { NewProfile_IsResponsivePropertyCore.Inner.AddChanged(this, NewProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { NewProfile_IsResponsivePropertyCore.Inner.RemoveChanged(this, NewProfile_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Reset for NewProfile on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsResponsiveReset { [DebuggerHidden] add { NewProfile_IsResponsivePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { NewProfile_IsResponsivePropertyCore.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set for NewProfile on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsResponsiveSet { [DebuggerHidden] add { NewProfile_IsResponsivePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { NewProfile_IsResponsivePropertyCore.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for NewProfile through Inner with the descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> NewProfile_IsResponsiveListenerCountChanged { [DebuggerHidden] add { NewProfile_IsResponsivePropertyCore.Inner.AddListenerCountChanged(this, NewProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { NewProfile_IsResponsivePropertyCore.Inner.RemoveListenerCountChanged(this, NewProfile_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// EditProfile_IsResponsive event block, wired identically to the blocks above with its own
        /// core and descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsResponsiveCoercing { [DebuggerHidden] add { EditProfile_IsResponsivePropertyCore.Inner.AddCoercing(this, EditProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { EditProfile_IsResponsivePropertyCore.Inner.RemoveCoercing(this, EditProfile_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Changing for EditProfile keeps the reversed boolean pair.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsResponsiveChanging { [DebuggerHidden] add { EditProfile_IsResponsivePropertyCore.Inner.AddChanging(this, EditProfile_IsResponsiveProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { EditProfile_IsResponsivePropertyCore.Inner.RemoveChanging(this, EditProfile_IsResponsiveProperty, value, null, true); } }

        /// <summary>
        /// Changed for EditProfile, appended last on Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsResponsiveChanged { [DebuggerHidden] add { EditProfile_IsResponsivePropertyCore.Inner.AddChanged(this, EditProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { EditProfile_IsResponsivePropertyCore.Inner.RemoveChanged(this, EditProfile_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Reset for EditProfile, core-level, no descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsResponsiveReset { [DebuggerHidden] add { EditProfile_IsResponsivePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { EditProfile_IsResponsivePropertyCore.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set for EditProfile, core-level, no descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsResponsiveSet { [DebuggerHidden] add { EditProfile_IsResponsivePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { EditProfile_IsResponsivePropertyCore.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for EditProfile, Inner-level with the descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> EditProfile_IsResponsiveListenerCountChanged { [DebuggerHidden] add { EditProfile_IsResponsivePropertyCore.Inner.AddListenerCountChanged(this, EditProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { EditProfile_IsResponsivePropertyCore.Inner.RemoveListenerCountChanged(this, EditProfile_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// DeleteProfile_IsResponsive event block. The same six kinds repeat with
        /// DeleteProfile_IsResponsivePropertyCore and its descriptor.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsResponsiveCoercing { [DebuggerHidden] add { DeleteProfile_IsResponsivePropertyCore.Inner.AddCoercing(this, DeleteProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { DeleteProfile_IsResponsivePropertyCore.Inner.RemoveCoercing(this, DeleteProfile_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Changing for DeleteProfile: false on add, true on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsResponsiveChanging { [DebuggerHidden] add { DeleteProfile_IsResponsivePropertyCore.Inner.AddChanging(this, DeleteProfile_IsResponsiveProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { DeleteProfile_IsResponsivePropertyCore.Inner.RemoveChanging(this, DeleteProfile_IsResponsiveProperty, value, null, true); } }

        /// <summary>
        /// Changed for DeleteProfile through Inner, true on add.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsResponsiveChanged { [DebuggerHidden] add { DeleteProfile_IsResponsivePropertyCore.Inner.AddChanged(this, DeleteProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { DeleteProfile_IsResponsivePropertyCore.Inner.RemoveChanged(this, DeleteProfile_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Reset for DeleteProfile on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsResponsiveReset { [DebuggerHidden] add { DeleteProfile_IsResponsivePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { DeleteProfile_IsResponsivePropertyCore.RemoveReset(this, value, null); } }

        /// <summary>
        /// Set for DeleteProfile on the core.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsResponsiveSet { [DebuggerHidden] add { DeleteProfile_IsResponsivePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } [DebuggerHidden] remove { DeleteProfile_IsResponsivePropertyCore.RemoveSet(this, value, null); } }

        /// <summary>
        /// ListenerCountChanged for DeleteProfile through Inner.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> DeleteProfile_IsResponsiveListenerCountChanged { [DebuggerHidden] add { DeleteProfile_IsResponsivePropertyCore.Inner.AddListenerCountChanged(this, DeleteProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { DeleteProfile_IsResponsivePropertyCore.Inner.RemoveListenerCountChanged(this, DeleteProfile_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// ResetProfile_IsResponsive has three events: Coercing here, then Changing and Changed,
        /// all routed through Inner with ResetProfile_IsResponsiveProperty.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsResponsiveCoercing { [DebuggerHidden] add { ResetProfile_IsResponsivePropertyCore.Inner.AddCoercing(this, ResetProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { ResetProfile_IsResponsivePropertyCore.Inner.RemoveCoercing(this, ResetProfile_IsResponsiveProperty, value, null, false); } }

        /// <summary>
        /// Changing for ResetProfile keeps the reversed boolean pair, false on add and true on
        /// remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsResponsiveChanging { [DebuggerHidden] add { ResetProfile_IsResponsivePropertyCore.Inner.AddChanging(this, ResetProfile_IsResponsiveProperty, value, null, false, CallbackAddPosition.Last); } [DebuggerHidden] remove { ResetProfile_IsResponsivePropertyCore.Inner.RemoveChanging(this, ResetProfile_IsResponsiveProperty, value, null, true); } }

        /// <summary>
        /// Changed for ResetProfile, the last subscription point for this flag, with true on add
        /// and false on remove.
        /// </summary>
        public event BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> ResetProfile_IsResponsiveChanged { [DebuggerHidden] add { ResetProfile_IsResponsivePropertyCore.Inner.AddChanged(this, ResetProfile_IsResponsiveProperty, value, null, true, CallbackAddPosition.Last); } [DebuggerHidden] remove { ResetProfile_IsResponsivePropertyCore.Inner.RemoveChanged(this, ResetProfile_IsResponsiveProperty, value, null, false); } }
    }
}
