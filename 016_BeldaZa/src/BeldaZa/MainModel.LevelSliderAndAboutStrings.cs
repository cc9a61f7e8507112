/*
 * Exposes seven bindable values on the main model: the output-level slider's bounds, the level
 * slider's value and bounds, and three display strings. Each value is backed by its own property
 * core field, and every public getter simply returns that core's Value. Each event forwards its
 * add and remove to the matching core, passing this model and, for most event kinds, the matching
 * static property descriptor, so subscriptions live in the core rather than in delegate fields of
 * this class. Underscore-prefixed members return the core field by reference for code that needs
 * the core itself rather than its value.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Brinenia.Framework;
using GALTAVIA;

namespace BeldaZa
{
    [IsAssignableFrom( typeof( IPropertyOwner ), typeof( IMainModel ), false )]
    internal sealed partial class MainModel : ModelBase, IMainModel
    {
        /// <summary>
        /// Returns a reference to the backing core field, not a copy, so anything assigned through
        /// it replaces the field on this model. DebuggerBrowsable Never keeps this alias out of
        /// debugger variable windows, where it would otherwise show the same state as the public
        /// member beside it.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<double> _OutputLevelSlider_Minimum => ref OutputLevelSlider_MinimumPropertyCore;
        /// <summary>
        /// Getter only: code outside this class cannot assign the value through this property and
        /// has to go through the core, for example by way of _OutputLevelSlider_Maximum below.
        /// </summary>
        public double OutputLevelSlider_Maximum
        {
            // DebuggerHidden stops the debugger from stepping into or breaking inside this
            // one-line getter. Every getter, setter and event accessor in this class carries the
            // same attribute, so stepping moves straight through them.
            [DebuggerHidden]
            get => OutputLevelSlider_MaximumPropertyCore.Value;
        }
        /// <summary>
        /// Because the event has explicit add and remove accessors, the class keeps no delegate
        /// field for it. Handlers are stored through the core's Inner object, keyed by this model
        /// and OutputLevelSlider_MaximumProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MaximumCoercing
        {
            // Add and remove hand the same owner and descriptor to Inner, so a handler removed
            // here is looked up under the key it was registered with.
            [DebuggerHidden] add => OutputLevelSlider_MaximumPropertyCore.Inner.AddCoercing( this, OutputLevelSlider_MaximumProperty, value );
            [DebuggerHidden] remove => OutputLevelSlider_MaximumPropertyCore.Inner.RemoveCoercing( this, OutputLevelSlider_MaximumProperty, value );
        }
        /// <summary>
        /// Changing is the only event kind here whose add and remove take an extra argument, the
        /// InvokeCallback flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MaximumChanging
        {
            // The flag is false when a handler is added and true when one is removed. Every
            // Changing event in this class uses that same pairing, so a new property built by
            // copying this block should keep it exactly as written.
            [DebuggerHidden] add => OutputLevelSlider_MaximumPropertyCore.Inner.AddChanging( this, OutputLevelSlider_MaximumProperty, value, InvokeCallback:false );
            [DebuggerHidden] remove => OutputLevelSlider_MaximumPropertyCore.Inner.RemoveChanging( this, OutputLevelSlider_MaximumProperty, value, InvokeCallback:true );
        }
        /// <summary>
        /// Changed subscriptions follow the same Inner-based routing as Coercing, with no extra
        /// flag.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MaximumChanged
        {
            [DebuggerHidden] add => OutputLevelSlider_MaximumPropertyCore.Inner.AddChanged( this, OutputLevelSlider_MaximumProperty, value );
            [DebuggerHidden] remove => OutputLevelSlider_MaximumPropertyCore.Inner.RemoveChanged( this, OutputLevelSlider_MaximumProperty, value );
        }
        /// <summary>
        /// Reset subscriptions go to the core itself, not to its Inner object. They pass only this
        /// model and the handler, without the property descriptor that the Inner-based events
        /// supply.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MaximumReset
        {
            [DebuggerHidden] add => OutputLevelSlider_MaximumPropertyCore.AddReset( this, value );
            [DebuggerHidden] remove => OutputLevelSlider_MaximumPropertyCore.RemoveReset( this, value );
        }
        /// <summary>
        /// Set uses the same direct core routing as Reset, so only two of the six event kinds on
        /// each property bypass Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MaximumSet
        {
            [DebuggerHidden] add => OutputLevelSlider_MaximumPropertyCore.AddSet( this, value );
            [DebuggerHidden] remove => OutputLevelSlider_MaximumPropertyCore.RemoveSet( this, value );
        }
        /// <summary>
        /// ListenerCountChanged returns to Inner routing with the descriptor, like Coercing,
        /// Changing and Changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> OutputLevelSlider_MaximumListenerCountChanged
        {
            [DebuggerHidden] add => OutputLevelSlider_MaximumPropertyCore.Inner.AddListenerCountChanged( this, OutputLevelSlider_MaximumProperty, value );
            [DebuggerHidden] remove => OutputLevelSlider_MaximumPropertyCore.Inner.RemoveListenerCountChanged( this, OutputLevelSlider_MaximumProperty, value );
        }
        /// <summary>
        /// Gives callers access to the maximum's core field, the only route shown here by which
        /// code outside the class reaches more than the getter's value.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<double> _OutputLevelSlider_Maximum => ref OutputLevelSlider_MaximumPropertyCore;
        /// <summary>
        /// The one property in this class with a public setter. Reads return the core's current
        /// Value directly, so a read right after a write returns whatever the core holds then.
        /// </summary>
        public double LevelSlider_Value
        {
            [DebuggerHidden]
            get => LevelSlider_ValuePropertyCore.Value;
            // The write goes through the core's SetValue with this model as owner rather than
            // being stored in a field here. Any setter added to another property should do the
            // same, so the write reaches the core that the events below subscribe to.
            [DebuggerHidden]
            set => LevelSlider_ValuePropertyCore.SetValue( this, value );
        }
        /// <summary>
        /// Coercing handlers for the slider value are attached to the same core that the setter
        /// above writes through.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_ValueCoercing
        {
            [DebuggerHidden] add => LevelSlider_ValuePropertyCore.Inner.AddCoercing( this, LevelSlider_ValueProperty, value );
            [DebuggerHidden] remove => LevelSlider_ValuePropertyCore.Inner.RemoveCoercing( this, LevelSlider_ValueProperty, value );
        }
        /// <summary>
        /// The same false-on-add, true-on-remove InvokeCallback pairing as the other Changing
        /// events, here applied to the writable slider value.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_ValueChanging
        {
            [DebuggerHidden] add => LevelSlider_ValuePropertyCore.Inner.AddChanging( this, LevelSlider_ValueProperty, value, InvokeCallback:false );
            [DebuggerHidden] remove => LevelSlider_ValuePropertyCore.Inner.RemoveChanging( this, LevelSlider_ValueProperty, value, InvokeCallback:true );
        }
        /// <summary>
        /// Changed handlers for the slider value register through Inner under
        /// LevelSlider_ValueProperty, the same key used by the Coercing and Changing events above.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_ValueChanged
        {
            [DebuggerHidden] add => LevelSlider_ValuePropertyCore.Inner.AddChanged( this, LevelSlider_ValueProperty, value );
            [DebuggerHidden] remove => LevelSlider_ValuePropertyCore.Inner.RemoveChanged( this, LevelSlider_ValueProperty, value );
        }
        /// <summary>
        /// Reset handlers on the slider value skip Inner and the descriptor, just as they do for
        /// the maximum above.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_ValueReset
        {
            [DebuggerHidden] add => LevelSlider_ValuePropertyCore.AddReset( this, value );
            [DebuggerHidden] remove => LevelSlider_ValuePropertyCore.RemoveReset( this, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_ValueSet
        {
            [DebuggerHidden] add => LevelSlider_ValuePropertyCore.AddSet( this, value );
            [DebuggerHidden] remove => LevelSlider_ValuePropertyCore.RemoveSet( this, value );
        }
        /// <summary>
        /// Listener-count handlers are registered on the same core as the value's other handlers,
        /// under the same descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_ValueListenerCountChanged
        {
            [DebuggerHidden] add => LevelSlider_ValuePropertyCore.Inner.AddListenerCountChanged( this, LevelSlider_ValueProperty, value );
            [DebuggerHidden] remove => LevelSlider_ValuePropertyCore.Inner.RemoveListenerCountChanged( this, LevelSlider_ValueProperty, value );
        }
        /// <summary>
        /// Because a ref aliases the field, holders of this reference see the same core that the
        /// setter and every event accessor above use, not a snapshot taken when the reference was
        /// obtained.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<double> _LevelSlider_Value => ref LevelSlider_ValuePropertyCore;
        /// <summary>
        /// Lower bound of the level slider. It has its own core and is separate from the
        /// OutputLevelSlider bounds. Like those, it is getter only from outside the class.
        /// </summary>
        public double LevelSlider_Minimum
        {
            [DebuggerHidden]
            get => LevelSlider_MinimumPropertyCore.Value;
        }
        /// <summary>
        /// Coercing for the minimum is keyed by LevelSlider_MinimumProperty. Keeping each event on
        /// its own property's descriptor stops handlers from being mixed up between the slider's
        /// value and its bounds.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MinimumCoercing
        {
            [DebuggerHidden] add => LevelSlider_MinimumPropertyCore.Inner.AddCoercing( this, LevelSlider_MinimumProperty, value );
            [DebuggerHidden] remove => LevelSlider_MinimumPropertyCore.Inner.RemoveCoercing( this, LevelSlider_MinimumProperty, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MinimumChanging
        {
            [DebuggerHidden] add => LevelSlider_MinimumPropertyCore.Inner.AddChanging( this, LevelSlider_MinimumProperty, value, InvokeCallback:false );
            [DebuggerHidden] remove => LevelSlider_MinimumPropertyCore.Inner.RemoveChanging( this, LevelSlider_MinimumProperty, value, InvokeCallback:true );
        }
        /// <summary>
        /// Changed handlers for the minimum are stored through Inner like those for the value, but
        /// on a different core.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MinimumChanged
        {
            [DebuggerHidden] add => LevelSlider_MinimumPropertyCore.Inner.AddChanged( this, LevelSlider_MinimumProperty, value );
            [DebuggerHidden] remove => LevelSlider_MinimumPropertyCore.Inner.RemoveChanged( this, LevelSlider_MinimumProperty, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MinimumReset
        {
            [DebuggerHidden] add => LevelSlider_MinimumPropertyCore.AddReset( this, value );
            [DebuggerHidden] remove => LevelSlider_MinimumPropertyCore.RemoveReset( this, value );
        }
        /// <summary>
        /// Set subscriptions on the minimum go straight to its core with no descriptor, matching
        /// every other Set event in this class.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MinimumSet
        {
            [DebuggerHidden] add => LevelSlider_MinimumPropertyCore.AddSet( this, value );
            [DebuggerHidden] remove => LevelSlider_MinimumPropertyCore.RemoveSet( this, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MinimumListenerCountChanged
        {
            [DebuggerHidden] add => LevelSlider_MinimumPropertyCore.Inner.AddListenerCountChanged( this, LevelSlider_MinimumProperty, value );
            [DebuggerHidden] remove => LevelSlider_MinimumPropertyCore.Inner.RemoveListenerCountChanged( this, LevelSlider_MinimumProperty, value );
        }
        /// <summary>
        /// Reference to the minimum's core for code that needs the core itself, hidden from
        /// debugger windows.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<double> _LevelSlider_Minimum => ref LevelSlider_MinimumPropertyCore;
        /// <summary>
        /// Upper bound that pairs with LevelSlider_Minimum. It has the same getter-only shape and
        /// the same six event kinds, each routed the same way.
        /// </summary>
        public double LevelSlider_Maximum
        {
            [DebuggerHidden]
            get => LevelSlider_MaximumPropertyCore.Value;
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MaximumCoercing
        {
            [DebuggerHidden] add => LevelSlider_MaximumPropertyCore.Inner.AddCoercing( this, LevelSlider_MaximumProperty, value );
            [DebuggerHidden] remove => LevelSlider_MaximumPropertyCore.Inner.RemoveCoercing( this, LevelSlider_MaximumProperty, value );
        }
        /// <summary>
        /// The InvokeCallback pairing again: false when a handler is added, true when it is
        /// removed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MaximumChanging
        {
            [DebuggerHidden] add => LevelSlider_MaximumPropertyCore.Inner.AddChanging( this, LevelSlider_MaximumProperty, value, InvokeCallback:false );
            [DebuggerHidden] remove => LevelSlider_MaximumPropertyCore.Inner.RemoveChanging( this, LevelSlider_MaximumProperty, value, InvokeCallback:true );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MaximumChanged
        {
            [DebuggerHidden] add => LevelSlider_MaximumPropertyCore.Inner.AddChanged( this, LevelSlider_MaximumProperty, value );
            [DebuggerHidden] remove => LevelSlider_MaximumPropertyCore.Inner.RemoveChanged( this, LevelSlider_MaximumProperty, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MaximumReset
        {
            [DebuggerHidden] add => LevelSlider_MaximumPropertyCore.AddReset( this, value );
            [DebuggerHidden] remove => LevelSlider_MaximumPropertyCore.RemoveReset( this, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MaximumSet
        {
            [DebuggerHidden] add => LevelSlider_MaximumPropertyCore.AddSet( this, value );
            [DebuggerHidden] remove => LevelSlider_MaximumPropertyCore.RemoveSet( this, value );
        }
        /// <summary>
        /// Listener-count events for the maximum are keyed by LevelSlider_MaximumProperty through
        /// Inner, like its Coercing, Changing and Changed events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> LevelSlider_MaximumListenerCountChanged
        {
            [DebuggerHidden] add => LevelSlider_MaximumPropertyCore.Inner.AddListenerCountChanged( this, LevelSlider_MaximumProperty, value );
            [DebuggerHidden] remove => LevelSlider_MaximumPropertyCore.Inner.RemoveListenerCountChanged( this, LevelSlider_MaximumProperty, value );
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<double> _LevelSlider_Maximum => ref LevelSlider_MaximumPropertyCore;
        /// <summary>
        /// The string properties use BindablePropertyCore&lt;string&gt; instead of double but
        /// otherwise follow the same pattern. The getter returns the core's Value unchanged, with
        /// no fallback for an empty or null value.
        /// </summary>
        public string str_main_app_name
        {
            [DebuggerHidden]
            get => str_main_app_namePropertyCore.Value;
        }
        /// <summary>
        /// Coercing subscriptions for the app name string go through Inner with
        /// str_main_app_nameProperty, exactly as for the numeric properties.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_app_nameCoercing
        {
            [DebuggerHidden] add => str_main_app_namePropertyCore.Inner.AddCoercing( this, str_main_app_nameProperty, value );
            [DebuggerHidden] remove => str_main_app_namePropertyCore.Inner.RemoveCoercing( this, str_main_app_nameProperty, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_app_nameChanging
        {
            [DebuggerHidden] add => str_main_app_namePropertyCore.Inner.AddChanging( this, str_main_app_nameProperty, value, InvokeCallback:false );
            [DebuggerHidden] remove => str_main_app_namePropertyCore.Inner.RemoveChanging( this, str_main_app_nameProperty, value, InvokeCallback:true );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_app_nameChanged
        {
            [DebuggerHidden] add => str_main_app_namePropertyCore.Inner.AddChanged( this, str_main_app_nameProperty, value );
            [DebuggerHidden] remove => str_main_app_namePropertyCore.Inner.RemoveChanged( this, str_main_app_nameProperty, value );
        }
        /// <summary>
        /// Reset and Set on the app name take only this model and the handler, bypassing Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_app_nameReset
        {
            [DebuggerHidden] add => str_main_app_namePropertyCore.AddReset( this, value );
            [DebuggerHidden] remove => str_main_app_namePropertyCore.RemoveReset( this, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_app_nameSet
        {
            [DebuggerHidden] add => str_main_app_namePropertyCore.AddSet( this, value );
            [DebuggerHidden] remove => str_main_app_namePropertyCore.RemoveSet( this, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_app_nameListenerCountChanged
        {
            [DebuggerHidden] add => str_main_app_namePropertyCore.Inner.AddListenerCountChanged( this, str_main_app_nameProperty, value );
            [DebuggerHidden] remove => str_main_app_namePropertyCore.Inner.RemoveListenerCountChanged( this, str_main_app_nameProperty, value );
        }
        /// <summary>
        /// Reference to the string-typed core, so code using it works with the string core directly
        /// rather than through the getter above.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<string> _str_main_app_name => ref str_main_app_namePropertyCore;
        /// <summary>
        /// Read-only display string with its own core. Nothing in this class assigns it; changes
        /// have to come through the core.
        /// </summary>
        public string str_main_about
        {
            [DebuggerHidden]
            get => str_main_aboutPropertyCore.Value;
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_aboutCoercing
        {
            [DebuggerHidden] add => str_main_aboutPropertyCore.Inner.AddCoercing( this, str_main_aboutProperty, value );
            [DebuggerHidden] remove => str_main_aboutPropertyCore.Inner.RemoveCoercing( this, str_main_aboutProperty, value );
        }
        /// <summary>
        /// Changing handlers for this string follow the same InvokeCallback pairing as every other
        /// Changing event here.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_aboutChanging
        {
            [DebuggerHidden] add => str_main_aboutPropertyCore.Inner.AddChanging( this, str_main_aboutProperty, value, InvokeCallback:false );
            [DebuggerHidden] remove => str_main_aboutPropertyCore.Inner.RemoveChanging( this, str_main_aboutProperty, value, InvokeCallback:true );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_aboutChanged
        {
            [DebuggerHidden] add => str_main_aboutPropertyCore.Inner.AddChanged( this, str_main_aboutProperty, value );
            [DebuggerHidden] remove => str_main_aboutPropertyCore.Inner.RemoveChanged( this, str_main_aboutProperty, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_aboutReset
        {
            [DebuggerHidden] add => str_main_aboutPropertyCore.AddReset( this, value );
            [DebuggerHidden] remove => str_main_aboutPropertyCore.RemoveReset( this, value );
        }
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_aboutSet
        {
            [DebuggerHidden] add => str_main_aboutPropertyCore.AddSet( this, value );
            [DebuggerHidden] remove => str_main_aboutPropertyCore.RemoveSet( this, value );
        }
        /// <summary>
        /// Listener-count subscriptions for this string are keyed by str_main_aboutProperty through
        /// Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_aboutListenerCountChanged
        {
            [DebuggerHidden] add => str_main_aboutPropertyCore.Inner.AddListenerCountChanged( this, str_main_aboutProperty, value );
            [DebuggerHidden] remove => str_main_aboutPropertyCore.Inner.RemoveListenerCountChanged( this, str_main_aboutProperty, value );
        }
        /// <summary>
        /// Exposes the about-string core by reference, hidden from debugger variable windows like
        /// the other underscore members.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        public ref BindablePropertyCore<string> _str_main_about => ref str_main_aboutPropertyCore;
        /// <summary>
        /// Version display string, read-only here and backed by str_main_versionPropertyCore.
        /// </summary>
        public string str_main_version
        {
            [DebuggerHidden]
            get => str_main_versionPropertyCore.Value;
        }
        /// <summary>
        /// Coercing for the version string registers through Inner with str_main_versionProperty
        /// and this model.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_versionCoercing
        {
            [DebuggerHidden] add => str_main_versionPropertyCore.Inner.AddCoercing( this, str_main_versionProperty, value );
            [DebuggerHidden] remove => str_main_versionPropertyCore.Inner.RemoveCoercing( this, str_main_versionProperty, value );
        }
        /// <summary>
        /// Handlers added here pass InvokeCallback false and handlers removed pass true, like every
        /// Changing event in this class.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_versionChanging
        {
            [DebuggerHidden] add => str_main_versionPropertyCore.Inner.AddChanging( this, str_main_versionProperty, value, InvokeCallback:false );
            [DebuggerHidden] remove => str_main_versionPropertyCore.Inner.RemoveChanging( this, str_main_versionProperty, value, InvokeCallback:true );
        }
        /// <summary>
        /// Changed handlers for the version string use the same Inner and descriptor routing as
        /// Coercing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_versionChanged
        {
            [DebuggerHidden] add => str_main_versionPropertyCore.Inner.AddChanged( this, str_main_versionProperty, value );
            [DebuggerHidden] remove => str_main_versionPropertyCore.Inner.RemoveChanged( this, str_main_versionProperty, value );
        }
        /// <summary>
        /// Reset for the version string is attached to the core itself, without the descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_versionReset
        {
            [DebuggerHidden] add => str_main_versionPropertyCore.AddReset( this, value );
            [DebuggerHidden] remove => str_main_versionPropertyCore.RemoveReset( this, value );
        }
        /// <summary>
        /// Set for the version string also goes straight to the core, matching Reset rather than
        /// the Inner-based events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_main_versionSet
        {
            [DebuggerHidden] add => str_main_versionPropertyCore.AddSet( this, value );
            [DebuggerHidden] remove => str_main_versionPropertyCore.RemoveSet( this, value );
        }
    }
}
