using Brinenia.Framework;
using GALTAVIA;
using TALLALIO;
using System.Diagnostics;

namespace BeldaZa
{
    internal sealed partial class MainModel : GALTAVIA.ModelBase, IMainModel
    {
        #region str_toast_ok
        /// <summary>
        /// Identifies the <see cref="str_toast_ok"/> dependency property.
        /// </summary>
        /// <value>The identifier for the <see cref="str_toast_ok"/> dependency property.</value>
        public static BindableProperty<string> str_toast_okProperty =
            new BindableProperty<string>(typeof(MainModel), nameof(str_toast_ok), default(string), BindablePropertyFlags.XmlIgnore);

        /// <summary>
        /// Provides the property core for the <see cref="str_toast_ok"/> property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        BindablePropertyCore<string> str_toast_okPropertyCore;


        /// <summary>
        /// Occurs whenever the <see cref="str_toast_ok"/> gets changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_okChanged
        {
            // callOnSubscription is true, so the core is asked to invoke the handler as part of
            // subscribing. A subscriber must be ready to run before the += statement returns.
            [DebuggerHidden]
            add => str_toast_okPropertyCore.Inner.AddChanged(this, str_toast_okProperty, value, InvokeCallback: true);
            // Remove passes the same owner and property identifier as add. Changing one without
            // the other would leave the handler registered.
            [DebuggerHidden]
            remove => str_toast_okPropertyCore.Inner.RemoveChanged(this, str_toast_okProperty, value);
        }

        /// <summary>
        /// Occurs whenever the <see cref="str_toast_ok"/> gets reset.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_okReset
        {
            // Reset and Set go through the property core itself rather than its Inner, and pass no
            // property identifier. Moving them onto Inner would need the identifier added.
            [DebuggerHidden]
            add => str_toast_okPropertyCore.AddReset(this, value);
            [DebuggerHidden]
            remove => str_toast_okPropertyCore.RemoveReset(this, value);
        }

        /// <summary>
        /// Occurs whenever the value of the <see cref="str_toast_ok"/> gets set externally.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_okSet
        {
            // Set is registered on the core, not on Inner, the same as Reset. The two routes keep
            // separate handler lists, so remove must use the same route as add.
            [DebuggerHidden]
            add => str_toast_okPropertyCore.AddSet(this, value);
            [DebuggerHidden]
            remove => str_toast_okPropertyCore.RemoveSet(this, value);
        }

        /// <summary>
        /// Occurs whenever the listener count of the <see cref="str_toast_ok"/> changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_okListenerCountChanged
        {
            // ListenerCountChanged also passes InvokeCallback: true. Adding this handler can
            // therefore report a count that already includes the new listener.
            [DebuggerHidden]
            add => str_toast_okPropertyCore.Inner.AddListenerCountChanged(this, str_toast_okProperty, value, InvokeCallback: true);
            [DebuggerHidden]
            remove => str_toast_okPropertyCore.Inner.RemoveListenerCountChanged(this, str_toast_okProperty, value);
        }

        #endregion

        #region str_toast_question
        /// <summary>
        /// Identifies the <see cref="str_toast_question"/> dependency property.
        /// </summary>
        /// <value>The identifier for the <see cref="str_toast_question"/> dependency property.</value>
        public static BindableProperty<string> str_toast_questionProperty =
            new BindableProperty<string>(typeof(MainModel), nameof(str_toast_question), default(string), BindablePropertyFlags.XmlIgnore);

        /// <summary>
        /// Provides the property core for the <see cref="str_toast_question"/> property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        BindablePropertyCore<string> str_toast_questionPropertyCore;

        /// <summary>
        /// Gets the Property Core for the <see cref="str_toast_question"/> property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_toast_question => ref str_toast_questionPropertyCore;

