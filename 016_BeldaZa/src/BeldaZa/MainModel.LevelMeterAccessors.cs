/*
 * Exposes MainModel's level-meter state to other code: an output meter, an input meter and a
 * single LevelMeter value, each with its own BindablePropertyCore<double> field, plus output and
 * input minimum and maximum values. Values are offered as read-only double getters, and each has a
 * set of custom event accessors and a by-reference accessor to its backing core. The event
 * accessors store no delegates in MainModel; every subscribe or unsubscribe is forwarded to that
 * value's core, so the handler lists live in the core. Coercing, Changing, Changed and
 * ListenerCountChanged handlers are registered through the core's Inner object together with the
 * matching property descriptor. Reset and Set handlers are registered on the core directly and
 * take no descriptor.
 */
using System.Linq;

namespace BeldaZa
{
    using Brinenia.Framework;
    using TALLALIO;
    using GALTAVIA;

    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        #region Public events

        /// <summary>
        /// Handlers for this event are kept by OutputLevelMeter_ValuePropertyCore.Inner, which
        /// receives this model and OutputLevelMeter_ValueProperty along with the handler on both
        /// add and remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_ValueChanging
        {
            // The Changing add passes false and its remove passes true. The Changed, Coercing and
            // ListenerCountChanged pairs use the reverse order, true on add and false on remove.
            // Each event kind keeps its order for every property in the file.
            add => OutputLevelMeter_ValuePropertyCore.Inner.AddChanging<MainModel>(this, OutputLevelMeter_ValueProperty, value, null, false, CallbackAddPosition.Last);
            // Remove repeats the owner, descriptor and null argument used by add, differing only
            // in the flag, so a handler is removed with the same arguments it was added with.
            remove => OutputLevelMeter_ValuePropertyCore.Inner.RemoveChanging<MainModel>(this, OutputLevelMeter_ValueProperty, value, null, true);
        }

        /// <summary>
        /// Changed follows the same Inner-plus-descriptor route as Changing. Only the flag order
        /// differs between the two pairs.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_ValueChanged
        {
            // Every add accessor in the file passes CallbackAddPosition.Last. Changing this
            // argument in one accessor would make that event differ from every other event here.
            add => OutputLevelMeter_ValuePropertyCore.Inner.AddChanged<MainModel>(this, OutputLevelMeter_ValueProperty, value, null, true, CallbackAddPosition.Last);
            remove => OutputLevelMeter_ValuePropertyCore.Inner.RemoveChanged<MainModel>(this, OutputLevelMeter_ValueProperty, value, null, false);
        }

        /// <summary>
        /// Reset goes to the core itself, not Inner. No descriptor is passed, only this model, the
        /// handler, null and, on add, the position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_ValueReset
        {
            // Reset add and remove take no boolean flag, unlike the Inner-based pairs above.
            add => OutputLevelMeter_ValuePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => OutputLevelMeter_ValuePropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        /// <summary>
        /// Set is registered on the core directly, the same way as Reset, and is available for
        /// every value in the file.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_ValueSet
        {
            // As with Reset, the core receives this model as the owner, which ties the handler to
            // this instance.
            add => OutputLevelMeter_ValuePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => OutputLevelMeter_ValuePropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        /// <summary>
        /// ListenerCountChanged uses the Inner route with the descriptor, adding with true and
        /// removing with false, like Changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_ValueListenerCountChanged
        {
            add => OutputLevelMeter_ValuePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, OutputLevelMeter_ValueProperty, value, null, true, CallbackAddPosition.Last);
            remove => OutputLevelMeter_ValuePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, OutputLevelMeter_ValueProperty, value, null, false);
        }

        #endregion Public events

