/*
 * Holds the main model's bindable state in seven properties: an endpoint, a language-bar flag, two
 * directory strings, a configuration object, an integer status and a pending asynchronous action.
 * Each getter reads from that property's BindablePropertyCore and each setter calls SetValue with
 * this model as owner. None of the events keeps its own delegate list; add and remove forward the
 * handler to the same core. Most of those calls go through the core's Inner object with the
 * matching static property descriptor. Reset and Set are registered on the core directly.
 * CreateInstance supplies new instances of the model.
 */
using System.Diagnostics;
using System.Linq;

using Brinenia.Framework;


namespace BeldaZa
{
    internal sealed partial class MainModel
    :
        GALTAVIA.ModelBase,
        IMainModel
    {
        /// <summary>
        /// Returns a new MainModel on every call, typed as IPropertyOwner. Nothing from the current
        /// instance is copied into it.
        /// </summary>
        public override IPropertyOwner CreateInstance() =>
            new MainModel();

        /// <summary>
        /// Endpoint value of type TALLALIO.SEAPOENDPOINT. The getter returns the core's stored
        /// Value directly, and this class keeps no cached copy of it.
        /// </summary>
        public TALLALIO.SEAPOENDPOINT APOEndpoint
        {
            // DebuggerHidden on both accessors keeps the debugger from stepping into these
            // one-line forwards. Step into the core or the handlers instead.
            [DebuggerHidden] get => APOEndpointPropertyCore.Value;
            // Passes this as the owner together with the new value, matching the MainModel sender
            // type that every handler below is declared with.
            [DebuggerHidden] set => APOEndpointPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// The Coercing handler is stored on the core's Inner object and keyed by
        /// APOEndpointProperty. Removing it needs an equal delegate to find the entry.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> APOEndpointCoercing
        {
            // Add passes true and remove passes false as the fifth argument. Coercing, Changed and
            // ListenerCountChanged all use this pairing.
            [DebuggerHidden] add => APOEndpointPropertyCore.Inner.AddCoercing(this, APOEndpointProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => APOEndpointPropertyCore.Inner.RemoveCoercing(this, APOEndpointProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> APOEndpointChanging
        {
            // Changing reverses that pairing, passing false on add and true on remove. Keep each
            // event's own flags when copying accessors between events.
            [DebuggerHidden] add => APOEndpointPropertyCore.Inner.AddChanging(this, APOEndpointProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => APOEndpointPropertyCore.Inner.RemoveChanging(this, APOEndpointProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> APOEndpointChanged
        {
            [DebuggerHidden] add => APOEndpointPropertyCore.Inner.AddChanged(this, APOEndpointProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => APOEndpointPropertyCore.Inner.RemoveChanged(this, APOEndpointProperty, value, null, false);
        }

        /// <summary>
        /// Reset handlers are registered with AddReset on the core itself. Unlike the Coercing,
        /// Changing and Changed events, they take neither the Inner object nor the property
        /// descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> APOEndpointReset
        {
            [DebuggerHidden] add => APOEndpointPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => APOEndpointPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set, like Reset, goes straight to the core. As with every add here, it requests
        /// CallbackAddPosition.Last.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> APOEndpointSet
        {
            [DebuggerHidden] add => APOEndpointPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => APOEndpointPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// ListenerCountChanged goes back through Inner with the descriptor, using the same
        /// true-on-add, false-on-remove flags as Coercing.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> APOEndpointListenerCountChanged
        {
            [DebuggerHidden] add => APOEndpointPropertyCore.Inner.AddListenerCountChanged(this, APOEndpointProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => APOEndpointPropertyCore.Inner.RemoveListenerCountChanged(this, APOEndpointProperty, value, null, false);
        }

        /// <summary>
        /// Returns a ref to the core field itself, so a caller can reach the core's members or
        /// assign a new core for this instance. DebuggerBrowsable Never keeps this alias out of
        /// debugger variable views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<TALLALIO.SEAPOENDPOINT> _APOEndpoint => ref APOEndpointPropertyCore;

        /// <summary>
        /// Boolean flag backed by a BindablePropertyCore&lt;bool&gt;. It follows the same
        /// Value/SetValue pattern and the same set of events as APOEndpoint.
        /// </summary>
        public bool ShowLanguageBar
        {
            [DebuggerHidden] get => ShowLanguageBarPropertyCore.Value;
            [DebuggerHidden] set => ShowLanguageBarPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// This Coercing subscription is keyed by ShowLanguageBarProperty, the descriptor of this
        /// property, not the one used for APOEndpoint.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ShowLanguageBarCoercing
        {
            [DebuggerHidden] add => ShowLanguageBarPropertyCore.Inner.AddCoercing(this, ShowLanguageBarProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => ShowLanguageBarPropertyCore.Inner.RemoveCoercing(this, ShowLanguageBarProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ShowLanguageBarChanging
        {
            // Changing again passes false on add and true on remove, matching the pairing used for
            // APOEndpoint.
            [DebuggerHidden] add => ShowLanguageBarPropertyCore.Inner.AddChanging(this, ShowLanguageBarProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => ShowLanguageBarPropertyCore.Inner.RemoveChanging(this, ShowLanguageBarProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ShowLanguageBarChanged
        {
            [DebuggerHidden] add => ShowLanguageBarPropertyCore.Inner.AddChanged(this, ShowLanguageBarProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => ShowLanguageBarPropertyCore.Inner.RemoveChanged(this, ShowLanguageBarProperty, value, null, false);
        }

        /// <summary>
        /// Reset for the flag is registered on its own core, so subscribing here does not touch the
        /// endpoint's or the directories' Reset lists.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ShowLanguageBarReset
        {
            [DebuggerHidden] add => ShowLanguageBarPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => ShowLanguageBarPropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ShowLanguageBarSet
        {
            [DebuggerHidden] add => ShowLanguageBarPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => ShowLanguageBarPropertyCore.RemoveSet(this, value, null);
        }

        /// <summary>
        /// ListenerCountChanged for the flag goes through Inner with ShowLanguageBarProperty and
        /// the true/false flag pair.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> ShowLanguageBarListenerCountChanged
        {
            [DebuggerHidden] add => ShowLanguageBarPropertyCore.Inner.AddListenerCountChanged(this, ShowLanguageBarProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => ShowLanguageBarPropertyCore.Inner.RemoveListenerCountChanged(this, ShowLanguageBarProperty, value, null, false);
        }

        /// <summary>
        /// Assigning through this ref replaces the flag's storage on this model directly. That path
        /// skips the ShowLanguageBar setter and its SetValue call.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<bool> _ShowLanguageBar => ref ShowLanguageBarPropertyCore;

        /// <summary>
        /// Directory path string. This class does no path or null check, so whatever is assigned
        /// reaches SetValue unchanged.
        /// </summary>
        public string AssetsDirectory
        {
            [DebuggerHidden] get => AssetsDirectoryPropertyCore.Value;
            [DebuggerHidden] set => AssetsDirectoryPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// Coercing for AssetsDirectory is keyed by AssetsDirectoryProperty, which keeps its
        /// handlers apart from StringsDirectory's even though both hold strings.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> AssetsDirectoryCoercing
        {
            [DebuggerHidden] add => AssetsDirectoryPropertyCore.Inner.AddCoercing(this, AssetsDirectoryProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => AssetsDirectoryPropertyCore.Inner.RemoveCoercing(this, AssetsDirectoryProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> AssetsDirectoryChanging
        {
            // Same reversed flags as every Changing event here: false when adding, true when
            // removing.
            [DebuggerHidden] add => AssetsDirectoryPropertyCore.Inner.AddChanging(this, AssetsDirectoryProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => AssetsDirectoryPropertyCore.Inner.RemoveChanging(this, AssetsDirectoryProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> AssetsDirectoryChanged
        {
            [DebuggerHidden] add => AssetsDirectoryPropertyCore.Inner.AddChanged(this, AssetsDirectoryProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => AssetsDirectoryPropertyCore.Inner.RemoveChanged(this, AssetsDirectoryProperty, value, null, false);
        }

        /// <summary>
        /// Reset handlers go to the AssetsDirectory core directly, without the descriptor.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> AssetsDirectoryReset
        {
            [DebuggerHidden] add => AssetsDirectoryPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => AssetsDirectoryPropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> AssetsDirectorySet
        {
            [DebuggerHidden] add => AssetsDirectoryPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => AssetsDirectoryPropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> AssetsDirectoryListenerCountChanged
        {
            [DebuggerHidden] add => AssetsDirectoryPropertyCore.Inner.AddListenerCountChanged(this, AssetsDirectoryProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => AssetsDirectoryPropertyCore.Inner.RemoveListenerCountChanged(this, AssetsDirectoryProperty, value, null, false);
        }

        /// <summary>
        /// The ref to the string core lets a caller replace the stored core without passing through
        /// the setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _AssetsDirectory => ref AssetsDirectoryPropertyCore;

        /// <summary>
        /// Second directory string with its own core and events, so code listening to one directory
        /// is not subscribed to the other.
        /// </summary>
        public string StringsDirectory
        {
            [DebuggerHidden] get => StringsDirectoryPropertyCore.Value;
            [DebuggerHidden] set => StringsDirectoryPropertyCore.SetValue(this, value);
        }

        /// <summary>
        /// The StringsDirectory descriptor keys this Coercing subscription, with true passed on add
        /// and false on remove.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> StringsDirectoryCoercing
        {
            [DebuggerHidden] add => StringsDirectoryPropertyCore.Inner.AddCoercing(this, StringsDirectoryProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => StringsDirectoryPropertyCore.Inner.RemoveCoercing(this, StringsDirectoryProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> StringsDirectoryChanging
        {
            [DebuggerHidden] add => StringsDirectoryPropertyCore.Inner.AddChanging(this, StringsDirectoryProperty, value, null, false, CallbackAddPosition.Last);
            // Removal passes true here, mirroring the false used when the Changing handler was
            // added.
            [DebuggerHidden] remove => StringsDirectoryPropertyCore.Inner.RemoveChanging(this, StringsDirectoryProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> StringsDirectoryChanged
        {
            [DebuggerHidden] add => StringsDirectoryPropertyCore.Inner.AddChanged(this, StringsDirectoryProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => StringsDirectoryPropertyCore.Inner.RemoveChanged(this, StringsDirectoryProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> StringsDirectoryReset
        {
            [DebuggerHidden] add => StringsDirectoryPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => StringsDirectoryPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set handlers for StringsDirectory attach to the core directly and request the Last
        /// position like the rest.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> StringsDirectorySet
        {
            [DebuggerHidden] add => StringsDirectoryPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => StringsDirectoryPropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> StringsDirectoryListenerCountChanged
        {
            [DebuggerHidden] add => StringsDirectoryPropertyCore.Inner.AddListenerCountChanged(this, StringsDirectoryProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => StringsDirectoryPropertyCore.Inner.RemoveListenerCountChanged(this, StringsDirectoryProperty, value, null, false);
        }

        /// <summary>
        /// Alias to the StringsDirectory core. Writes through it bypass SetValue, just as for the
        /// other ref accessors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<string> _StringsDirectory => ref StringsDirectoryPropertyCore;

        /// <summary>
        /// Configuration object of type _IntelApoCfgWinRT.ApoCfg. The getter hands back whatever
        /// the core holds, so null is returned if nothing has been set.
        /// </summary>
        public _IntelApoCfgWinRT.ApoCfg IntelApoCfg
        {
            [DebuggerHidden] get => IntelApoCfgPropertyCore.Value;
            [DebuggerHidden] set => IntelApoCfgPropertyCore.SetValue(this, value);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCfgCoercing
        {
            [DebuggerHidden] add => IntelApoCfgPropertyCore.Inner.AddCoercing(this, IntelApoCfgProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoCfgPropertyCore.Inner.RemoveCoercing(this, IntelApoCfgProperty, value, null, false);
        }

        /// <summary>
        /// Changing for the configuration object uses the same false-on-add, true-on-remove flags
        /// as the other Changing events.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCfgChanging
        {
            [DebuggerHidden] add => IntelApoCfgPropertyCore.Inner.AddChanging(this, IntelApoCfgProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoCfgPropertyCore.Inner.RemoveChanging(this, IntelApoCfgProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCfgChanged
        {
            [DebuggerHidden] add => IntelApoCfgPropertyCore.Inner.AddChanged(this, IntelApoCfgProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoCfgPropertyCore.Inner.RemoveChanged(this, IntelApoCfgProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCfgReset
        {
            [DebuggerHidden] add => IntelApoCfgPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoCfgPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set handlers for the configuration object are kept on its core, not on Inner.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCfgSet
        {
            [DebuggerHidden] add => IntelApoCfgPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoCfgPropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoCfgListenerCountChanged
        {
            [DebuggerHidden] add => IntelApoCfgPropertyCore.Inner.AddListenerCountChanged(this, IntelApoCfgProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoCfgPropertyCore.Inner.RemoveListenerCountChanged(this, IntelApoCfgProperty, value, null, false);
        }

        /// <summary>
        /// The ref accessor exposes the configuration object's core for in-place access and is
        /// hidden from debugger views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<_IntelApoCfgWinRT.ApoCfg> _IntelApoCfg => ref IntelApoCfgPropertyCore;

        /// <summary>
        /// Integer status. The model stores any int it is given and gives no meaning to particular
        /// values.
        /// </summary>
        public int IntelApoStatus
        {
            [DebuggerHidden] get => IntelApoStatusPropertyCore.Value;
            [DebuggerHidden] set => IntelApoStatusPropertyCore.SetValue(this, value);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusCoercing
        {
            [DebuggerHidden] add => IntelApoStatusPropertyCore.Inner.AddCoercing(this, IntelApoStatusProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPropertyCore.Inner.RemoveCoercing(this, IntelApoStatusProperty, value, null, false);
        }

        /// <summary>
        /// Changing for the status keeps the inverted flag pair, the same as every other property.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusChanging
        {
            [DebuggerHidden] add => IntelApoStatusPropertyCore.Inner.AddChanging(this, IntelApoStatusProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPropertyCore.Inner.RemoveChanging(this, IntelApoStatusProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusChanged
        {
            [DebuggerHidden] add => IntelApoStatusPropertyCore.Inner.AddChanged(this, IntelApoStatusProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPropertyCore.Inner.RemoveChanged(this, IntelApoStatusProperty, value, null, false);
        }

        /// <summary>
        /// Reset for the status is registered on the core directly, without IntelApoStatusProperty.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusReset
        {
            [DebuggerHidden] add => IntelApoStatusPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPropertyCore.RemoveReset(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusSet
        {
            [DebuggerHidden] add => IntelApoStatusPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPropertyCore.RemoveSet(this, value, null);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusListenerCountChanged
        {
            [DebuggerHidden] add => IntelApoStatusPropertyCore.Inner.AddListenerCountChanged(this, IntelApoStatusProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPropertyCore.Inner.RemoveListenerCountChanged(this, IntelApoStatusProperty, value, null, false);
        }

        /// <summary>
        /// Alias to the int core. Assigning through it changes the status storage without calling
        /// SetValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<int> _IntelApoStatus => ref IntelApoStatusPropertyCore;

        /// <summary>
        /// Stores a PendingAsyncAction next to the status as a plain bindable value. The model
        /// itself does not start, await or cancel it.
        /// </summary>
        public PendingAsyncAction IntelApoStatusPendingAction
        {
            [DebuggerHidden] get => IntelApoStatusPendingActionPropertyCore.Value;
            [DebuggerHidden] set => IntelApoStatusPendingActionPropertyCore.SetValue(this, value);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusPendingActionCoercing
        {
            // Coercing for the pending action is keyed by IntelApoStatusPendingActionProperty, not
            // by the status descriptor. This keeps status and pending-action handlers separate.
            [DebuggerHidden] add => IntelApoStatusPendingActionPropertyCore.Inner.AddCoercing(this, IntelApoStatusPendingActionProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPendingActionPropertyCore.Inner.RemoveCoercing(this, IntelApoStatusPendingActionProperty, value, null, false);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusPendingActionChanging
        {
            // Changing for the pending action uses the same false/true pairing as the other
            // Changing events.
            [DebuggerHidden] add => IntelApoStatusPendingActionPropertyCore.Inner.AddChanging(this, IntelApoStatusPendingActionProperty, value, null, false, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPendingActionPropertyCore.Inner.RemoveChanging(this, IntelApoStatusPendingActionProperty, value, null, true);
        }

        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusPendingActionChanged
        {
            [DebuggerHidden] add => IntelApoStatusPendingActionPropertyCore.Inner.AddChanged(this, IntelApoStatusPendingActionProperty, value, null, true, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPendingActionPropertyCore.Inner.RemoveChanged(this, IntelApoStatusPendingActionProperty, value, null, false);
        }

        /// <summary>
        /// Reset for the pending action goes to its core directly and requests the Last position.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusPendingActionReset
        {
            [DebuggerHidden] add => IntelApoStatusPendingActionPropertyCore.AddReset(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPendingActionPropertyCore.RemoveReset(this, value, null);
        }

        /// <summary>
        /// Set for the pending action is likewise registered on the core without the descriptor. An
        /// equal delegate must be passed to RemoveSet to take it off again.
        /// </summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> IntelApoStatusPendingActionSet
        {
            [DebuggerHidden] add => IntelApoStatusPendingActionPropertyCore.AddSet(this, value, null, CallbackAddPosition.Last);
            [DebuggerHidden] remove => IntelApoStatusPendingActionPropertyCore.RemoveSet(this, value, null);
        }
    }
}