        /// <summary>
        /// Occurs whenever the <see cref="str_toast_question"/> gets coerced.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_questionCoercing
        {
            // callOnSubscription is true here as well, so a Coercing handler may run during
            // subscription itself, not only when a value arrives.
            [DebuggerHidden]
            add => str_toast_questionPropertyCore.Inner.AddCoercing(this, str_toast_questionProperty, value, InvokeCallback: true);
            [DebuggerHidden]
            remove => str_toast_questionPropertyCore.Inner.RemoveCoercing(this, str_toast_questionProperty, value);
        }

        /// <summary>
        /// Occurs whenever the <see cref="str_toast_question"/> changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_questionChanging
        {
            // This add omits callOnSubscription, unlike Coercing, Changed and
            // ListenerCountChanged. A new Changing handler is therefore only called on later
            // changes, never on subscribing.
            [DebuggerHidden]
            add => str_toast_questionPropertyCore.Inner.AddChanging(this, str_toast_questionProperty, value);
            // Unlike every other remove here, this passes two extra arguments, null and true. Keep
            // them when editing, since the add side has no matching flag and the pair is not
            // symmetric.
            [DebuggerHidden]
            remove => str_toast_questionPropertyCore.Inner.RemoveChanging(this, str_toast_questionProperty, value, null, true);
        }

        /// <summary>
        /// Occurs whenever the value of the <see cref="str_toast_question"/> gets changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_questionChanged
        {
            // Changed passes InvokeCallback: true, so a new subscriber can be called once
            // immediately with the current state.
            [DebuggerHidden]
            add => str_toast_questionPropertyCore.Inner.AddChanged(this, str_toast_questionProperty, value, InvokeCallback: true);
            [DebuggerHidden]
            remove => str_toast_questionPropertyCore.Inner.RemoveChanged(this, str_toast_questionProperty, value);
        }

        /// <summary>
        /// Occurs whenever the <see cref="str_toast_question"/> gets reset.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_questionReset
        {
            // Reset is handled by the core directly, not by Inner. Only the owner is passed, with
            // no property identifier.
            [DebuggerHidden]
            add => str_toast_questionPropertyCore.AddReset(this, value);
            [DebuggerHidden]
            remove => str_toast_questionPropertyCore.RemoveReset(this, value);
        }

        /// <summary>
        /// Occurs whenever the value of the <see cref="str_toast_question"/> gets set externally.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_questionSet
        {
            // Set is registered on the core directly. Its remove must stay on the same path or the
            // handler stays attached.
            [DebuggerHidden]
            add => str_toast_questionPropertyCore.AddSet(this, value);
            [DebuggerHidden]
            remove => str_toast_questionPropertyCore.RemoveSet(this, value);
        }

        /// <summary>
        /// Occurs whenever the listener count of the <see cref="str_toast_question"/> changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_questionListenerCountChanged
        {
            // callOnSubscription is true, matching the Changed event. A listener-count handler can
            // be invoked while it is being attached.
            [DebuggerHidden]
            add => str_toast_questionPropertyCore.Inner.AddListenerCountChanged(this, str_toast_questionProperty, value, InvokeCallback: true);
            [DebuggerHidden]
            remove => str_toast_questionPropertyCore.Inner.RemoveListenerCountChanged(this, str_toast_questionProperty, value);
        }

        /// <summary>
        /// Gets the value of the <see cref="str_toast_question"/> property.
        /// </summary>
        public string str_toast_question { [DebuggerHidden] get => str_toast_questionPropertyCore.Value; }

        #endregion

        #region str_toast_speakers
        /// <summary>
        /// Identifies the <see cref="str_toast_speakers"/> dependency property.
        /// </summary>
        /// <value>The identifier for the <see cref="str_toast_speakers"/> dependency property.</value>
        public static BindableProperty<string> str_toast_speakersProperty =
            new BindableProperty<string>(typeof(MainModel), nameof(str_toast_speakers), default(string), BindablePropertyFlags.XmlIgnore);

