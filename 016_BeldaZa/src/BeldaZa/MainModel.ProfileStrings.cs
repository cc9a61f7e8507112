/*
 * Exposes a group of string values on MainModel, each kept in its own BindablePropertyCore<string>
 * field, through read-only getters, by-reference accessors to those fields, and events with
 * hand-written add and remove accessors. The getters read the core's Value, and the
 * underscore-prefixed ref accessors hand out the field itself, so writes happen on the core rather
 * than through the public property. Every event accessor forwards the subscribe or unsubscribe
 * call to the matching core. Coercing, Changing, Changed and ListenerCountChanged go to the core's
 * Inner together with the property's descriptor, while Reset and Set go to the core directly. The
 * debugger attributes keep the accessors out of step-through, and keep the ref accessors out of
 * debugger variable views.
 */
namespace BeldaZa
{
  using System.Diagnostics;
  using Brinenia.Framework;
  using TALLALIO;

  internal sealed partial class MainModel
  {
    /// <summary>
    /// DebuggerBrowsable Never keeps this accessor out of debugger variable windows. The
    /// expression-bodied ref property returns a reference to
    /// str_main_output_delete_profilePropertyCore itself, not a copy of its value. A caller can
    /// therefore assign a new core, or call members on the stored one, and the change lands in this
    /// instance's field.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<string> _str_main_output_delete_profile => ref this.str_main_output_delete_profilePropertyCore;
    /// <summary>
    /// Read-only view of the edit-profile string. The getter reads Value from the core on every
    /// access and stores nothing of its own, so it reflects whatever the core holds at that moment.
    /// There is no setter: changes must go through the _str_main_output_edit_profile reference
    /// declared next, which points at the same field.
    /// </summary>
    public string str_main_output_edit_profile { [DebuggerHidden]get { return str_main_output_edit_profilePropertyCore.Value; } }
    /// <summary>
    /// Hidden from debugger views like the other ref accessors. It names the same field as the
    /// getter above, so if the field is renamed, both members must be updated together.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<string> _str_main_output_edit_profile => ref this.str_main_output_edit_profilePropertyCore;
    /// <summary>
    /// Same getter pattern for the output-reset string, reading
    /// str_main_output_resetPropertyCore.Value with DebuggerHidden so the debugger does not step
    /// into it.
    /// </summary>
    public string str_main_output_reset { [DebuggerHidden]get { return str_main_output_resetPropertyCore.Value; } }
    /// <summary>
    /// By-reference access to the output-reset core. Code that holds this ref and replaces the core
    /// also changes what the getter above returns.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<string> _str_main_output_reset => ref this.str_main_output_resetPropertyCore;
    /// <summary>
    /// Preset string getter, backed by str_main_presetPropertyCore. It has no setter, so the value
    /// only changes through the core.
    /// </summary>
    public string str_main_preset { [DebuggerHidden]get { return str_main_presetPropertyCore.Value; } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<string> _str_main_preset => ref this.str_main_presetPropertyCore;
    /// <summary>
    /// Profile string getter. Its value comes only from str_main_profilePropertyCore, independent
    /// of the lower-case variant that follows.
    /// </summary>
    public string str_main_profile { [DebuggerHidden]get { return str_main_profilePropertyCore.Value; } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<string> _str_main_profile => ref this.str_main_profilePropertyCore;
    /// <summary>
    /// The lower-case profile string has its own core. The getter does not derive its text from
    /// str_main_profile's value, so the two are stored and changed separately.
    /// </summary>
    public string str_main_profile_lower_case { [DebuggerHidden]get { return str_main_profile_lower_casePropertyCore.Value; } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<string> _str_main_profile_lower_case => ref this.str_main_profile_lower_casePropertyCore;
    /// <summary>
    /// Reset string getter, separate from str_main_output_reset: each reads its own core field.
    /// </summary>
    public string str_main_reset { [DebuggerHidden]get { return str_main_resetPropertyCore.Value; } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ref BindablePropertyCore<string> _str_main_reset => ref this.str_main_resetPropertyCore;
    /// <summary>
    /// The getter reads str_main_eq_preset_customPropertyCore.Value. The Coercing and Changing
    /// events at the end attach to this same core.
    /// </summary>
    public string str_main_eq_preset_custom { [DebuggerHidden]get { return str_main_eq_preset_customPropertyCore.Value; } }

    /// <summary>
    /// Changed subscriptions for the delete-profile string are not kept in a delegate field on the
    /// model. Both accessors pass the handler to the core's Inner, so the core holds the handler
    /// list.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_delete_profileChanged
    {
      // The add call passes this model, the str_main_output_delete_profileProperty descriptor, the
      // handler, null, true, and CallbackAddPosition.Last as the position argument.
      [DebuggerHidden]add { this.str_main_output_delete_profilePropertyCore.Inner.AddChanged(this, str_main_output_delete_profileProperty, value, null, true, CallbackAddPosition.Last); }
      // Removal passes the same owner, descriptor and handler. It passes false where add passed
      // true, and takes no position argument.
      [DebuggerHidden]remove { this.str_main_output_delete_profilePropertyCore.Inner.RemoveChanged(this, str_main_output_delete_profileProperty, value, null, false); }
    }
    /// <summary>
    /// Reset subscriptions go straight to the core, not through Inner. They take no property
    /// descriptor: only the owner, the handler, null and, when adding, a position.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_delete_profileReset
    {
      [DebuggerHidden]add { this.str_main_output_delete_profilePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_delete_profilePropertyCore.RemoveReset(this, value, null); }
    }
    /// <summary>
    /// Set handlers take the same direct-core route as Reset. Adding passes
    /// CallbackAddPosition.Last, and removal passes just the owner, the handler and null.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_delete_profileSet
    {
      [DebuggerHidden]add { this.str_main_output_delete_profilePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_delete_profilePropertyCore.RemoveSet(this, value, null); }
    }
    /// <summary>
    /// Listener-count handlers take the Inner path with the descriptor. Like Changed, they use true
    /// when adding and false when removing.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_delete_profileListenerCountChanged
    {
      // Same argument order as the Changed add above, with AddListenerCountChanged in place of
      // AddChanged.
      [DebuggerHidden]add { this.str_main_output_delete_profilePropertyCore.Inner.AddListenerCountChanged(this, str_main_output_delete_profileProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_delete_profilePropertyCore.Inner.RemoveListenerCountChanged(this, str_main_output_delete_profileProperty, value, null, false); }
    }

    /// <summary>
    /// The edit-profile string has six events. Coercing, Changing, Changed and ListenerCountChanged
    /// use Inner with str_main_output_edit_profileProperty, and Reset and Set use the core itself.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_edit_profileCoercing
    {
      // Coercing follows the Changed pattern: true when adding, false when removing, and the
      // descriptor passed in both directions.
      [DebuggerHidden]add { this.str_main_output_edit_profilePropertyCore.Inner.AddCoercing(this, str_main_output_edit_profileProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_edit_profilePropertyCore.Inner.RemoveCoercing(this, str_main_output_edit_profileProperty, value, null, false); }
    }
    /// <summary>
    /// Changing reverses the flag order used by the other Inner events: add passes false and remove
    /// passes true. Copying an add/remove pair from a neighbouring event without swapping the flags
    /// would change what the core receives.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_edit_profileChanging
    {
      [DebuggerHidden]add { this.str_main_output_edit_profilePropertyCore.Inner.AddChanging(this, str_main_output_edit_profileProperty, value, null, false, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_edit_profilePropertyCore.Inner.RemoveChanging(this, str_main_output_edit_profileProperty, value, null, true); }
    }
    /// <summary>
    /// Built the same way as the delete-profile Changed event. It differs only in the core field
    /// and the descriptor it names.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_edit_profileChanged
    {
      [DebuggerHidden]add { this.str_main_output_edit_profilePropertyCore.Inner.AddChanged(this, str_main_output_edit_profileProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_edit_profilePropertyCore.Inner.RemoveChanged(this, str_main_output_edit_profileProperty, value, null, false); }
    }
    /// <summary>
    /// Reset for edit-profile: a direct call on the core, with no descriptor.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_edit_profileReset
    {
      [DebuggerHidden]add { this.str_main_output_edit_profilePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_edit_profilePropertyCore.RemoveReset(this, value, null); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_edit_profileSet
    {
      [DebuggerHidden]add { this.str_main_output_edit_profilePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_edit_profilePropertyCore.RemoveSet(this, value, null); }
    }
    /// <summary>
    /// Listener-count registration for edit-profile, using Inner and the descriptor with the
    /// true/false flag pair.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_edit_profileListenerCountChanged
    {
      [DebuggerHidden]add { this.str_main_output_edit_profilePropertyCore.Inner.AddListenerCountChanged(this, str_main_output_edit_profileProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_edit_profilePropertyCore.Inner.RemoveListenerCountChanged(this, str_main_output_edit_profileProperty, value, null, false); }
    }

    /// <summary>
    /// The output-reset events repeat the edit-profile set against
    /// str_main_output_resetPropertyCore. Each accessor must name this core and
    /// str_main_output_resetProperty together. A mismatched pair would attach the handler to one
    /// core while passing another property's descriptor.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_resetCoercing
    {
      [DebuggerHidden]add { this.str_main_output_resetPropertyCore.Inner.AddCoercing(this, str_main_output_resetProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_resetPropertyCore.Inner.RemoveCoercing(this, str_main_output_resetProperty, value, null, false); }
    }
    /// <summary>
    /// As with every Changing event here, add passes false and remove passes true.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_resetChanging
    {
      [DebuggerHidden]add { this.str_main_output_resetPropertyCore.Inner.AddChanging(this, str_main_output_resetProperty, value, null, false, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_resetPropertyCore.Inner.RemoveChanging(this, str_main_output_resetProperty, value, null, true); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_resetChanged
    {
      [DebuggerHidden]add { this.str_main_output_resetPropertyCore.Inner.AddChanged(this, str_main_output_resetProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_resetPropertyCore.Inner.RemoveChanged(this, str_main_output_resetProperty, value, null, false); }
    }
    /// <summary>
    /// Reset and Set for output-reset skip Inner and the descriptor, like the other Reset and Set
    /// events.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_resetReset
    {
      [DebuggerHidden]add { this.str_main_output_resetPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_resetPropertyCore.RemoveReset(this, value, null); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_resetSet
    {
      [DebuggerHidden]add { this.str_main_output_resetPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_resetPropertyCore.RemoveSet(this, value, null); }
    }
    /// <summary>
    /// Listener-count for output-reset, with Inner, the descriptor and the true/false flag pair.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_output_resetListenerCountChanged
    {
      [DebuggerHidden]add { this.str_main_output_resetPropertyCore.Inner.AddListenerCountChanged(this, str_main_output_resetProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_output_resetPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_output_resetProperty, value, null, false); }
    }

    /// <summary>
    /// The preset events bind to str_main_presetPropertyCore and str_main_presetProperty in all six
    /// accessor pairs. A handler added here goes only to the preset core.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_presetCoercing
    {
      [DebuggerHidden]add { this.str_main_presetPropertyCore.Inner.AddCoercing(this, str_main_presetProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_presetPropertyCore.Inner.RemoveCoercing(this, str_main_presetProperty, value, null, false); }
    }
    /// <summary>
    /// Preset Changing keeps the false-on-add, true-on-remove order.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_presetChanging
    {
      [DebuggerHidden]add { this.str_main_presetPropertyCore.Inner.AddChanging(this, str_main_presetProperty, value, null, false, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_presetPropertyCore.Inner.RemoveChanging(this, str_main_presetProperty, value, null, true); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_presetChanged
    {
      [DebuggerHidden]add { this.str_main_presetPropertyCore.Inner.AddChanged(this, str_main_presetProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_presetPropertyCore.Inner.RemoveChanged(this, str_main_presetProperty, value, null, false); }
    }
    /// <summary>
    /// Direct-core Reset registration for the preset string.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_presetReset
    {
      [DebuggerHidden]add { this.str_main_presetPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_presetPropertyCore.RemoveReset(this, value, null); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_presetSet
    {
      [DebuggerHidden]add { this.str_main_presetPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_presetPropertyCore.RemoveSet(this, value, null); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_presetListenerCountChanged
    {
      [DebuggerHidden]add { this.str_main_presetPropertyCore.Inner.AddListenerCountChanged(this, str_main_presetProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_presetPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_presetProperty, value, null, false); }
    }

    /// <summary>
    /// The profile events follow the same six-event layout against str_main_profilePropertyCore.
    /// Subscribing here does not touch the lower-case profile core.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profileCoercing
    {
      [DebuggerHidden]add { this.str_main_profilePropertyCore.Inner.AddCoercing(this, str_main_profileProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profilePropertyCore.Inner.RemoveCoercing(this, str_main_profileProperty, value, null, false); }
    }
    /// <summary>
    /// Changing for the profile string: false when adding, true when removing.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profileChanging
    {
      [DebuggerHidden]add { this.str_main_profilePropertyCore.Inner.AddChanging(this, str_main_profileProperty, value, null, false, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profilePropertyCore.Inner.RemoveChanging(this, str_main_profileProperty, value, null, true); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profileChanged
    {
      [DebuggerHidden]add { this.str_main_profilePropertyCore.Inner.AddChanged(this, str_main_profileProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profilePropertyCore.Inner.RemoveChanged(this, str_main_profileProperty, value, null, false); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profileReset
    {
      [DebuggerHidden]add { this.str_main_profilePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profilePropertyCore.RemoveReset(this, value, null); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profileSet
    {
      [DebuggerHidden]add { this.str_main_profilePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profilePropertyCore.RemoveSet(this, value, null); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profileListenerCountChanged
    {
      [DebuggerHidden]add { this.str_main_profilePropertyCore.Inner.AddListenerCountChanged(this, str_main_profileProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profilePropertyCore.Inner.RemoveListenerCountChanged(this, str_main_profileProperty, value, null, false); }
    }

    /// <summary>
    /// The lower-case profile events use str_main_profile_lower_casePropertyCore and its own
    /// descriptor. Handlers for both profile strings must be added to each event set separately.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profile_lower_caseCoercing
    {
      [DebuggerHidden]add { this.str_main_profile_lower_casePropertyCore.Inner.AddCoercing(this, str_main_profile_lower_caseProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profile_lower_casePropertyCore.Inner.RemoveCoercing(this, str_main_profile_lower_caseProperty, value, null, false); }
    }
    /// <summary>
    /// Same reversed flag order as the other Changing events.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profile_lower_caseChanging
    {
      [DebuggerHidden]add { this.str_main_profile_lower_casePropertyCore.Inner.AddChanging(this, str_main_profile_lower_caseProperty, value, null, false, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profile_lower_casePropertyCore.Inner.RemoveChanging(this, str_main_profile_lower_caseProperty, value, null, true); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profile_lower_caseChanged
    {
      [DebuggerHidden]add { this.str_main_profile_lower_casePropertyCore.Inner.AddChanged(this, str_main_profile_lower_caseProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profile_lower_casePropertyCore.Inner.RemoveChanged(this, str_main_profile_lower_caseProperty, value, null, false); }
    }
    /// <summary>
    /// Reset and Set here again go to the core without a descriptor.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profile_lower_caseReset
    {
      [DebuggerHidden]add { this.str_main_profile_lower_casePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profile_lower_casePropertyCore.RemoveReset(this, value, null); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profile_lower_caseSet
    {
      [DebuggerHidden]add { this.str_main_profile_lower_casePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profile_lower_casePropertyCore.RemoveSet(this, value, null); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_profile_lower_caseListenerCountChanged
    {
      [DebuggerHidden]add { this.str_main_profile_lower_casePropertyCore.Inner.AddListenerCountChanged(this, str_main_profile_lower_caseProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_profile_lower_casePropertyCore.Inner.RemoveListenerCountChanged(this, str_main_profile_lower_caseProperty, value, null, false); }
    }

    /// <summary>
    /// The reset-string events target str_main_resetPropertyCore, not the output-reset core above.
    /// The two names differ only by the "output" segment, so check which core a copied accessor
    /// names.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_resetCoercing
    {
      [DebuggerHidden]add { this.str_main_resetPropertyCore.Inner.AddCoercing(this, str_main_resetProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_resetPropertyCore.Inner.RemoveCoercing(this, str_main_resetProperty, value, null, false); }
    }
    /// <summary>
    /// Changing for the reset string, with false on add and true on remove.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_resetChanging
    {
      [DebuggerHidden]add { this.str_main_resetPropertyCore.Inner.AddChanging(this, str_main_resetProperty, value, null, false, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_resetPropertyCore.Inner.RemoveChanging(this, str_main_resetProperty, value, null, true); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_resetChanged
    {
      [DebuggerHidden]add { this.str_main_resetPropertyCore.Inner.AddChanged(this, str_main_resetProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_resetPropertyCore.Inner.RemoveChanged(this, str_main_resetProperty, value, null, false); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_resetReset
    {
      [DebuggerHidden]add { this.str_main_resetPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_resetPropertyCore.RemoveReset(this, value, null); }
    }
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_resetSet
    {
      [DebuggerHidden]add { this.str_main_resetPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_resetPropertyCore.RemoveSet(this, value, null); }
    }
    /// <summary>
    /// Listener-count for the reset string, through Inner with str_main_resetProperty.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_resetListenerCountChanged
    {
      [DebuggerHidden]add { this.str_main_resetPropertyCore.Inner.AddListenerCountChanged(this, str_main_resetProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_resetPropertyCore.Inner.RemoveListenerCountChanged(this, str_main_resetProperty, value, null, false); }
    }

    /// <summary>
    /// For the custom EQ preset string, only Coercing and Changing accessors are declared. Both go
    /// through Inner with str_main_eq_preset_customProperty.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_preset_customCoercing
    {
      // Coercing add passes true and remove passes false, matching the other Coercing events.
      [DebuggerHidden]add { this.str_main_eq_preset_customPropertyCore.Inner.AddCoercing(this, str_main_eq_preset_customProperty, value, null, true, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_eq_preset_customPropertyCore.Inner.RemoveCoercing(this, str_main_eq_preset_customProperty, value, null, false); }
    }
    /// <summary>
    /// Changing for the custom EQ preset, registered at CallbackAddPosition.Last.
    /// </summary>
    public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_eq_preset_customChanging
    {
      // Flag order matches the other Changing events: false when adding, true when removing.
      [DebuggerHidden]add { this.str_main_eq_preset_customPropertyCore.Inner.AddChanging(this, str_main_eq_preset_customProperty, value, null, false, CallbackAddPosition.Last); }
      [DebuggerHidden]remove { this.str_main_eq_preset_customPropertyCore.Inner.RemoveChanging(this, str_main_eq_preset_customProperty, value, null, true); }
    }
  }
}
