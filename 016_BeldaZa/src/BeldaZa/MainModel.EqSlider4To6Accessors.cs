/*
 * Exposes a group of double-valued slider settings on the model, each backed by its own
 * BindablePropertyCore<double> field, so that reads, writes and every notification for one setting
 * pass through that one core. Getters return the core's Value and setters hand the new value to
 * the core's SetValue along with the model as owner, so any checking or notifying happens in the
 * core and not in this class. Each setting also offers events whose add and remove accessors
 * register or unregister a handler with the core, plus a ref-returning accessor that hands out the
 * core field itself. Each event pairs its core with the ...Property descriptor of the same name,
 * so a handler for one setting is never passed to another setting's core.
 */
using GALTAVIA;
using Brinenia.Framework;

namespace BeldaZa
{
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Changing handlers go through the core's Inner object with the EQSlider4_MinimumProperty
        /// descriptor; the boolean is false on add and true on remove, the reverse of the Coercing,
        /// Changed and ListenerCountChanged events, so a new event of this kind should copy the
        /// flags of its own kind rather than those of a neighbouring line.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MinimumChanging { add { EQSlider4_MinimumPropertyCore.Inner.AddChanging(this, EQSlider4_MinimumProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider4_MinimumPropertyCore.Inner.RemoveChanging(this, EQSlider4_MinimumProperty, value, null, true); } }
        /// <summary>
        /// Add and remove name the same core, the same descriptor and the same null fourth
        /// argument, so unsubscribing addresses the core the handler was registered on; only the
        /// boolean differs between the two calls.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MinimumChanged { add { EQSlider4_MinimumPropertyCore.Inner.AddChanged(this, EQSlider4_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider4_MinimumPropertyCore.Inner.RemoveChanged(this, EQSlider4_MinimumProperty, value, null, false); } }
        /// <summary>
        /// Reset and Set handlers are registered on the core directly rather than through Inner,
        /// and take neither the descriptor nor a boolean: only the model, the handler, null and the
        /// add position are passed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MinimumReset { add { EQSlider4_MinimumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider4_MinimumPropertyCore.RemoveReset(this, value, null); } }
        /// <summary>
        /// Like every add accessor in this class, the position requested is
        /// CallbackAddPosition.Last, so all the events here are registered the same way and none is
        /// placed differently from the rest.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MinimumSet { add { EQSlider4_MinimumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider4_MinimumPropertyCore.RemoveSet(this, value, null); } }
        /// <summary>
        /// Listener-count handlers follow the Changed shape: Inner, the matching descriptor, true
        /// on add and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MinimumListenerCountChanged { add { EQSlider4_MinimumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider4_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider4_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider4_MinimumProperty, value, null, false); } }

        /// <summary>
        /// Returns a reference to the EQSlider4_MinimumPropertyCore field itself rather than a copy
        /// of its value, so a caller works on the model's own core and can even reassign it; the
        /// attribute hides this accessor from debugger variable windows.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _EQSlider4_Minimum => ref EQSlider4_MinimumPropertyCore;

