/*
 * Creates the configuration API at construction and fills EndpointInfos with one EndpointInfo per
 * service endpoint, in service order and with its list position. It selects the first endpoint,
 * then builds four effect sliders and ten EQ sliders. Selecting an endpoint first runs the
 * EndpointInfo Changing handler, which drops the outgoing Connector set and list subscriptions.
 * The Changed handler then copies the new endpoint's values and lists and builds fresh Connectors,
 * each forwarding the coerce, changing and changed steps of one property to another. A profile
 * change makes every slider read its parameter again. The optional scene model receives settings
 * from this object, and its InputPeakSpectrum changes are copied back and raised as
 * InputPeakSpectrumChanged.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;

namespace TALLALIO
{
    /// <summary>
    /// The engine view model: it opens the effects configuration API, lists its endpoints as
    /// EndpointInfo objects, mirrors the selected endpoint (power, EQ, profile, content type and the
    /// profile and content type lists) and offers the user parameters as UserParamViewModel sliders.
    /// The scene model of the UI (BeldaZa.MainModel) is created through its own static Create() and
    /// given this view model as EFX; it is found by name, since that assembly builds on this one.
    /// </summary>
    public sealed class ViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing property objects, all created in the constructor before any handler is
        /// registered. The public properties below read and write their Value, and the getters with
        /// a leading underscore expose the object itself so Connectors can hook it.
        /// </summary>
        internal ComApiProperty __APOAPI;
        internal BoolProperty2 __IsDspOnly;
        internal BoolProperty2 __IsAPIInitialized;
        internal BoolProperty2 __AutoUpdateControls;
        internal StringProperty2 __APOType;
        internal EndpointInfoProperty2 __EndpointInfo;
        internal ApiEndpointProperty __APOEndpoint;
        internal StringProperty2 __UserProfile;
        internal StringProperty2 __ContentType;
        internal StringProperty2 __DetectedContentType;
        internal BoolProperty2 __IsPowerOn;
        internal BoolProperty2 __EnableEQ;
        internal BoolProperty2 __HasEarCal;
        internal BoolProperty2 __EndpointHasEarCal;
        internal BoolProperty2 __IsLoaded;
        internal IntProperty3 __LoadedCount;
        internal KeyInputProviderProperty __KeyInputProvider;
        internal IdleProviderProperty __IdleProvider;

        /// <summary>
        /// These collections are readonly and never replaced, so views bound to them stay attached.
        /// Their contents change in place: the profile and content type lists are cleared and
        /// refilled for each endpoint.
        /// </summary>
        private readonly ObservableCollection<EndpointInfo> __EndpointInfos = new ObservableCollection<EndpointInfo>();
        private readonly ObservableCollection<string> __UserProfiles = new ObservableCollection<string>();
        private readonly ObservableCollection<string> __ContentTypes = new ObservableCollection<string>();
        private readonly ObservableCollection<UserParamViewModel> __EQViewModels = new ObservableCollection<UserParamViewModel>();
        private readonly ObservableCollection<UserParamViewModel> __UserParamViewModels = new ObservableCollection<UserParamViewModel>();

        /// <summary>
        /// Tokens returned by the handler registrations. ViewModel_UserProfileChangedToken is
        /// overwritten on every endpoint selection with the token of the newest profile re-read
        /// registration.
        /// </summary>
        private long ViewModel_EndpointInfoChangingToken;
        private long ViewModel_EndpointInfoChangedToken;
        private long ViewModel_IsLoadedChangedToken;
        private long ViewModel_UserProfileChangedToken;

        /// <summary>Connectors between this view model and the selected endpoint, undone when another is selected.</summary>
        private Connector[] endpointConnectors = new Connector[0];

        private IUIThreadDispatcher uiThreadDispatcher;
        private string assetsDirectory;
        private string stringsDirectory;
        private double[] inputPeakSpectrum;

        public unsafe ViewModel()
        {
            __APOAPI = new ComApiProperty(this, "APOAPI", null);
            __IsDspOnly = new BoolProperty2(this, "IsDspOnly", false);
            __IsAPIInitialized = new BoolProperty2(this, "IsAPIInitialized", false);
            __AutoUpdateControls = new BoolProperty2(this, "AutoUpdateControls", true);
            __APOType = new StringProperty2(this, "APOType", null);
            __EndpointInfo = new EndpointInfoProperty2(this, "EndpointInfo", null);
            __APOEndpoint = new ApiEndpointProperty(this, "APOEndpoint", null);
            __UserProfile = new StringProperty2(this, "UserProfile", null);
            __ContentType = new StringProperty2(this, "ContentType", null);
            __DetectedContentType = new StringProperty2(this, "DetectedContentType", null);
            __IsPowerOn = new BoolProperty2(this, "IsPowerOn", false);
            __EnableEQ = new BoolProperty2(this, "EnableEQ", false);
            __HasEarCal = new BoolProperty2(this, "HasEarCal", false);
            __EndpointHasEarCal = new BoolProperty2(this, "EndpointHasEarCal", false);
            __IsLoaded = new BoolProperty2(this, "IsLoaded", false);
            __LoadedCount = new IntProperty3(this, "LoadedCount", 0);
            __KeyInputProvider = new KeyInputProviderProperty(this, "KeyInputProvider", null);
            __IdleProvider = new IdleProviderProperty(this, "IdleProvider", null);

            // The endpoint handlers are registered before the first endpoint is selected below, so
            // that selection already copies its values and builds the connectors.
            PropertyCallback callback = new PropertyCallback(ViewModel_EndpointInfoChanging, null);
            __EndpointInfo.Changing_Add(&callback, ref ViewModel_EndpointInfoChangingToken);
            callback = new PropertyCallback(ViewModel_EndpointInfoChanged, null);
            __EndpointInfo.Changed_Add(&callback, ref ViewModel_EndpointInfoChangedToken);
            callback = new PropertyCallback(ViewModel_IsLoadedChanged, null);
            __IsLoaded.Changed_Add(&callback, ref ViewModel_IsLoadedChangedToken);

            APOAPI = new SEAPOCOMAPI();
            IsAPIInitialized = true;
            // Each EndpointInfo receives the list's count before it is added as its index, so the
            // first gets 0 and the second 1. This read also moves EndpointIDsTag on by one.
            foreach (string id in APOAPI.GetEndpointIDs(EndpointIDsTag))
            {
                __EndpointInfos.Add(new EndpointInfo(null, this, id, __EndpointInfos.Count));
            }
            UpdateStatus();
            // With no endpoints nothing is selected, so EndpointInfo and APOEndpoint stay null.
            if (__EndpointInfos.Count > 0)
            {
                EndpointInfo = __EndpointInfos[0];
            }

            // The four effect sliders run 0..100; the EQ bands -12..12 dB.
            __UserParamViewModels.Add(new UserParamViewModel(null, this, USER_PARAM_ID.BASS, 0, 100, "BASS"));
            // All sliders are created after the first endpoint has been selected, so they join a
            // view model whose APOEndpoint is already set when there is one.
            __UserParamViewModels.Add(new UserParamViewModel(null, this, USER_PARAM_ID.DETAIL, 0, 100, "DETAIL"));
            __UserParamViewModels.Add(new UserParamViewModel(null, this, USER_PARAM_ID.VOICE, 0, 100, "VOICE"));
            __UserParamViewModels.Add(new UserParamViewModel(null, this, USER_PARAM_ID.SURROUND, 0, 100, "SURROUND"));
            // Band IDs come from enum arithmetic, so band 0 is EQ_BAND_1 and band 9 is EQ_BAND_1
            // plus 9, titled EQ1 to EQ10. This needs the ten band IDs to be consecutive.
            for (int band = 0; band < 10; band++)
            {
                __EQViewModels.Add(new UserParamViewModel(null, this, USER_PARAM_ID.EQ_BAND_1 + band, -12, 12, "EQ" + (band + 1)));
            }

            // The scene model is created last, after the sliders and the first selection, and only
            // then receives EFX and the PropertyChanged subscription. Without that assembly
            // MainModel stays null and every forwarding to it below is skipped.
            MainModel = CreateMainModel();
            if (MainModel != null)
            {
                MainModel.EFX = this;
                ((INotifyPropertyChanged)MainModel).PropertyChanged += MainModel_PropertyChanged;
            }
        }

        /// <summary>Creates BeldaZa.MainModel through its static Create() when that assembly is there; else null.</summary>
        private static IViewModel CreateMainModel()
        {
            // With false as its second argument, Type.GetType returns null instead of throwing
            // when the type or assembly cannot be found. Only a public, static, parameterless
            // Create is accepted, and a result that is not an IViewModel also becomes null through
            // as.
            Type type = Type.GetType("BeldaZa.MainModel, BeldaZa", false);
            MethodInfo create = type?.GetMethod("Create", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
            return create?.Invoke(null, null) as IViewModel;
        }

        private void SetMainModelMember(string name, object value)
        {
            // Sets the property of that name by reflection. A missing scene model, or a property
            // its type does not have, makes this call do nothing.
            MainModel?.GetType().GetProperty(name)?.SetValue(MainModel, value);
        }

        private void MainModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only InputPeakSpectrum changes are pulled back. The value is read by reflection and
            // assigned through the setter so InputPeakSpectrumChanged fires, and a missing
            // property gives null.
            if (e.PropertyName == nameof(InputPeakSpectrum))
            {
                InputPeakSpectrum = (double[])MainModel.GetType().GetProperty(nameof(InputPeakSpectrum))?.GetValue(MainModel);
            }
        }

        /// <summary>The scene model bound by the views (BeldaZa.MainModel), null without it.</summary>
        public IViewModel MainModel { get; private set; }

        public EndpointIDsTag EndpointIDsTag { get; } = new EndpointIDsTag();

        /// <summary>
        /// Unlike the directory properties, the dispatcher is handed over through the IViewModel
        /// interface rather than by reflection.
        /// </summary>
        public IUIThreadDispatcher UIThreadDispatcher
        {
            get { return uiThreadDispatcher; }
            set
            {
                uiThreadDispatcher = value;
                if (MainModel != null)
                {
                    MainModel.UIThreadDispatcher = value;
                }
            }
        }

        public string AssetsDirectory
        {
            get { return assetsDirectory; }
            set
            {
                assetsDirectory = value;
                SetMainModelMember(nameof(AssetsDirectory), value);
            }
        }

        public string StringsDirectory
        {
            get { return stringsDirectory; }
            set
            {
                stringsDirectory = value;
                SetMainModelMember(nameof(StringsDirectory), value);
            }
        }

        /// <summary>The input peak spectrum in dB per band, as the scene model's analyser last produced it.</summary>
        public double[] InputPeakSpectrum
        {
            get { return inputPeakSpectrum; }
            // The event fires on every set, even when the same array or null is assigned.
            set
            {
                inputPeakSpectrum = value;
                InputPeakSpectrumChanged?.Invoke(this, value);
            }
        }

        public event EventHandler<object> InputPeakSpectrumChanged;

        /// <summary>
        /// Called after each configuration API call to refresh a status shown from its result; no
        /// view shows one, so nothing is kept.
        /// </summary>
        public void UpdateStatus()
        {
        }

        /// <summary>Resets the user parameters of the selected endpoint's current profile.</summary>
        public void ResetUserParameters()
        {
            SEAPOENDPOINT endpoint = APOEndpoint;
            if (endpoint != null)
            {
                endpoint.ResetUserParameters();
                UpdateStatus();
            }
        }

        public ObservableCollection<EndpointInfo> EndpointInfos { get { return __EndpointInfos; } }
        public ObservableCollection<string> UserProfiles { get { return __UserProfiles; } }
        public ObservableCollection<string> ContentTypes { get { return __ContentTypes; } }
        public ObservableCollection<UserParamViewModel> EQViewModels { get { return __EQViewModels; } }
        public ObservableCollection<UserParamViewModel> UserParamViewModels { get { return __UserParamViewModels; } }

        public SEAPOCOMAPI APOAPI { get { return __APOAPI.Value; } set { __APOAPI.Value = value; } }
        public bool IsDspOnly { get { return __IsDspOnly.Value; } set { __IsDspOnly.Value = value; } }
        public bool IsAPIInitialized { get { return __IsAPIInitialized.Value; } set { __IsAPIInitialized.Value = value; } }
        public bool AutoUpdateControls { get { return __AutoUpdateControls.Value; } set { __AutoUpdateControls.Value = value; } }
        public string APOType { get { return __APOType.Value; } set { __APOType.Value = value; } }
        public EndpointInfo EndpointInfo { get { return __EndpointInfo.Value; } set { __EndpointInfo.Value = value; } }
        public INotifyingProperty _EndpointInfo { get { return __EndpointInfo; } }
        public SEAPOENDPOINT APOEndpoint { get { return __APOEndpoint.Value; } set { __APOEndpoint.Value = value; } }
        public INotifyingProperty _APOEndpoint { get { return __APOEndpoint; } }
        public string UserProfile { get { return __UserProfile.Value; } set { __UserProfile.Value = value; } }
        public INotifyingProperty _UserProfile { get { return __UserProfile; } }
        public string ContentType { get { return __ContentType.Value; } set { __ContentType.Value = value; } }
        public INotifyingProperty _ContentType { get { return __ContentType; } }
        public string DetectedContentType { get { return __DetectedContentType.Value; } set { __DetectedContentType.Value = value; } }
        public INotifyingProperty _DetectedContentType { get { return __DetectedContentType; } }
        public bool IsPowerOn { get { return __IsPowerOn.Value; } set { __IsPowerOn.Value = value; } }
        public INotifyingProperty _IsPowerOn { get { return __IsPowerOn; } }
        public bool EnableEQ { get { return __EnableEQ.Value; } set { __EnableEQ.Value = value; } }
        public INotifyingProperty _EnableEQ { get { return __EnableEQ; } }
        public bool HasEarCal { get { return __HasEarCal.Value; } set { __HasEarCal.Value = value; } }
        public INotifyingProperty _HasEarCal { get { return __HasEarCal; } }
        public bool EndpointHasEarCal { get { return __EndpointHasEarCal.Value; } set { __EndpointHasEarCal.Value = value; } }
        public INotifyingProperty _EndpointHasEarCal { get { return __EndpointHasEarCal; } }
        public bool IsLoaded { get { return __IsLoaded.Value; } set { __IsLoaded.Value = value; } }
        public int LoadedCount { get { return __LoadedCount.Value; } set { __LoadedCount.Value = value; } }
        public INotifyingProperty _LoadedCount { get { return __LoadedCount; } }
        public IKeyInputProvider KeyInputProvider { get { return __KeyInputProvider.Value; } set { __KeyInputProvider.Value = value; } }
        public IIdleProvider IdleProvider { get { return __IdleProvider.Value; } set { __IdleProvider.Value = value; } }

        /// <summary>A view shown or hidden counts into LoadedCount and is handed to the scene model.</summary>
        private void ViewModel_IsLoadedChanged(object Target, CallReason callReason)
        {
            // Notifications during construction are not counted. Each later change adds 1 when
            // IsLoaded becomes true and subtracts 1 when it becomes false, so shown, hidden, shown
            // leaves LoadedCount at 1.
            if (callReason != CallReason.FromConstructor)
            {
                LoadedCount += IsLoaded ? 1 : -1;
                if (MainModel != null)
                {
                    MainModel.IsLoaded = IsLoaded;
                }
            }
        }

        /// <summary>Another profile holds other values, so every slider reads its parameter again.</summary>
        private void ViewModel_UserProfileChanged(object Target, CallReason callReason)
        {
            // Both lists are refreshed: the effect sliders first, then the ten EQ bands.
            foreach (UserParamViewModel userParam in __UserParamViewModels)
            {
                userParam.UpdateValue();
            }
            foreach (UserParamViewModel userParam in __EQViewModels)
            {
                userParam.UpdateValue();
            }
        }

        /// <summary>
        /// Runs while __EndpointInfo still holds the outgoing endpoint. Its connectors and list
        /// subscriptions are dropped here, so its later changes no longer reach this object.
        /// </summary>
        private void ViewModel_EndpointInfoChanging(object Target, CallReason callReason)
        {
            EndpointInfo endpointInfo = __EndpointInfo.Value;
            foreach (Connector connector in endpointConnectors)
            {
                connector.Disconnect();
            }
            // An empty array, so the disconnect loop in the Changed handler has nothing of the old
            // endpoint left to undo.
            endpointConnectors = new Connector[0];
            if (endpointInfo != null)
            {
                endpointInfo.UserProfiles.CollectionChanged -= EndpointInfo_UserProfilesChanged;
                endpointInfo.ContentTypes.CollectionChanged -= EndpointInfo_ContentTypesChanged;
            }
        }

        /// <summary>
        /// Takes over the selected endpoint's values, then keeps both sides in step: power, EQ,
        /// profile and content type both ways; the detected content type, the EarCal flags and the
        /// endpoint from it; the profile and content type lists as copies.
        /// </summary>
        private void ViewModel_EndpointInfoChanged(object Target, CallReason callReason)
        {
            EndpointInfo endpointInfo = __EndpointInfo.Value;
            // The lists are cleared first, so a null selection leaves them empty. Clearing also
            // clears APOEndpoint, while the other mirrored values keep what they held.
            __UserProfiles.Clear();
            __ContentTypes.Clear();
            if (endpointInfo == null)
            {
                APOEndpoint = null;
                return;
            }
            // Values are copied before any connector exists, so these assignments are not
            // forwarded back to the endpoint.
            APOEndpoint = endpointInfo.APOEndpoint;
            IsPowerOn = endpointInfo.IsPowerOn;
            EnableEQ = endpointInfo.EnableEQ;
            UserProfile = endpointInfo.UserProfile;
            ContentType = endpointInfo.ContentType;
            DetectedContentType = endpointInfo.DetectedContentType;
            HasEarCal = endpointInfo.SystemHasEarCal;
            EndpointHasEarCal = endpointInfo.EndpointHasEarCal;
            foreach (string profile in endpointInfo.UserProfiles)
            {
                __UserProfiles.Add(profile);
            }
            foreach (string contentType in endpointInfo.ContentTypes)
            {
                __ContentTypes.Add(contentType);
            }
            // Changed can run again for the same endpoint while a scene model's binding re-applies
            // it; the lists and values are then followed once, not twice.
            endpointInfo.UserProfiles.CollectionChanged -= EndpointInfo_UserProfilesChanged;
            endpointInfo.ContentTypes.CollectionChanged -= EndpointInfo_ContentTypesChanged;
            endpointInfo.UserProfiles.CollectionChanged += EndpointInfo_UserProfilesChanged;
            endpointInfo.ContentTypes.CollectionChanged += EndpointInfo_ContentTypesChanged;
            // If this handler ran again for the same endpoint, the earlier connectors would
            // otherwise stay hooked and every forwarded step would happen twice.
            foreach (Connector connector in endpointConnectors)
            {
                connector.Disconnect();
            }
            // Each Connector hooks its source while it is constructed, so forwarding starts as
            // this array is built. The next selection disconnects every one of them.
            endpointConnectors = new Connector[]
            {
                new Connector(endpointInfo._APOEndpoint, __APOEndpoint),
                new Connector(endpointInfo._IsPowerOn, __IsPowerOn),
                new Connector(__IsPowerOn, endpointInfo._IsPowerOn),
                new Connector(endpointInfo._EnableEQ, __EnableEQ),
                new Connector(__EnableEQ, endpointInfo._EnableEQ),
                new Connector(endpointInfo._UserProfile, __UserProfile),
                new Connector(__UserProfile, endpointInfo._UserProfile),
                new Connector(endpointInfo._ContentType, __ContentType),
                new Connector(__ContentType, endpointInfo._ContentType),
                new Connector(endpointInfo._DetectedContentType, __DetectedContentType),
                new Connector(endpointInfo._SystemHasEarCal, __HasEarCal),
                new Connector(endpointInfo._EndpointHasEarCal, __EndpointHasEarCal),
            };
            // The sliders re-read after the endpoint has taken a profile chosen here: the re-read
            // is added after the connectors, so it runs after the one that hands the profile over.
            __UserProfile.RemoveChanged(ViewModel_UserProfileChanged, ViewModel_UserProfileChangedToken, false);
            ViewModel_UserProfileChangedToken = __UserProfile.AddChanged(ViewModel_UserProfileChanged, false);
        }

        private void EndpointInfo_UserProfilesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The sender is the endpoint's own collection; its change is applied to this view
            // model's copy.
            Module1.SyncCollectionChanges(__UserProfiles, (ObservableCollection<string>)sender, e);
        }

        private void EndpointInfo_ContentTypesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Module1.SyncCollectionChanges(__ContentTypes, (ObservableCollection<string>)sender, e);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string PropertyName)
        {
            // Copies the delegate to a local, so a handler removed between the null check and the
            // call cannot lead to a call on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        /// <summary>Carries each step of a source property's change over to a target property.</summary>
        internal sealed class Connector
        {
            private readonly INotifyingProperty source;
            private readonly INotifyingProperty target;
            /// <summary>
            /// Tokens returned by the source's Add methods. Disconnect needs them to remove exactly
            /// these three handlers.
            /// </summary>
            private readonly long coercingToken;
            private readonly long changingToken;
            private readonly long changedToken;

            internal Connector(INotifyingProperty source, INotifyingProperty target)
            {
                this.source = source;
                this.target = target;
                coercingToken = source.AddCoercing(Coercing, false);
                changingToken = source.AddChanging(Changing, false);
                changedToken = source.AddChanged(Changed, false);
            }

            /// <summary>
            /// The three steps follow the source's own sequence. While the source coerces, the
            /// target takes its new value; before the source applies it, the target prepares; and
            /// once the source has applied it, the target applies too.
            /// </summary>
            private void Coercing(object Target, CallReason callReason)
            {
                target.SetNewValue(source.NewValue);
            }

            private void Changing(object Target, CallReason callReason)
            {
                target.BeforeApplyNewValue();
            }

            private void Changed(object Target, CallReason callReason)
            {
                target.ApplyNewValue();
            }

            /// <summary>
            /// Removes the same handlers with the same tokens it added, so only this connector's
            /// hooks go. The target keeps whatever value it last received.
            /// </summary>
            internal void Disconnect()
            {
                source.RemoveCoercing(Coercing, coercingToken, false);
                source.RemoveChanging(Changing, changingToken, false);
                source.RemoveChanged(Changed, changedToken, false);
            }
        }
    }
}
