/*
 * Keeps the state of one audio endpoint and ties it to a ViewModel and to the driver endpoint that
 * the ViewModel's API returns. The constructor creates the notifying properties, registers this
 * object's handlers, makes two idle timers when a wrapper exists, and sets ViewModel last. The
 * ViewModel handlers remove and re-create two-way connectors on five shared properties, then copy
 * the new ViewModel's values. The APOAPI handlers detach from the old endpoint and fill this
 * object from the new one. Endpoint events refresh config and parameters directly only when the
 * matching timer is absent.
 */
namespace TALLALIO
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public sealed partial class EndpointInfo
    {
        /// <summary>
        /// Builds the notifying properties, wires this object's handlers, binds a wrapper when a
        /// provider gives one, then joins the owning ViewModel, whose API brings the endpoint.
        /// </summary>
        public unsafe EndpointInfo(IViewModelWrapperProvider Provider, ViewModel ViewModel, string ID, int EndpointIndex)
        {
            // Each property is created with its owner, its name and its default; EndpointIndex
            // stays at -1 until the argument is applied near the end of the constructor.
            __ViewModel = new ViewModelProperty2(this, "ViewModel", null);
            __APOAPI = new ApiObjectProperty(this, "APOAPI", null);
            __IsDspOnly = new BooleanProperty(this, "IsDspOnly", false);
            __IsAPIInitialized = new BooleanProperty(this, "IsAPIInitialized", false);
            __AutoUpdateControls = new BooleanProperty(this, "AutoUpdateControls", true);
            __EndpointIndex = new IntegerProperty(this, "EndpointIndex", -1);
            __FriendlyName = new StringProperty(this, "FriendlyName", null);
            __DeviceID = new StringProperty(this, "DeviceID", null);
            __SSID = new StringProperty(this, "SSID", null);
            __IsSupported = new BooleanProperty(this, "IsSupported", false);
            __ListenerCount = new IntegerProperty(this, "ListenerCount", 0);
            __IsListenedTo = new BooleanProperty(this, "IsListenedTo", false);
            __APOEndpoint = new EndpointProperty(this, "APOEndpoint", null);
            __SystemHasAutoPreset = new BooleanProperty(this, "SystemHasAutoPreset", false);
            __EndpointHasAutoPreset = new BooleanProperty(this, "EndpointHasAutoPreset", false);
            __SystemHasEarCal = new BooleanProperty(this, "SystemHasEarCal", false);
            __EndpointHasEarCal = new BooleanProperty(this, "EndpointHasEarCal", false);
            __APOType = new StringProperty(this, "APOType", null);
            __EngineName = new StringProperty(this, "EngineName", null);
            __IsSEHDRAEngine = new BooleanProperty(this, "IsSEHDRAEngine", false);
            __IsHPIMMAEngine = new BooleanProperty(this, "IsHPIMMAEngine", false);
            __IOConfig = new StringProperty(this, "IOConfig", null);
            __UserProfile = new StringProperty(this, "UserProfile", null);
            __ContentType = new StringProperty(this, "ContentType", null);
            __DetectedContentType = new StringProperty(this, "DetectedContentType", null);
            __HasPowerOn = new BooleanProperty(this, "HasPowerOn", false);
            __IsPowerOn = new BooleanProperty(this, "IsPowerOn", false);
            __EnableAutoPreset = new BooleanProperty(this, "EnableAutoPreset", false);
            __AutoPresetFeatureMode = new IntegerProperty(this, "AutoPresetFeatureMode", 0);
            __CanSwitchContentTypes = new BooleanProperty(this, "CanSwitchContentTypes", true);
            __HasEQ = new BooleanProperty(this, "HasEQ", false);
            __EnableEQ = new BooleanProperty(this, "EnableEQ", false);
            __CanReceiveConfig = new BooleanProperty(this, "CanReceiveConfig", false);
            __CanReceiveSendParams = new BooleanProperty(this, "CanReceiveSendParams", false);
            __UserProfileAliases = new DictionaryProperty(this, "UserProfileAliases", null);
            // The four lists start empty; of these, ContentTypes is filled in
            // EndpointInfo_APOAPIChanged, from the endpoint.
            __APOTypes = new ObservableCollection<string>();
            __IOConfigs = new ObservableCollection<string>();
            __ContentTypes = new ObservableCollection<string>();
            __UserProfiles = new ObservableCollection<string>();
            // Starts at USER_PARAM_ID.UNKNOWN, the zero value of the enumeration.
            this.changingUserParamId = USER_PARAM_ID.UNKNOWN;
            this.ProfileNamesTag = new ProfileNamesTag();
            this.ID = ID;

            // One PropertyCallback local is reused; each registration receives its address and
            // stores the handle in the matching token field, which removing that handler later
            // requires.
            PropertyCallback callback = new PropertyCallback(EndpointInfo_ViewModelChanging, null);
            __ViewModel.Changing_Add(&callback, ref EndpointInfo_ViewModelChangingToken);
            callback = new PropertyCallback(EndpointInfo_ViewModelChanged, null);
            __ViewModel.Changed_Add(&callback, ref EndpointInfo_ViewModelChangedToken);
            callback = new PropertyCallback(EndpointInfo_APOAPIChanging, null);
            __APOAPI.Changing_Add(&callback, ref EndpointInfo_APOAPIChangingToken);
            callback = new PropertyCallback(EndpointInfo_APOAPIChanged, null);
            __APOAPI.Changed_Add(&callback, ref EndpointInfo_APOAPIChangedToken);
            callback = new PropertyCallback(EndpointInfo_UserProfileChanged, null);
            __UserProfile.Changed_Add(&callback, ref EndpointInfo_UserProfileChangedToken);
            callback = new PropertyCallback(EndpointInfo_ContentTypeChanged, null);
            __ContentType.Changed_Add(&callback, ref EndpointInfo_ContentTypeChangedToken);
            callback = new PropertyCallback(EndpointInfo_IsPowerOnChanged, null);
            __IsPowerOn.Changed_Add(&callback, ref EndpointInfo_IsPowerOnChangedToken);
            callback = new PropertyCallback(EndpointInfo_EnableAutoPresetChanging, null);
            __EnableAutoPreset.Changing_Add(&callback, ref EndpointInfo_EnableAutoPresetChangingToken);
            callback = new PropertyCallback(EndpointInfo_EnableAutoPresetChanged, null);
            __EnableAutoPreset.Changed_Add(&callback, ref EndpointInfo_EnableAutoPresetChangedToken);
            callback = new PropertyCallback(EndpointInfo_SystemHasAutoPresetChanged, null);
            __SystemHasAutoPreset.Changed_Add(&callback, ref EndpointInfo_SystemHasAutoPresetChangedToken);
            callback = new PropertyCallback(EndpointInfo_EndpointHasAutoPresetChanged, null);
            __EndpointHasAutoPreset.Changed_Add(&callback, ref EndpointInfo_EndpointHasAutoPresetChangedToken);
            callback = new PropertyCallback(EndpointInfo_SystemHasEarCalChanged, null);
            __SystemHasEarCal.Changed_Add(&callback, ref EndpointInfo_SystemHasEarCalChangedToken);
            callback = new PropertyCallback(EndpointInfo_EndpointHasEarCalChanged, null);
            __EndpointHasEarCal.Changed_Add(&callback, ref EndpointInfo_EndpointHasEarCalChangedToken);
            callback = new PropertyCallback(EndpointInfo_EnableEQChanged, null);
            __EnableEQ.Changed_Add(&callback, ref EndpointInfo_EnableEQChangedToken);

            // The provider may return no wrapper. Only when one is returned does it receive this
            // object as its view model and supply the two timers.
            this.IsUWPHosted = false;
            this.Provider = Provider;
            if (this.Provider != null)
            {
                this.Wrapper = this.Provider.GetWrapper(this);
            }
            // The timers exist only when there is a wrapper; when they are null,
            // APOEndpoint_ConfigChanged and APOEndpoint_ParamChanged call UpdateConfig and
            // UpdateParams themselves.
            if (this.Wrapper != null)
            {
                this.Wrapper.ViewModel = this;
                // The Tick handlers are attached here, but the timers are started only in
                // EndpointInfo_APOAPIChanged once an endpoint is found, and stopped in
                // EndpointInfo_APOAPIChanging.
                this.ConfigUpdateIdleTimer = this.Wrapper.CreateDispatcherTimer();
                this.ConfigUpdateIdleTimer.Tick += this.ConfigUpdateIdleTimer_Tick;
                this.ParamUpdateIdleTimer = this.Wrapper.CreateDispatcherTimer();
                this.ParamUpdateIdleTimer.Tick += this.ParamUpdateIdleTimer_Tick;
            }
            // ViewModel is assigned after the handlers and timers exist. If its handlers run as it
            // is set, the connectors, the copied APOAPI and the timer start therefore all find
            // what they need.
            this.EndpointIndex = EndpointIndex;
            this.ViewModel = ViewModel;
        }

        /// <summary>
        /// Registers the three handlers on source without running them, and stores each token in
        /// the caller's field. Disconnect later needs the same three handlers and these tokens.
        /// </summary>
        internal static void Connect(INotifyingProperty source, PropertyHandler coercing, PropertyHandler changing, PropertyHandler changed, ref long coercingToken, ref long changingToken, ref long changedToken)
        {
            coercingToken = source.AddCoercing(coercing, false);
            changingToken = source.AddChanging(changing, false);
            changedToken = source.AddChanged(changed, false);
        }

        /// <summary>
        /// Removes the three registrations by their tokens without a final call, then zeroes all
        /// three tokens.
        /// </summary>
        internal static void Disconnect(INotifyingProperty source, PropertyHandler coercing, PropertyHandler changing, PropertyHandler changed, ref long coercingToken, ref long changingToken, ref long changedToken)
        {
            source.RemoveCoercing(coercing, coercingToken, false);
            source.RemoveChanging(changing, changingToken, false);
            source.RemoveChanged(changed, changedToken, false);
            coercingToken = changingToken = changedToken = 0;
        }

        /// <summary>Undoes the connectors to the ViewModel that is being replaced.</summary>
        private void EndpointInfo_ViewModelChanging(object Target, CallReason callReason)
        {
            // Changing handlers run while Value still holds the old ViewModel, so this reads the
            // one being left. A null old value, as on the first assignment, leaves nothing to
            // undo.
            ViewModel viewModel = __ViewModel.Value;
            if (viewModel == null)
            {
                return;
            }
            // Each shared property has two connectors: ToTarget handlers on the ViewModel's
            // property and ToSource handlers on this object's own. Both are removed for APOAPI,
            // IsDspOnly, IsAPIInitialized, AutoUpdateControls and APOType.
            Disconnect(viewModel.__APOAPI, bindable_property_connector_ToTarget_APOAPI_Coercing, bindable_property_connector_ToTarget_APOAPI_Changing, bindable_property_connector_ToTarget_APOAPI_Changed, ref bindable_property_connector_ToTarget_APOAPI_CoercingToken, ref bindable_property_connector_ToTarget_APOAPI_ChangingToken, ref bindable_property_connector_ToTarget_APOAPI_ChangedToken);
            Disconnect(__APOAPI, bindable_property_connector_ToSource_APOAPI_Coercing, bindable_property_connector_ToSource_APOAPI_Changing, bindable_property_connector_ToSource_APOAPI_Changed, ref bindable_property_connector_ToSource_APOAPI_CoercingToken, ref bindable_property_connector_ToSource_APOAPI_ChangingToken, ref bindable_property_connector_ToSource_APOAPI_ChangedToken);
            Disconnect(viewModel.__IsDspOnly, bindable_property_connector_ToTarget_IsDspOnly_Coercing, bindable_property_connector_ToTarget_IsDspOnly_Changing, bindable_property_connector_ToTarget_IsDspOnly_Changed, ref bindable_property_connector_ToTarget_IsDspOnly_CoercingToken, ref bindable_property_connector_ToTarget_IsDspOnly_ChangingToken, ref bindable_property_connector_ToTarget_IsDspOnly_ChangedToken);
            Disconnect(__IsDspOnly, bindable_property_connector_ToSource_IsDspOnly_Coercing, bindable_property_connector_ToSource_IsDspOnly_Changing, bindable_property_connector_ToSource_IsDspOnly_Changed, ref bindable_property_connector_ToSource_IsDspOnly_CoercingToken, ref bindable_property_connector_ToSource_IsDspOnly_ChangingToken, ref bindable_property_connector_ToSource_IsDspOnly_ChangedToken);
            Disconnect(viewModel.__IsAPIInitialized, bindable_property_connector_ToTarget_IsAPIInitialized_Coercing, bindable_property_connector_ToTarget_IsAPIInitialized_Changing, bindable_property_connector_ToTarget_IsAPIInitialized_Changed, ref bindable_property_connector_ToTarget_IsAPIInitialized_CoercingToken, ref bindable_property_connector_ToTarget_IsAPIInitialized_ChangingToken, ref bindable_property_connector_ToTarget_IsAPIInitialized_ChangedToken);
            Disconnect(__IsAPIInitialized, bindable_property_connector_ToSource_IsAPIInitialized_Coercing, bindable_property_connector_ToSource_IsAPIInitialized_Changing, bindable_property_connector_ToSource_IsAPIInitialized_Changed, ref bindable_property_connector_ToSource_IsAPIInitialized_CoercingToken, ref bindable_property_connector_ToSource_IsAPIInitialized_ChangingToken, ref bindable_property_connector_ToSource_IsAPIInitialized_ChangedToken);
            Disconnect(viewModel.__AutoUpdateControls, bindable_property_connector_ToTarget_AutoUpdateControls_Coercing, bindable_property_connector_ToTarget_AutoUpdateControls_Changing, bindable_property_connector_ToTarget_AutoUpdateControls_Changed, ref bindable_property_connector_ToTarget_AutoUpdateControls_CoercingToken, ref bindable_property_connector_ToTarget_AutoUpdateControls_ChangingToken, ref bindable_property_connector_ToTarget_AutoUpdateControls_ChangedToken);
            Disconnect(__AutoUpdateControls, bindable_property_connector_ToSource_AutoUpdateControls_Coercing, bindable_property_connector_ToSource_AutoUpdateControls_Changing, bindable_property_connector_ToSource_AutoUpdateControls_Changed, ref bindable_property_connector_ToSource_AutoUpdateControls_CoercingToken, ref bindable_property_connector_ToSource_AutoUpdateControls_ChangingToken, ref bindable_property_connector_ToSource_AutoUpdateControls_ChangedToken);
            Disconnect(viewModel.__APOType, bindable_property_connector_ToTarget_APOType_Coercing, bindable_property_connector_ToTarget_APOType_Changing, bindable_property_connector_ToTarget_APOType_Changed, ref bindable_property_connector_ToTarget_APOType_CoercingToken, ref bindable_property_connector_ToTarget_APOType_ChangingToken, ref bindable_property_connector_ToTarget_APOType_ChangedToken);
            Disconnect(__APOType, bindable_property_connector_ToSource_APOType_Coercing, bindable_property_connector_ToSource_APOType_Changing, bindable_property_connector_ToSource_APOType_Changed, ref bindable_property_connector_ToSource_APOType_CoercingToken, ref bindable_property_connector_ToSource_APOType_ChangingToken, ref bindable_property_connector_ToSource_APOType_ChangedToken);
        }

        /// <summary>
        /// Connects the shared properties to the new ViewModel both ways and takes over its values.
        /// </summary>
        private void EndpointInfo_ViewModelChanged(object Target, CallReason callReason)
        {
            // With a null new ViewModel, the connectors stay removed and the current values remain
            // as they are.
            ViewModel viewModel = __ViewModel.Value;
            if (viewModel == null)
            {
                return;
            }
            // Connects the same pairs that the changing handler removed: handlers on the
            // ViewModel's property and on this object's property, in both directions.
            Connect(viewModel.__APOAPI, bindable_property_connector_ToTarget_APOAPI_Coercing, bindable_property_connector_ToTarget_APOAPI_Changing, bindable_property_connector_ToTarget_APOAPI_Changed, ref bindable_property_connector_ToTarget_APOAPI_CoercingToken, ref bindable_property_connector_ToTarget_APOAPI_ChangingToken, ref bindable_property_connector_ToTarget_APOAPI_ChangedToken);
            Connect(__APOAPI, bindable_property_connector_ToSource_APOAPI_Coercing, bindable_property_connector_ToSource_APOAPI_Changing, bindable_property_connector_ToSource_APOAPI_Changed, ref bindable_property_connector_ToSource_APOAPI_CoercingToken, ref bindable_property_connector_ToSource_APOAPI_ChangingToken, ref bindable_property_connector_ToSource_APOAPI_ChangedToken);
            Connect(viewModel.__IsDspOnly, bindable_property_connector_ToTarget_IsDspOnly_Coercing, bindable_property_connector_ToTarget_IsDspOnly_Changing, bindable_property_connector_ToTarget_IsDspOnly_Changed, ref bindable_property_connector_ToTarget_IsDspOnly_CoercingToken, ref bindable_property_connector_ToTarget_IsDspOnly_ChangingToken, ref bindable_property_connector_ToTarget_IsDspOnly_ChangedToken);
            Connect(__IsDspOnly, bindable_property_connector_ToSource_IsDspOnly_Coercing, bindable_property_connector_ToSource_IsDspOnly_Changing, bindable_property_connector_ToSource_IsDspOnly_Changed, ref bindable_property_connector_ToSource_IsDspOnly_CoercingToken, ref bindable_property_connector_ToSource_IsDspOnly_ChangingToken, ref bindable_property_connector_ToSource_IsDspOnly_ChangedToken);
            Connect(viewModel.__IsAPIInitialized, bindable_property_connector_ToTarget_IsAPIInitialized_Coercing, bindable_property_connector_ToTarget_IsAPIInitialized_Changing, bindable_property_connector_ToTarget_IsAPIInitialized_Changed, ref bindable_property_connector_ToTarget_IsAPIInitialized_CoercingToken, ref bindable_property_connector_ToTarget_IsAPIInitialized_ChangingToken, ref bindable_property_connector_ToTarget_IsAPIInitialized_ChangedToken);
            Connect(__IsAPIInitialized, bindable_property_connector_ToSource_IsAPIInitialized_Coercing, bindable_property_connector_ToSource_IsAPIInitialized_Changing, bindable_property_connector_ToSource_IsAPIInitialized_Changed, ref bindable_property_connector_ToSource_IsAPIInitialized_CoercingToken, ref bindable_property_connector_ToSource_IsAPIInitialized_ChangingToken, ref bindable_property_connector_ToSource_IsAPIInitialized_ChangedToken);
            Connect(viewModel.__AutoUpdateControls, bindable_property_connector_ToTarget_AutoUpdateControls_Coercing, bindable_property_connector_ToTarget_AutoUpdateControls_Changing, bindable_property_connector_ToTarget_AutoUpdateControls_Changed, ref bindable_property_connector_ToTarget_AutoUpdateControls_CoercingToken, ref bindable_property_connector_ToTarget_AutoUpdateControls_ChangingToken, ref bindable_property_connector_ToTarget_AutoUpdateControls_ChangedToken);
            Connect(__AutoUpdateControls, bindable_property_connector_ToSource_AutoUpdateControls_Coercing, bindable_property_connector_ToSource_AutoUpdateControls_Changing, bindable_property_connector_ToSource_AutoUpdateControls_Changed, ref bindable_property_connector_ToSource_AutoUpdateControls_CoercingToken, ref bindable_property_connector_ToSource_AutoUpdateControls_ChangingToken, ref bindable_property_connector_ToSource_AutoUpdateControls_ChangedToken);
            Connect(viewModel.__APOType, bindable_property_connector_ToTarget_APOType_Coercing, bindable_property_connector_ToTarget_APOType_Changing, bindable_property_connector_ToTarget_APOType_Changed, ref bindable_property_connector_ToTarget_APOType_CoercingToken, ref bindable_property_connector_ToTarget_APOType_ChangingToken, ref bindable_property_connector_ToTarget_APOType_ChangedToken);
            Connect(__APOType, bindable_property_connector_ToSource_APOType_Coercing, bindable_property_connector_ToSource_APOType_Changing, bindable_property_connector_ToSource_APOType_Changed, ref bindable_property_connector_ToSource_APOType_CoercingToken, ref bindable_property_connector_ToSource_APOType_ChangingToken, ref bindable_property_connector_ToSource_APOType_ChangedToken);
            // Values are copied only after the connectors are in place, with APOAPI last, so the
            // other four already match the ViewModel when the API change handler runs.
            this.IsDspOnly = viewModel.IsDspOnly;
            this.IsAPIInitialized = viewModel.IsAPIInitialized;
            this.AutoUpdateControls = viewModel.AutoUpdateControls;
            this.APOType = viewModel.APOType;
            this.APOAPI = viewModel.APOAPI;
        }

        private void EndpointInfo_APOAPIChanging(object Target, CallReason callReason)
        {
            // Works on the endpoint still held from the old API: its events are detached and both
            // timers stopped, so neither calls into this object while the API is replaced. Nothing
            // happens when no endpoint is held.
            SEAPOENDPOINT endpoint = this.APOEndpoint;
            if (endpoint != null)
            {
                endpoint.ConfigChanged -= this.APOEndpoint_ConfigChanged;
                endpoint.ParamChanged -= this.APOEndpoint_ParamChanged;
                this.ConfigUpdateIdleTimer?.Stop();
                this.ParamUpdateIdleTimer?.Stop();
            }
        }

        /// <summary>
        /// A new API brings this endpoint: its name and content types are read, the optional
        /// parameters probed, then configuration and parameters read. Later changes come through the
        /// endpoint's events, or, with a wrapper, through its idle timers.
        /// </summary>
        private void EndpointInfo_APOAPIChanged(object Target, CallReason callReason)
        {
            // The endpoint is looked up by this object's ID. A null API or an unknown ID leaves it
            // null, which sets IsSupported, CanReceiveConfig and CanReceiveSendParams to false
            // together.
            SEAPOENDPOINT endpoint = this.APOAPI != null ? this.APOAPI.GetEndpoint(this.ID) : null;
            this.APOEndpoint = endpoint;
            this.IsSupported = endpoint != null;
            this.CanReceiveConfig = endpoint != null;
            this.CanReceiveSendParams = endpoint != null;
            // ContentTypes is cleared in both cases, so entries from a previous endpoint never
            // remain.
            this.ContentTypes.Clear();
            if (endpoint == null)
            {
                // Without an endpoint, UpdateParams still runs, and the method returns before
                // anything is subscribed or any timer is started.
                this.UpdateParams();
                return;
            }
            this.FriendlyName = endpoint.GetFriendlyName();
            foreach (string contentType in endpoint.GetContentTypes())
            {
                this.ContentTypes.Add(contentType);
            }
            // The optional parameters are probed before the first config and parameter reads, and
            // events and timers are attached only after those reads.
            this.ValidateParams();
            this.UpdateConfig();
            this.UpdateParams();
            // These subscriptions are removed again in EndpointInfo_APOAPIChanging when the API
            // changes.
            endpoint.ConfigChanged += this.APOEndpoint_ConfigChanged;
            endpoint.ParamChanged += this.APOEndpoint_ParamChanged;
            this.ConfigUpdateIdleTimer?.Start();
            this.ParamUpdateIdleTimer?.Start();
        }

        private void APOEndpoint_ConfigChanged(SEAPOENDPOINT sender, SEAPOENDPOINT_CONFIG_CHANGE[] ConfigChanges)
        {
            // With a config timer present the event is ignored here. The change list is not
            // inspected: any change leads to a full UpdateConfig.
            if (this.ConfigUpdateIdleTimer == null)
            {
                this.UpdateConfig();
            }
        }

        private void APOEndpoint_ParamChanged(SEAPOENDPOINT sender, SEAPOENDPOINT_PARAM_CHANGE[] ParamChanges)
        {
            // Parameters are reread in full, and only when no param timer exists, as for config
            // changes.
            if (this.ParamUpdateIdleTimer == null)
            {
                this.UpdateParams();
            }
        }

        /// <summary>
        /// A profile chosen here is sent to the driver unless it came from the driver; either way the
        /// parameters of the new profile are read.
        /// </summary>
        private void EndpointInfo_UserProfileChanged(object Target, CallReason callReason)
        {
            // Calls made at construction time, and calls without an endpoint, do nothing.
            if (callReason != CallReason.FromConstructor && this.APOEndpoint != null)
            {
                // While UpdatingUserProfile is set, the value is not sent to the endpoint, and a
                // null profile is never sent.
                if (!this.UpdatingUserProfile && this.UserProfile != null)
                {
                    this.APOEndpoint.SetUserProfile(this.UserProfile);
                    // ViewModel is used here without a null check, so a profile change with an
                    // endpoint requires a ViewModel to be assigned.
                    this.ViewModel.UpdateStatus();
                }
                // Runs for every profile change that reaches this point, whether or not the
                // profile was sent, so the selected profile's parameters are always read.
                this.UpdateParams();
            }
        }

        /// <summary>
        /// Sends a content type chosen here to the endpoint and asks the ViewModel to update its
        /// status. Nothing happens for construction-time calls, a null value, a missing endpoint,
        /// while UpdatingContentType is set, or while the re-entry flag is set.
        /// </summary>
        private void EndpointInfo_ContentTypeChanged(object Target, CallReason callReason)
        {
            if (callReason != CallReason.FromConstructor && !this.EndpointInfo_ContentTypeChanged_ReentryCheck && !this.UpdatingContentType && this.ContentType != null && this.APOEndpoint != null)
            {
                // The flag stays set across SetContentType and UpdateStatus, so a ContentType
                // change they cause returns at the condition above instead of sending the value
                // again.
                this.EndpointInfo_ContentTypeChanged_ReentryCheck = true;
                this.APOEndpoint.SetContentType(this.ContentType);
                this.ViewModel.UpdateStatus();
                this.EndpointInfo_ContentTypeChanged_ReentryCheck = false;
            }
        }
    }
}