        /// <summary>
        /// No range check or clamping against the minimum or maximum is made in this accessor, so
        /// whether an out-of-range value is accepted rests entirely on the core's SetValue.
        /// </summary>
        public double EQSlider4_Maximum
        {
            // Reads straight from the core on each access, so there is no separate copy in this
            // class to keep in step with the core.
            get => EQSlider4_MaximumPropertyCore.Value;
            // Every write calls SetValue with the model as owner instead of assigning the field,
            // and no equality check is made here first, so the core sees each assignment,
            // including one that repeats the current value.
            set => EQSlider4_MaximumPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Coercing handlers use Inner like Changing and Changed, with true on add and false on
        /// remove, matching Changed rather than Changing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MaximumCoercing { add { EQSlider4_MaximumPropertyCore.Inner.AddCoercing(this, EQSlider4_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider4_MaximumPropertyCore.Inner.RemoveCoercing(this, EQSlider4_MaximumProperty, value, null, false); } }
        /// <summary>
        /// Same flag pattern as the other Changing events: false when adding, true when removing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MaximumChanging { add { EQSlider4_MaximumPropertyCore.Inner.AddChanging(this, EQSlider4_MaximumProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider4_MaximumPropertyCore.Inner.RemoveChanging(this, EQSlider4_MaximumProperty, value, null, true); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MaximumChanged { add { EQSlider4_MaximumPropertyCore.Inner.AddChanged(this, EQSlider4_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider4_MaximumPropertyCore.Inner.RemoveChanged(this, EQSlider4_MaximumProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MaximumReset { add { EQSlider4_MaximumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider4_MaximumPropertyCore.RemoveReset(this, value, null); } }
        /// <summary>
        /// Set handlers bypass Inner, as do Reset handlers; changing one of these to go through
        /// Inner would also require adding the descriptor argument the Inner calls take.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MaximumSet { add { EQSlider4_MaximumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider4_MaximumPropertyCore.RemoveSet(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider4_MaximumListenerCountChanged { add { EQSlider4_MaximumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider4_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider4_MaximumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider4_MaximumProperty, value, null, false); } }

        /// <summary>
        /// Ref accessor for the maximum's core, hidden from the debugger in the same way as the
        /// other underscore-prefixed accessors.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _EQSlider4_Maximum => ref EQSlider4_MaximumPropertyCore;

        /// <summary>
        /// The value, minimum and maximum of a slider are three separate cores, and nothing in
        /// these accessors ties one to another, so setting the minimum above the current value does
        /// not by itself move the value.
        /// </summary>
        public double EQSlider5_Value
        {
            // Getter returns whatever the core currently holds, with no conversion or rounding
            // applied here.
            get => EQSlider5_ValuePropertyCore.Value;
            // Owner argument is this model, which is the MainModel type named as the first type
            // argument of every handler in this file.
            set => EQSlider5_ValuePropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Descriptor passed here is EQSlider5_ValueProperty, the counterpart of
        /// EQSlider5_ValuePropertyCore; pairing a core with another setting's descriptor would
        /// compile, since both are typed the same, but would mismatch the registration.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_ValueCoercing { add { EQSlider5_ValuePropertyCore.Inner.AddCoercing(this, EQSlider5_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider5_ValuePropertyCore.Inner.RemoveCoercing(this, EQSlider5_ValueProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_ValueChanging { add { EQSlider5_ValuePropertyCore.Inner.AddChanging(this, EQSlider5_ValueProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider5_ValuePropertyCore.Inner.RemoveChanging(this, EQSlider5_ValueProperty, value, null, true); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_ValueChanged { add { EQSlider5_ValuePropertyCore.Inner.AddChanged(this, EQSlider5_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider5_ValuePropertyCore.Inner.RemoveChanged(this, EQSlider5_ValueProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_ValueReset { add { EQSlider5_ValuePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider5_ValuePropertyCore.RemoveReset(this, value, null); } }
        /// <summary>
        /// Four arguments only, in the order model, handler, null, position, the same order used by
        /// AddReset.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_ValueSet { add { EQSlider5_ValuePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider5_ValuePropertyCore.RemoveSet(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_ValueListenerCountChanged { add { EQSlider5_ValuePropertyCore.Inner.AddListenerCountChanged(this, EQSlider5_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider5_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider5_ValueProperty, value, null, false); } }

        /// <summary>
        /// Hands out the slider 5 value core by reference; a caller that stores and later writes
        /// through this reference is changing the model's field directly.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _EQSlider5_Value => ref EQSlider5_ValuePropertyCore;

        /// <summary>
        /// Minimum for slider 5 is its own core, read and written exactly as the value is, with no
        /// ordering rule against EQSlider5_Maximum enforced in this class.
        /// </summary>
        public double EQSlider5_Minimum
        {
            get => EQSlider5_MinimumPropertyCore.Value;
            set => EQSlider5_MinimumPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Coercing for the minimum uses the minimum's descriptor and core; the boolean pattern
        /// stays true on add and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MinimumCoercing { add { EQSlider5_MinimumPropertyCore.Inner.AddCoercing(this, EQSlider5_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider5_MinimumPropertyCore.Inner.RemoveCoercing(this, EQSlider5_MinimumProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MinimumChanging { add { EQSlider5_MinimumPropertyCore.Inner.AddChanging(this, EQSlider5_MinimumProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider5_MinimumPropertyCore.Inner.RemoveChanging(this, EQSlider5_MinimumProperty, value, null, true); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MinimumChanged { add { EQSlider5_MinimumPropertyCore.Inner.AddChanged(this, EQSlider5_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider5_MinimumPropertyCore.Inner.RemoveChanged(this, EQSlider5_MinimumProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MinimumReset { add { EQSlider5_MinimumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider5_MinimumPropertyCore.RemoveReset(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MinimumSet { add { EQSlider5_MinimumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider5_MinimumPropertyCore.RemoveSet(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MinimumListenerCountChanged { add { EQSlider5_MinimumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider5_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider5_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider5_MinimumProperty, value, null, false); } }

        /// <summary>
        /// Reference to the minimum's core, kept out of the debugger's view like the other ref
        /// accessors.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _EQSlider5_Minimum => ref EQSlider5_MinimumPropertyCore;

        /// <summary>
        /// Maximum for slider 5, again a separate core with the same get and set path as the other
        /// settings.
        /// </summary>
        public double EQSlider5_Maximum
        {
            get => EQSlider5_MaximumPropertyCore.Value;
            set => EQSlider5_MaximumPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Coercing, Changing, Changed and ListenerCountChanged all go through Inner for this
        /// setting, while Reset and Set do not.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MaximumCoercing { add { EQSlider5_MaximumPropertyCore.Inner.AddCoercing(this, EQSlider5_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider5_MaximumPropertyCore.Inner.RemoveCoercing(this, EQSlider5_MaximumProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MaximumChanging { add { EQSlider5_MaximumPropertyCore.Inner.AddChanging(this, EQSlider5_MaximumProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider5_MaximumPropertyCore.Inner.RemoveChanging(this, EQSlider5_MaximumProperty, value, null, true); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MaximumChanged { add { EQSlider5_MaximumPropertyCore.Inner.AddChanged(this, EQSlider5_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider5_MaximumPropertyCore.Inner.RemoveChanged(this, EQSlider5_MaximumProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MaximumReset { add { EQSlider5_MaximumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider5_MaximumPropertyCore.RemoveReset(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MaximumSet { add { EQSlider5_MaximumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider5_MaximumPropertyCore.RemoveSet(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider5_MaximumListenerCountChanged { add { EQSlider5_MaximumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider5_MaximumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider5_MaximumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider5_MaximumProperty, value, null, false); } }

        /// <summary>
        /// Ref accessor for the slider 5 maximum core.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _EQSlider5_Maximum => ref EQSlider5_MaximumPropertyCore;

        /// <summary>
        /// Value for slider 6, shaped like the slider 5 value: the core's Value on read, the core's
        /// SetValue with the model on write.
        /// </summary>
        public double EQSlider6_Value
        {
            get => EQSlider6_ValuePropertyCore.Value;
            set => EQSlider6_ValuePropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Registration through Inner with EQSlider6_ValueProperty and true on add, false on
        /// remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_ValueCoercing { add { EQSlider6_ValuePropertyCore.Inner.AddCoercing(this, EQSlider6_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider6_ValuePropertyCore.Inner.RemoveCoercing(this, EQSlider6_ValueProperty, value, null, false); } }
        /// <summary>
        /// Changing flags are inverted relative to Coercing just above: false on add, true on
        /// remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_ValueChanging { add { EQSlider6_ValuePropertyCore.Inner.AddChanging(this, EQSlider6_ValueProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider6_ValuePropertyCore.Inner.RemoveChanging(this, EQSlider6_ValueProperty, value, null, true); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_ValueChanged { add { EQSlider6_ValuePropertyCore.Inner.AddChanged(this, EQSlider6_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider6_ValuePropertyCore.Inner.RemoveChanged(this, EQSlider6_ValueProperty, value, null, false); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_ValueReset { add { EQSlider6_ValuePropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider6_ValuePropertyCore.RemoveReset(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_ValueSet { add { EQSlider6_ValuePropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider6_ValuePropertyCore.RemoveSet(this, value, null); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_ValueListenerCountChanged { add { EQSlider6_ValuePropertyCore.Inner.AddListenerCountChanged(this, EQSlider6_ValueProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider6_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider6_ValueProperty, value, null, false); } }

        /// <summary>
        /// Ref accessor for the slider 6 value core, hidden from the debugger.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<double> _EQSlider6_Value => ref EQSlider6_ValuePropertyCore;

        /// <summary>
        /// Minimum for slider 6, with the same read and write path through its own core as every
        /// other setting in this class.
        /// </summary>
        public double EQSlider6_Minimum
        {
            get => EQSlider6_MinimumPropertyCore.Value;
            set => EQSlider6_MinimumPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Inner registration with EQSlider6_MinimumProperty, true on add and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MinimumCoercing { add { EQSlider6_MinimumPropertyCore.Inner.AddCoercing(this, EQSlider6_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider6_MinimumPropertyCore.Inner.RemoveCoercing(this, EQSlider6_MinimumProperty, value, null, false); } }
        /// <summary>
        /// False on add and true on remove, as for every Changing event here.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MinimumChanging { add { EQSlider6_MinimumPropertyCore.Inner.AddChanging(this, EQSlider6_MinimumProperty, value, null, false, CallbackAddPosition.Last); } remove { EQSlider6_MinimumPropertyCore.Inner.RemoveChanging(this, EQSlider6_MinimumProperty, value, null, true); } }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MinimumChanged { add { EQSlider6_MinimumPropertyCore.Inner.AddChanged(this, EQSlider6_MinimumProperty, value, null, true, CallbackAddPosition.Last); } remove { EQSlider6_MinimumPropertyCore.Inner.RemoveChanged(this, EQSlider6_MinimumProperty, value, null, false); } }
        /// <summary>
        /// Reset registration goes to the core directly with the model, the handler, null and
        /// CallbackAddPosition.Last.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MinimumReset { add { EQSlider6_MinimumPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last); } remove { EQSlider6_MinimumPropertyCore.RemoveReset(this, value, null); } }
        /// <summary>
        /// Set registration mirrors Reset: direct on the core, no descriptor, no boolean flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider6_MinimumSet { add { EQSlider6_MinimumPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last); } remove { EQSlider6_MinimumPropertyCore.RemoveSet(this, value, null); } }
    }
}