        /// <summary>
        /// Provides the property core for the <see cref="str_toast_speakers"/> property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        BindablePropertyCore<string> str_toast_speakersPropertyCore;

        /// <summary>
        /// Gets the Property Core for the <see cref="str_toast_speakers"/> property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _str_toast_speakers => ref str_toast_speakersPropertyCore;

        /// <summary>
        /// Occurs whenever the <see cref="str_toast_speakers"/> gets coerced.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_speakersCoercing
        {
            // Coercing passes InvokeCallback: true, the same as the str_toast_question block.
            // Handlers must tolerate being invoked from inside +=.
            [DebuggerHidden]
            add => str_toast_speakersPropertyCore.Inner.AddCoercing(this, str_toast_speakersProperty, value, InvokeCallback: true);
            [DebuggerHidden]
            remove => str_toast_speakersPropertyCore.Inner.RemoveCoercing(this, str_toast_speakersProperty, value);
        }

        /// <summary>
        /// Occurs whenever the <see cref="str_toast_speakers"/> changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_speakersChanging
        {
            // This add omits callOnSubscription, unlike the Coercing, Changed and
            // ListenerCountChanged adds. A new Changing handler is therefore only called on later
            // changes, never on subscribing.
            [DebuggerHidden]
            add => str_toast_speakersPropertyCore.Inner.AddChanging(this, str_toast_speakersProperty, value);
            // The extra null and true arguments mirror the str_toast_question Changing remove.
            // Keep both in step when editing either.
            [DebuggerHidden]
            remove => str_toast_speakersPropertyCore.Inner.RemoveChanging(this, str_toast_speakersProperty, value, null, true);
        }

        /// <summary>
        /// Occurs whenever the value of the <see cref="str_toast_speakers"/> gets changed.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_speakersChanged
        {
            // Changed passes InvokeCallback: true, so a new subscriber can be called once
            // immediately with the current state.
            [DebuggerHidden]
            add => str_toast_speakersPropertyCore.Inner.AddChanged(this, str_toast_speakersProperty, value, InvokeCallback: true);
            [DebuggerHidden]
            remove => str_toast_speakersPropertyCore.Inner.RemoveChanged(this, str_toast_speakersProperty, value);
        }

        /// <summary>
        /// Occurs whenever the <see cref="str_toast_speakers"/> gets reset.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_speakersReset
        {
            // Reset goes through the core directly, as in the other blocks. Keep add and remove on
            // the same path.
            [DebuggerHidden]
            add => str_toast_speakersPropertyCore.AddReset(this, value);
            [DebuggerHidden]
            remove => str_toast_speakersPropertyCore.RemoveReset(this, value);
        }

        /// <summary>
        /// Occurs whenever the value of the <see cref="str_toast_speakers"/> gets set externally.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_speakersSet
        {
            // Set goes through the core directly, as in the other blocks. Keep add and remove on
            // the same path.
            [DebuggerHidden]
            add => str_toast_speakersPropertyCore.AddSet(this, value);
            [DebuggerHidden]
            remove => str_toast_speakersPropertyCore.RemoveSet(this, value);
        }

        /// <summary>
        /// Occurs whenever the listener count of the <see cref="str_toast_speakers"/> changes.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> str_toast_speakersListenerCountChanged
        {
            // callOnSubscription is true, matching the Changed event. A listener-count handler can
            // be invoked while it is being attached.
            [DebuggerHidden]
            add => str_toast_speakersPropertyCore.Inner.AddListenerCountChanged(this, str_toast_speakersProperty, value, InvokeCallback: true);
            [DebuggerHidden]
            remove => str_toast_speakersPropertyCore.Inner.RemoveListenerCountChanged(this, str_toast_speakersProperty, value);
        }

        /// <summary>
        /// Gets the value of the <see cref="str_toast_speakers"/> property.
        /// </summary>
        public string str_toast_speakers { [DebuggerHidden] get => str_toast_speakersPropertyCore.Value; }

        #endregion
    }
}