        /// <summary>
        /// DebuggerBrowsable(Never) hides this accessor from debugger variable views. The same
        /// attribute is on every underscore-prefixed ref accessor in the file.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _OutputLevelMeter_Value => ref OutputLevelMeter_ValuePropertyCore;
        /// <summary>
        /// Read-only: with no setter here, the minimum can only be changed through its core, for
        /// example through the public _OutputLevelMeter_Minimum ref accessor.
        /// </summary>
        public double OutputLevelMeter_Minimum
            => OutputLevelMeter_MinimumPropertyCore.Value;

        #region Public events

        /// <summary>
        /// Coercing handlers are registered through Inner with OutputLevelMeter_MinimumProperty,
        /// adding with true and removing with false.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MinimumCoercing
        {
            // Each value has its own core field and descriptor. Pairing this core with another
            // value's descriptor would register the handler under the wrong property.
            add => OutputLevelMeter_MinimumPropertyCore.Inner.AddCoercing<MainModel>(this, OutputLevelMeter_MinimumProperty, value, null, true, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MinimumPropertyCore.Inner.RemoveCoercing<MainModel>(this, OutputLevelMeter_MinimumProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MinimumChanging
        {
            // The Changing flag order here matches the Changing accessors of every other value:
            // false on add, true on remove.
            add => OutputLevelMeter_MinimumPropertyCore.Inner.AddChanging<MainModel>(this, OutputLevelMeter_MinimumProperty, value, null, false, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MinimumPropertyCore.Inner.RemoveChanging<MainModel>(this, OutputLevelMeter_MinimumProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MinimumChanged
        {
            // The minimum's Changed handlers are kept by
            // OutputLevelMeter_MinimumPropertyCore.Inner, apart from those of the value and
            // maximum.
            add => OutputLevelMeter_MinimumPropertyCore.Inner.AddChanged<MainModel>(this, OutputLevelMeter_MinimumProperty, value, null, true, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MinimumPropertyCore.Inner.RemoveChanged<MainModel>(this, OutputLevelMeter_MinimumProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MinimumReset
        {
            // Reset for the minimum bypasses Inner like every other Reset, so it is not tied to
            // OutputLevelMeter_MinimumProperty.
            add => OutputLevelMeter_MinimumPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MinimumPropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MinimumSet
        {
            // Set subscription for the minimum forwards to its core with this model and a null
            // argument.
            add => OutputLevelMeter_MinimumPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MinimumPropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MinimumListenerCountChanged
        {
            // Listener-count handlers for the minimum go through Inner with the minimum's
            // descriptor.
            add => OutputLevelMeter_MinimumPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, OutputLevelMeter_MinimumProperty, value, null, true, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MinimumPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, OutputLevelMeter_MinimumProperty, value, null, false);
        }

        #endregion Public events

        /// <summary>
        /// Returns OutputLevelMeter_MinimumPropertyCore by reference. Anything a caller assigns
        /// through it or calls on it acts on MainModel's own field.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _OutputLevelMeter_Minimum => ref OutputLevelMeter_MinimumPropertyCore;
        /// <summary>
        /// Reads OutputLevelMeter_MaximumPropertyCore.Value on each access. Nothing is cached here,
        /// so the result always reflects the core at call time.
        /// </summary>
        public double OutputLevelMeter_Maximum
            => OutputLevelMeter_MaximumPropertyCore.Value;

        #region Public events

        /// <summary>
        /// The maximum has the same six events as the minimum: Coercing, Changing, Changed, Reset,
        /// Set and ListenerCountChanged.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MaximumCoercing
        {
            // Coercing for the maximum passes OutputLevelMeter_MaximumProperty, so its handlers
            // are kept apart from the minimum's coercion handlers.
            add => OutputLevelMeter_MaximumPropertyCore.Inner.AddCoercing<MainModel>(this, OutputLevelMeter_MaximumProperty, value, null, true, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MaximumPropertyCore.Inner.RemoveCoercing<MainModel>(this, OutputLevelMeter_MaximumProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MaximumChanging
        {
            // Same false/true flag order as every other Changing accessor.
            add => OutputLevelMeter_MaximumPropertyCore.Inner.AddChanging<MainModel>(this, OutputLevelMeter_MaximumProperty, value, null, false, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MaximumPropertyCore.Inner.RemoveChanging<MainModel>(this, OutputLevelMeter_MaximumProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MaximumChanged
        {
            // Changed for the maximum adds with true and removes with false through Inner.
            add => OutputLevelMeter_MaximumPropertyCore.Inner.AddChanged<MainModel>(this, OutputLevelMeter_MaximumProperty, value, null, true, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MaximumPropertyCore.Inner.RemoveChanged<MainModel>(this, OutputLevelMeter_MaximumProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MaximumReset
        {
            // Reset for the maximum is registered on the core directly, without a descriptor.
            add => OutputLevelMeter_MaximumPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MaximumPropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MaximumSet
        {
            // Set for the maximum follows the same direct-core shape as every other Set accessor.
            add => OutputLevelMeter_MaximumPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MaximumPropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelMeter_MaximumListenerCountChanged
        {
            // Listener-count subscription for the maximum goes through Inner with its descriptor.
            add => OutputLevelMeter_MaximumPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, OutputLevelMeter_MaximumProperty, value, null, true, CallbackAddPosition.Last);
            remove => OutputLevelMeter_MaximumPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, OutputLevelMeter_MaximumProperty, value, null, false);
        }

        #endregion Public events

        /// <summary>
        /// By-reference access to the maximum's core field, hidden from debugger views like the
        /// other ref accessors.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _OutputLevelMeter_Maximum => ref OutputLevelMeter_MaximumPropertyCore;
        /// <summary>
        /// The input meter's value is read straight from InputLevelMeter_ValuePropertyCore. There
        /// is no setter, so writes must go through the core.
        /// </summary>
        public double InputLevelMeter_Value
            => InputLevelMeter_ValuePropertyCore.Value;

        #region Public events

        /// <summary>
        /// Coercing for the input value is registered with InputLevelMeter_ValueProperty, using the
        /// same true/false flag order as the other Coercing accessors.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_ValueCoercing
        {
            add => InputLevelMeter_ValuePropertyCore.Inner.AddCoercing<MainModel>(this, InputLevelMeter_ValueProperty, value, null, true, CallbackAddPosition.Last);
            remove => InputLevelMeter_ValuePropertyCore.Inner.RemoveCoercing<MainModel>(this, InputLevelMeter_ValueProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_ValueChanging
        {
            // Changing for the input value keeps the false-on-add, true-on-remove order.
            add => InputLevelMeter_ValuePropertyCore.Inner.AddChanging<MainModel>(this, InputLevelMeter_ValueProperty, value, null, false, CallbackAddPosition.Last);
            remove => InputLevelMeter_ValuePropertyCore.Inner.RemoveChanging<MainModel>(this, InputLevelMeter_ValueProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_ValueChanged
        {
            // Changed handlers for the input value live in
            // InputLevelMeter_ValuePropertyCore.Inner.
            add => InputLevelMeter_ValuePropertyCore.Inner.AddChanged<MainModel>(this, InputLevelMeter_ValueProperty, value, null, true, CallbackAddPosition.Last);
            remove => InputLevelMeter_ValuePropertyCore.Inner.RemoveChanged<MainModel>(this, InputLevelMeter_ValueProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_ValueReset
        {
            // Reset for the input value is registered on the core itself.
            add => InputLevelMeter_ValuePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => InputLevelMeter_ValuePropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_ValueSet
        {
            // Set for the input value is registered on the core itself, with no descriptor.
            add => InputLevelMeter_ValuePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => InputLevelMeter_ValuePropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_ValueListenerCountChanged
        {
            // Listener-count events for the input value go through Inner with the descriptor,
            // adding with true.
            add => InputLevelMeter_ValuePropertyCore.Inner.AddListenerCountChanged<MainModel>(this, InputLevelMeter_ValueProperty, value, null, true, CallbackAddPosition.Last);
            remove => InputLevelMeter_ValuePropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, InputLevelMeter_ValueProperty, value, null, false);
        }

        #endregion Public events

        /// <summary>
        /// Exposes the input value's core by reference so callers can work on the field in place.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _InputLevelMeter_Value => ref InputLevelMeter_ValuePropertyCore;
        /// <summary>
        /// The input minimum reads from its own core, separate from the output meter's minimum
        /// core.
        /// </summary>
        public double InputLevelMeter_Minimum
            => InputLevelMeter_MinimumPropertyCore.Value;

        #region Public events

        /// <summary>
        /// Coercing for the input minimum goes through Inner with InputLevelMeter_MinimumProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MinimumCoercing
        {
            add => InputLevelMeter_MinimumPropertyCore.Inner.AddCoercing<MainModel>(this, InputLevelMeter_MinimumProperty, value, null, true, CallbackAddPosition.Last);
            remove => InputLevelMeter_MinimumPropertyCore.Inner.RemoveCoercing<MainModel>(this, InputLevelMeter_MinimumProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MinimumChanging
        {
            // Changing for the input minimum uses the same flag order as every other Changing
            // accessor.
            add => InputLevelMeter_MinimumPropertyCore.Inner.AddChanging<MainModel>(this, InputLevelMeter_MinimumProperty, value, null, false, CallbackAddPosition.Last);
            remove => InputLevelMeter_MinimumPropertyCore.Inner.RemoveChanging<MainModel>(this, InputLevelMeter_MinimumProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MinimumChanged
        {
            add => InputLevelMeter_MinimumPropertyCore.Inner.AddChanged<MainModel>(this, InputLevelMeter_MinimumProperty, value, null, true, CallbackAddPosition.Last);
            remove => InputLevelMeter_MinimumPropertyCore.Inner.RemoveChanged<MainModel>(this, InputLevelMeter_MinimumProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MinimumReset
        {
            // Reset for the input minimum is registered directly on its core.
            add => InputLevelMeter_MinimumPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => InputLevelMeter_MinimumPropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MinimumSet
        {
            add => InputLevelMeter_MinimumPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => InputLevelMeter_MinimumPropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MinimumListenerCountChanged
        {
            // Listener-count subscription for the input minimum goes through Inner with its
            // descriptor.
            add => InputLevelMeter_MinimumPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, InputLevelMeter_MinimumProperty, value, null, true, CallbackAddPosition.Last);
            remove => InputLevelMeter_MinimumPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, InputLevelMeter_MinimumProperty, value, null, false);
        }

        #endregion Public events

        /// <summary>
        /// Ref accessor to the input minimum's core. Writes through it change MainModel's field
        /// itself.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _InputLevelMeter_Minimum => ref InputLevelMeter_MinimumPropertyCore;
        /// <summary>
        /// The input maximum reads from InputLevelMeter_MaximumPropertyCore, one of six getters in
        /// the file that have no setter.
        /// </summary>
        public double InputLevelMeter_Maximum
            => InputLevelMeter_MaximumPropertyCore.Value;

        #region Public events

        /// <summary>
        /// Coercing for the input maximum is registered through Inner with
        /// InputLevelMeter_MaximumProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MaximumCoercing
        {
            add => InputLevelMeter_MaximumPropertyCore.Inner.AddCoercing<MainModel>(this, InputLevelMeter_MaximumProperty, value, null, true, CallbackAddPosition.Last);
            remove => InputLevelMeter_MaximumPropertyCore.Inner.RemoveCoercing<MainModel>(this, InputLevelMeter_MaximumProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MaximumChanging
        {
            // Same Changing flag order, false then true, as the other Changing accessors.
            add => InputLevelMeter_MaximumPropertyCore.Inner.AddChanging<MainModel>(this, InputLevelMeter_MaximumProperty, value, null, false, CallbackAddPosition.Last);
            remove => InputLevelMeter_MaximumPropertyCore.Inner.RemoveChanging<MainModel>(this, InputLevelMeter_MaximumProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MaximumChanged
        {
            add => InputLevelMeter_MaximumPropertyCore.Inner.AddChanged<MainModel>(this, InputLevelMeter_MaximumProperty, value, null, true, CallbackAddPosition.Last);
            remove => InputLevelMeter_MaximumPropertyCore.Inner.RemoveChanged<MainModel>(this, InputLevelMeter_MaximumProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MaximumReset
        {
            // Reset for the input maximum is registered on the core without a descriptor.
            add => InputLevelMeter_MaximumPropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => InputLevelMeter_MaximumPropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MaximumSet
        {
            add => InputLevelMeter_MaximumPropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => InputLevelMeter_MaximumPropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> InputLevelMeter_MaximumListenerCountChanged
        {
            // Listener-count handlers for the input maximum go through Inner, adding with true.
            add => InputLevelMeter_MaximumPropertyCore.Inner.AddListenerCountChanged<MainModel>(this, InputLevelMeter_MaximumProperty, value, null, true, CallbackAddPosition.Last);
            remove => InputLevelMeter_MaximumPropertyCore.Inner.RemoveListenerCountChanged<MainModel>(this, InputLevelMeter_MaximumProperty, value, null, false);
        }

        #endregion Public events

        /// <summary>
        /// Ref accessor for the input maximum's core, hidden from debugger views.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _InputLevelMeter_Maximum => ref InputLevelMeter_MaximumPropertyCore;
        /// <summary>
        /// LevelMeter_Value is separate from both the input and output meter values and is backed
        /// by its own core, LevelMeter_ValuePropertyCore.
        /// </summary>
        public double LevelMeter_Value
            => LevelMeter_ValuePropertyCore.Value;

        #region Public events

        /// <summary>
        /// The events declared here for LevelMeter_Value are Coercing, Changing, Changed, Reset and
        /// Set.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_ValueCoercing
        {
            // Coercing for LevelMeter_Value is added with true and removed with false, passing
            // LevelMeter_ValueProperty.
            add => LevelMeter_ValuePropertyCore.Inner.AddCoercing<MainModel>(this, LevelMeter_ValueProperty, value, null, true, CallbackAddPosition.Last);
            remove => LevelMeter_ValuePropertyCore.Inner.RemoveCoercing<MainModel>(this, LevelMeter_ValueProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_ValueChanging
        {
            // Changing for LevelMeter_Value keeps the false-on-add order shared by all Changing
            // accessors.
            add => LevelMeter_ValuePropertyCore.Inner.AddChanging<MainModel>(this, LevelMeter_ValueProperty, value, null, false, CallbackAddPosition.Last);
            remove => LevelMeter_ValuePropertyCore.Inner.RemoveChanging<MainModel>(this, LevelMeter_ValueProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_ValueChanged
        {
            // Changed for LevelMeter_Value goes through Inner with its descriptor.
            add => LevelMeter_ValuePropertyCore.Inner.AddChanged<MainModel>(this, LevelMeter_ValueProperty, value, null, true, CallbackAddPosition.Last);
            remove => LevelMeter_ValuePropertyCore.Inner.RemoveChanged<MainModel>(this, LevelMeter_ValueProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_ValueReset
        {
            // Reset for LevelMeter_Value bypasses Inner and passes no descriptor.
            add => LevelMeter_ValuePropertyCore.AddReset<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => LevelMeter_ValuePropertyCore.RemoveReset<MainModel>(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelMeter_ValueSet
        {
            // Set for LevelMeter_Value is added with CallbackAddPosition.Last, like every add
            // accessor in the file.
            add => LevelMeter_ValuePropertyCore.AddSet<MainModel>(this, value, null, CallbackAddPosition.Last);
            remove => LevelMeter_ValuePropertyCore.RemoveSet<MainModel>(this, value, null);
        }

        #endregion Public events
    }
}
