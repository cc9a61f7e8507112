/*
 * Holds the state of one endpoint as notifying property objects, each changed in three steps:
 * stage the value, run the before-apply step, then apply it. APOAPI, IsDspOnly, IsAPIInitialized,
 * AutoUpdateControls and APOType also have connector methods that pass each of these stages to the
 * same-named property of the attached ViewModel, in either direction. UpdateConfig pulls the
 * configuration strings from APOEndpoint, and UpdateParams pulls the on/off user parameters; each
 * runs when its idle timer ticks. ValidateParams records which parameters the endpoint supports.
 * The Changed handlers write edits back with SetUserParameter unless the change came from the
 * constructor or from the parameter held in changingUserParamId. PropertyChanged subscriptions are
 * counted into ListenerCount and IsListenedTo.
 */
namespace TALLALIO
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.WindowsRuntime;
    
    public sealed partial class EndpointInfo : IWrappableViewModel
    {
        /// <summary>
        /// Backing property for ViewModel. Every connector method reads __ViewModel.Value, so a
        /// view model must be attached before any connector runs, or it throws
        /// NullReferenceException.
        /// </summary>
        internal ViewModelProperty2 __ViewModel;
        internal ApiObjectProperty __APOAPI;
        /// <summary>
        /// Each connected property has six tokens: coercing, changing and changed, once for
        /// ToTarget (view model into this object) and once for ToSource (this object into the view
        /// model). They pair one to one with the six connector methods of that property.
        /// </summary>
        private long bindable_property_connector_ToTarget_APOAPI_CoercingToken;
        private long bindable_property_connector_ToTarget_APOAPI_ChangingToken;
        private long bindable_property_connector_ToTarget_APOAPI_ChangedToken;
        private long bindable_property_connector_ToSource_APOAPI_CoercingToken;
        private long bindable_property_connector_ToSource_APOAPI_ChangingToken;
        private long bindable_property_connector_ToSource_APOAPI_ChangedToken;
        internal BooleanProperty __IsDspOnly;
        private long bindable_property_connector_ToTarget_IsDspOnly_CoercingToken;
        private long bindable_property_connector_ToTarget_IsDspOnly_ChangingToken;
        private long bindable_property_connector_ToTarget_IsDspOnly_ChangedToken;
        private long bindable_property_connector_ToSource_IsDspOnly_CoercingToken;
        private long bindable_property_connector_ToSource_IsDspOnly_ChangingToken;
        private long bindable_property_connector_ToSource_IsDspOnly_ChangedToken;
        internal BooleanProperty __IsAPIInitialized;
        private long bindable_property_connector_ToTarget_IsAPIInitialized_CoercingToken;
        private long bindable_property_connector_ToTarget_IsAPIInitialized_ChangingToken;
        private long bindable_property_connector_ToTarget_IsAPIInitialized_ChangedToken;
        private long bindable_property_connector_ToSource_IsAPIInitialized_CoercingToken;
        private long bindable_property_connector_ToSource_IsAPIInitialized_ChangingToken;
        private long bindable_property_connector_ToSource_IsAPIInitialized_ChangedToken;
        internal BooleanProperty __AutoUpdateControls;
        private long bindable_property_connector_ToTarget_AutoUpdateControls_CoercingToken;
        private long bindable_property_connector_ToTarget_AutoUpdateControls_ChangingToken;
        private long bindable_property_connector_ToTarget_AutoUpdateControls_ChangedToken;
        private long bindable_property_connector_ToSource_AutoUpdateControls_CoercingToken;
        private long bindable_property_connector_ToSource_AutoUpdateControls_ChangingToken;
        private long bindable_property_connector_ToSource_AutoUpdateControls_ChangedToken;
        /// <summary>
        /// The properties from here through __EndpointHasEarCal, and those after __APOType, have no
        /// connector tokens or methods. They change only through their own setters.
        /// </summary>
        internal IntegerProperty __EndpointIndex;
        internal StringProperty __FriendlyName;
        internal StringProperty __DeviceID;
        internal StringProperty __SSID;
        internal BooleanProperty __IsSupported;
        internal IntegerProperty __ListenerCount;
        internal BooleanProperty __IsListenedTo;
        /// <summary>
        /// The Update and Validate methods and UpdateParams test this for null before calling into
        /// it. The Changed handlers call SetUserParameter on it directly whenever their support
        /// flag is true, so it must be set by then.
        /// </summary>
        internal EndpointProperty __APOEndpoint;
        internal BooleanProperty __SystemHasAutoPreset;
        internal BooleanProperty __EndpointHasAutoPreset;
        internal BooleanProperty __SystemHasEarCal;
        internal BooleanProperty __EndpointHasEarCal;
        internal StringProperty __APOType;
        private long bindable_property_connector_ToTarget_APOType_CoercingToken;
        private long bindable_property_connector_ToTarget_APOType_ChangingToken;
        private long bindable_property_connector_ToTarget_APOType_ChangedToken;
        private long bindable_property_connector_ToSource_APOType_CoercingToken;
        private long bindable_property_connector_ToSource_APOType_ChangingToken;
        private long bindable_property_connector_ToSource_APOType_ChangedToken;
        internal StringProperty __EngineName;
        internal BooleanProperty __IsSEHDRAEngine;
        internal BooleanProperty __IsHPIMMAEngine;
        internal StringProperty __IOConfig;
        internal StringProperty __UserProfile;
        internal StringProperty __ContentType;
        internal StringProperty __DetectedContentType;
        internal BooleanProperty __HasPowerOn;
        internal BooleanProperty __IsPowerOn;
        internal BooleanProperty __EnableAutoPreset;
        internal IntegerProperty __AutoPresetFeatureMode;
        internal BooleanProperty __CanSwitchContentTypes;
        internal BooleanProperty __HasEQ;
        internal BooleanProperty __EnableEQ;
        internal BooleanProperty __CanReceiveConfig;
        internal BooleanProperty __CanReceiveSendParams;
        /// <summary>
        /// These lists are exposed only through getters. _UpdateUserProfiles edits UserProfiles in
        /// place by adding and removing items; it never assigns a new list.
        /// </summary>
        private ObservableCollection<string> __APOTypes;
        private ObservableCollection<string> __IOConfigs;
        private ObservableCollection<string> __ContentTypes;
        private ObservableCollection<string> __UserProfiles;
        /// <summary>
        /// Replaced as a whole on each profile refresh with a freshly built map of profile ID to
        /// alias.
        /// </summary>
        internal DictionaryProperty __UserProfileAliases;

        /// <summary>
        /// Tokens for this object's own handlers. IsPowerOn, SystemHasAutoPreset,
        /// EndpointHasAutoPreset, SystemHasEarCal, EndpointHasEarCal and EnableEQ have only a
        /// changed token, matching the Changed-only handlers further down. EnableAutoPreset has
        /// both because it also has a Changing handler.
        /// </summary>
        private long EndpointInfo_ViewModelChangingToken;
        private long EndpointInfo_ViewModelChangedToken;
        private long EndpointInfo_APOAPIChangingToken;
        private long EndpointInfo_APOAPIChangedToken;
        private long EndpointInfo_IsDspOnlyChangingToken;
        private long EndpointInfo_IsDspOnlyChangedToken;
        private long EndpointInfo_IsAPIInitializedChangingToken;
        private long EndpointInfo_IsAPIInitializedChangedToken;
        private long EndpointInfo_APOTypeChangingToken;
        private long EndpointInfo_APOTypeChangedToken;
        private long EndpointInfo_EngineNameChangingToken;
        private long EndpointInfo_EngineNameChangedToken;
        private long EndpointInfo_IOConfigChangingToken;
        private long EndpointInfo_IOConfigChangedToken;
        private long EndpointInfo_UserProfileChangingToken;
        private long EndpointInfo_UserProfileChangedToken;
        private long EndpointInfo_ContentTypeChangingToken;
        private long EndpointInfo_ContentTypeChangedToken;
        private long EndpointInfo_AutoUpdateControlsChangingToken;
        private long EndpointInfo_AutoUpdateControlsChangedToken;
        private long EndpointInfo_IsPowerOnChangedToken;
        private long EndpointInfo_EnableAutoPresetChangingToken;
        private long EndpointInfo_EnableAutoPresetChangedToken;
        private long EndpointInfo_AutoPresetFeatureModeChangingToken;
        private long EndpointInfo_AutoPresetFeatureModeChangedToken;
        private long EndpointInfo_SystemHasAutoPresetChangedToken;
        private long EndpointInfo_EndpointHasAutoPresetChangedToken;
        private long EndpointInfo_SystemHasEarCalChangedToken;
        private long EndpointInfo_EndpointHasEarCalChangedToken;
        private long EndpointInfo_EnableEQChangedToken;

        /// <summary>
        /// ID, ProfileNamesTag, IsUWPHosted, Provider and Wrapper are plain auto-properties that
        /// raise no notifications. Each *_DefaultValue getter returns a static field declared at
        /// the end of the class; all of those are null or false.
        /// </summary>
        public string ID {get; set;}
        
        public string ID_DefaultValue {get {return __ID_DefaultValue;}}
        
        /// <summary>
        /// Passed to GetUserProfiles whenever the profile list is read from the endpoint rather
        /// than parsed from a string.
        /// </summary>
        public ProfileNamesTag ProfileNamesTag {get; set;}
        
        public ProfileNamesTag ProfileNamesTag_DefaultValue {get {return __ProfileNamesTag_DefaultValue;}}
        
        public bool IsUWPHosted {get; set;}
        
        public bool IsUWPHosted_DefaultValue {get {return __IsUWPHosted_DefaultValue;}}
        
        public IViewModelWrapperProvider Provider {get; set;}
        
        public IViewModelWrapperProvider Provider_DefaultValue {get {return __Provider_DefaultValue;}}
        
        public IViewModelWrapper Wrapper {get; set;}
        
        public IViewModelWrapper Wrapper_DefaultValue {get {return __Wrapper_DefaultValue;}}
        
        public ViewModel ViewModel
        {
            // Every notifying setter in this class makes the same three calls in this order:
            // stage, before-apply, apply. The connector methods split the same sequence into one
            // call per stage, so the two sides stay in step.
            set
            {
                ViewModelProperty2 property = __ViewModel;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __ViewModel.Value;}
        }
        
        /// <summary>
        /// Each underscore-prefixed getter returns the property object itself as an
        /// INotifyingProperty, not its current value.
        /// </summary>
        public INotifyingProperty _ViewModel {get {return __ViewModel;}}

        public SEAPOCOMAPI APOAPI
        {
            set
            {
                ApiObjectProperty property = __APOAPI;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __APOAPI.Value;}
        }
        
        public INotifyingProperty _APOAPI {get {return __APOAPI;}}

        /// <summary>
        /// ToTarget coercing stage: stages on this object's APOAPI the value the view model's
        /// APOAPI currently has staged (its NewValue). Both sides then carry the same pending value
        /// before either runs its later stages.
        /// </summary>
        private void bindable_property_connector_ToTarget_APOAPI_Coercing(object Target, CallReason callReason)
        {
            __APOAPI._SetNewValue(__ViewModel.Value.__APOAPI.NewValue);
        }

        /// <summary>
        /// ToTarget changing stage. It runs after coercing, so the value it prepares to apply is
        /// the one copied from the view model.
        /// </summary>
        private void bindable_property_connector_ToTarget_APOAPI_Changing(object Target, CallReason callReason)
        {
            __APOAPI._BeforeApplyNewValue();
        }

        /// <summary>
        /// ToTarget changed stage: makes the staged APOAPI current on this object.
        /// </summary>
        private void bindable_property_connector_ToTarget_APOAPI_Changed(object Target, CallReason callReason)
        {
            __APOAPI._ApplyNewValue();
        }

        /// <summary>
        /// ToSource is the mirror of ToTarget: it copies this object's staged APOAPI into the view
        /// model's property. The next two methods then drive that property's before-apply and apply
        /// stages.
        /// </summary>
        private void bindable_property_connector_ToSource_APOAPI_Coercing(object Target, CallReason callReason)
        {
            __ViewModel.Value.__APOAPI._SetNewValue(__APOAPI.NewValue);
        }

        private void bindable_property_connector_ToSource_APOAPI_Changing(object Target, CallReason callReason)
        {
            __ViewModel.Value.__APOAPI._BeforeApplyNewValue();
        }

        private void bindable_property_connector_ToSource_APOAPI_Changed(object Target, CallReason callReason)
        {
            __ViewModel.Value.__APOAPI._ApplyNewValue();
        }

        public bool IsDspOnly
        {
            set
            {
                BooleanProperty property = __IsDspOnly;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __IsDspOnly.Value;}
        }
        
        public INotifyingProperty _IsDspOnly {get {return __IsDspOnly;}}

        /// <summary>
        /// Same six-stage connector pattern as APOAPI, applied to IsDspOnly.
        /// </summary>
        private void bindable_property_connector_ToTarget_IsDspOnly_Coercing(object Target, CallReason callReason)
        {
            __IsDspOnly._SetNewValue(__ViewModel.Value.__IsDspOnly.NewValue);
        }

        private void bindable_property_connector_ToTarget_IsDspOnly_Changing(object Target, CallReason callReason)
        {
            __IsDspOnly._BeforeApplyNewValue();
        }

        private void bindable_property_connector_ToTarget_IsDspOnly_Changed(object Target, CallReason callReason)
        {
            __IsDspOnly._ApplyNewValue();
        }

        /// <summary>
        /// ToSource side for IsDspOnly: stages this object's pending value on the view model's
        /// property. The two methods that follow finish that property's change there.
        /// </summary>
        private void bindable_property_connector_ToSource_IsDspOnly_Coercing(object Target, CallReason callReason)
        {
            __ViewModel.Value.__IsDspOnly._SetNewValue(__IsDspOnly.NewValue);
        }

        private void bindable_property_connector_ToSource_IsDspOnly_Changing(object Target, CallReason callReason)
        {
            __ViewModel.Value.__IsDspOnly._BeforeApplyNewValue();
        }

        private void bindable_property_connector_ToSource_IsDspOnly_Changed(object Target, CallReason callReason)
        {
            __ViewModel.Value.__IsDspOnly._ApplyNewValue();
        }

        public bool IsAPIInitialized
        {
            set
            {
                BooleanProperty property = __IsAPIInitialized;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __IsAPIInitialized.Value;}
        }
        
        public INotifyingProperty _IsAPIInitialized {get {return __IsAPIInitialized;}}

        /// <summary>
        /// Same connector pattern as APOAPI, applied to IsAPIInitialized.
        /// </summary>
        private void bindable_property_connector_ToTarget_IsAPIInitialized_Coercing(object Target, CallReason callReason)
        {
            __IsAPIInitialized._SetNewValue(__ViewModel.Value.__IsAPIInitialized.NewValue);
        }

        private void bindable_property_connector_ToTarget_IsAPIInitialized_Changing(object Target, CallReason callReason)
        {
            __IsAPIInitialized._BeforeApplyNewValue();
        }

        private void bindable_property_connector_ToTarget_IsAPIInitialized_Changed(object Target, CallReason callReason)
        {
            __IsAPIInitialized._ApplyNewValue();
        }

        /// <summary>
        /// ToSource side for IsAPIInitialized, pushing this object's staged value into the view
        /// model.
        /// </summary>
        private void bindable_property_connector_ToSource_IsAPIInitialized_Coercing(object Target, CallReason callReason)
        {
            __ViewModel.Value.__IsAPIInitialized._SetNewValue(__IsAPIInitialized.NewValue);
        }

        private void bindable_property_connector_ToSource_IsAPIInitialized_Changing(object Target, CallReason callReason)
        {
            __ViewModel.Value.__IsAPIInitialized._BeforeApplyNewValue();
        }

        private void bindable_property_connector_ToSource_IsAPIInitialized_Changed(object Target, CallReason callReason)
        {
            __ViewModel.Value.__IsAPIInitialized._ApplyNewValue();
        }

        public bool AutoUpdateControls
        {
            set
            {
                BooleanProperty property = __AutoUpdateControls;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __AutoUpdateControls.Value;}
        }
        
        public INotifyingProperty _AutoUpdateControls {get {return __AutoUpdateControls;}}

        /// <summary>
        /// Same connector pattern as APOAPI, applied to AutoUpdateControls.
        /// </summary>
        private void bindable_property_connector_ToTarget_AutoUpdateControls_Coercing(object Target, CallReason callReason)
        {
            __AutoUpdateControls._SetNewValue(__ViewModel.Value.__AutoUpdateControls.NewValue);
        }

        private void bindable_property_connector_ToTarget_AutoUpdateControls_Changing(object Target, CallReason callReason)
        {
            __AutoUpdateControls._BeforeApplyNewValue();
        }

        private void bindable_property_connector_ToTarget_AutoUpdateControls_Changed(object Target, CallReason callReason)
        {
            __AutoUpdateControls._ApplyNewValue();
        }

        /// <summary>
        /// ToSource side for AutoUpdateControls, pushing this object's staged value into the view
        /// model.
        /// </summary>
        private void bindable_property_connector_ToSource_AutoUpdateControls_Coercing(object Target, CallReason callReason)
        {
            __ViewModel.Value.__AutoUpdateControls._SetNewValue(__AutoUpdateControls.NewValue);
        }

        private void bindable_property_connector_ToSource_AutoUpdateControls_Changing(object Target, CallReason callReason)
        {
            __ViewModel.Value.__AutoUpdateControls._BeforeApplyNewValue();
        }

        private void bindable_property_connector_ToSource_AutoUpdateControls_Changed(object Target, CallReason callReason)
        {
            __ViewModel.Value.__AutoUpdateControls._ApplyNewValue();
        }

        public int EndpointIndex
        {
            set
            {
                IntegerProperty property = __EndpointIndex;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __EndpointIndex.Value;}
        }
        
        public INotifyingProperty _EndpointIndex {get {return __EndpointIndex;}}

        /// <summary>
        /// ToString returns this value, so it can be null.
        /// </summary>
        public string FriendlyName
        {
            set
            {
                StringProperty property = __FriendlyName;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __FriendlyName.Value;}
        }
        
        public INotifyingProperty _FriendlyName {get {return __FriendlyName;}}

        public string DeviceID
        {
            set
            {
                StringProperty property = __DeviceID;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __DeviceID.Value;}
        }
        
        public INotifyingProperty _DeviceID {get {return __DeviceID;}}

        public string SSID
        {
            set
            {
                StringProperty property = __SSID;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __SSID.Value;}
        }
        
        public INotifyingProperty _SSID {get {return __SSID;}}

        public bool IsSupported
        {
            set
            {
                BooleanProperty property = __IsSupported;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __IsSupported.Value;}
        }
        
        public INotifyingProperty _IsSupported {get {return __IsSupported;}}

        /// <summary>
        /// Maintained only by the PropertyChanged add and remove accessors. For example, two
        /// subscriptions followed by one removal leave it at 1.
        /// </summary>
        public int ListenerCount
        {
            set
            {
                IntegerProperty property = __ListenerCount;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __ListenerCount.Value;}
        }
        
        public INotifyingProperty _ListenerCount {get {return __ListenerCount;}}

        /// <summary>
        /// Set to true on the 0-to-1 subscriber step and to false when the count falls back to 0.
        /// </summary>
        public bool IsListenedTo
        {
            set
            {
                BooleanProperty property = __IsListenedTo;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __IsListenedTo.Value;}
        }
        
        public INotifyingProperty _IsListenedTo {get {return __IsListenedTo;}}

        public SEAPOENDPOINT APOEndpoint
        {
            set
            {
                EndpointProperty property = __APOEndpoint;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __APOEndpoint.Value;}
        }
        
        public INotifyingProperty _APOEndpoint {get {return __APOEndpoint;}}

        public bool SystemHasAutoPreset
        {
            set
            {
                BooleanProperty property = __SystemHasAutoPreset;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __SystemHasAutoPreset.Value;}
        }
        
        public INotifyingProperty _SystemHasAutoPreset {get {return __SystemHasAutoPreset;}}

        public bool EndpointHasAutoPreset
        {
            set
            {
                BooleanProperty property = __EndpointHasAutoPreset;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __EndpointHasAutoPreset.Value;}
        }
        
        public INotifyingProperty _EndpointHasAutoPreset {get {return __EndpointHasAutoPreset;}}

        public bool SystemHasEarCal
        {
            set
            {
                BooleanProperty property = __SystemHasEarCal;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __SystemHasEarCal.Value;}
        }
        
        public INotifyingProperty _SystemHasEarCal {get {return __SystemHasEarCal;}}

        public bool EndpointHasEarCal
        {
            set
            {
                BooleanProperty property = __EndpointHasEarCal;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __EndpointHasEarCal.Value;}
        }
        
        public INotifyingProperty _EndpointHasEarCal {get {return __EndpointHasEarCal;}}

        public string APOType
        {
            set
            {
                StringProperty property = __APOType;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __APOType.Value;}
        }
        
        public INotifyingProperty _APOType {get {return __APOType;}}

        /// <summary>
        /// Same connector pattern as APOAPI, applied to APOType.
        /// </summary>
        private void bindable_property_connector_ToTarget_APOType_Coercing(object Target, CallReason callReason)
        {
            __APOType._SetNewValue(__ViewModel.Value.__APOType.NewValue);
        }

        private void bindable_property_connector_ToTarget_APOType_Changing(object Target, CallReason callReason)
        {
            __APOType._BeforeApplyNewValue();
        }

        private void bindable_property_connector_ToTarget_APOType_Changed(object Target, CallReason callReason)
        {
            __APOType._ApplyNewValue();
        }

        /// <summary>
        /// ToSource side for APOType, pushing this object's staged string into the view model.
        /// </summary>
        private void bindable_property_connector_ToSource_APOType_Coercing(object Target, CallReason callReason)
        {
            __ViewModel.Value.__APOType._SetNewValue(__APOType.NewValue);
        }

        private void bindable_property_connector_ToSource_APOType_Changing(object Target, CallReason callReason)
        {
            __ViewModel.Value.__APOType._BeforeApplyNewValue();
        }

        private void bindable_property_connector_ToSource_APOType_Changed(object Target, CallReason callReason)
        {
            __ViewModel.Value.__APOType._ApplyNewValue();
        }

        public string EngineName
        {
            set
            {
                StringProperty property = __EngineName;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __EngineName.Value;}
        }
        
        public INotifyingProperty _EngineName {get {return __EngineName;}}

        public bool IsSEHDRAEngine
        {
            set
            {
                BooleanProperty property = __IsSEHDRAEngine;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __IsSEHDRAEngine.Value;}
        }
        
        public INotifyingProperty _IsSEHDRAEngine {get {return __IsSEHDRAEngine;}}

        public bool IsHPIMMAEngine
        {
            set
            {
                BooleanProperty property = __IsHPIMMAEngine;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __IsHPIMMAEngine.Value;}
        }
        
        public INotifyingProperty _IsHPIMMAEngine {get {return __IsHPIMMAEngine;}}

        public string IOConfig
        {
            set
            {
                StringProperty property = __IOConfig;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __IOConfig.Value;}
        }
        
        public INotifyingProperty _IOConfig {get {return __IOConfig;}}

        public string UserProfile
        {
            set
            {
                StringProperty property = __UserProfile;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __UserProfile.Value;}
        }
        
        public INotifyingProperty _UserProfile {get {return __UserProfile;}}

        public string ContentType
        {
            set
            {
                StringProperty property = __ContentType;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __ContentType.Value;}
        }
        
        public INotifyingProperty _ContentType {get {return __ContentType;}}

        public string DetectedContentType
        {
            set
            {
                StringProperty property = __DetectedContentType;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __DetectedContentType.Value;}
        }
        
        public INotifyingProperty _DetectedContentType {get {return __DetectedContentType;}}

        /// <summary>
        /// Set by ValidateParams. It gates both the read in UpdateParams and the write in
        /// EndpointInfo_IsPowerOnChanged.
        /// </summary>
        public bool HasPowerOn
        {
            set
            {
                BooleanProperty property = __HasPowerOn;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __HasPowerOn.Value;}
        }
        
        public INotifyingProperty _HasPowerOn {get {return __HasPowerOn;}}

        public bool IsPowerOn
        {
            set
            {
                BooleanProperty property = __IsPowerOn;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __IsPowerOn.Value;}
        }
        
        public INotifyingProperty _IsPowerOn {get {return __IsPowerOn;}}

        /// <summary>
        /// Besides its own handlers, this gates _UpdateDetectedContentType: while it is false,
        /// every refresh sets DetectedContentType to null.
        /// </summary>
        public bool EnableAutoPreset
        {
            set
            {
                BooleanProperty property = __EnableAutoPreset;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __EnableAutoPreset.Value;}
        }
        
        public INotifyingProperty _EnableAutoPreset {get {return __EnableAutoPreset;}}

        /// <summary>
        /// Read when EnableAutoPreset changes. A value of 1 keeps CanSwitchContentTypes true even
        /// while auto preset is on.
        /// </summary>
        public int AutoPresetFeatureMode
        {
            set
            {
                IntegerProperty property = __AutoPresetFeatureMode;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __AutoPresetFeatureMode.Value;}
        }
        
        public INotifyingProperty _AutoPresetFeatureMode {get {return __AutoPresetFeatureMode;}}

        public bool CanSwitchContentTypes
        {
            set
            {
                BooleanProperty property = __CanSwitchContentTypes;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __CanSwitchContentTypes.Value;}
        }
        
        public INotifyingProperty _CanSwitchContentTypes {get {return __CanSwitchContentTypes;}}

        /// <summary>
        /// Set by ValidateParams from support for ENABLE_EQ. It gates both the read and the write
        /// of EnableEQ.
        /// </summary>
        public bool HasEQ
        {
            set
            {
                BooleanProperty property = __HasEQ;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __HasEQ.Value;}
        }
        
        public INotifyingProperty _HasEQ {get {return __HasEQ;}}

        public bool EnableEQ
        {
            set
            {
                BooleanProperty property = __EnableEQ;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __EnableEQ.Value;}
        }
        
        public INotifyingProperty _EnableEQ {get {return __EnableEQ;}}

        public bool CanReceiveConfig
        {
            set
            {
                BooleanProperty property = __CanReceiveConfig;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __CanReceiveConfig.Value;}
        }
        
        public INotifyingProperty _CanReceiveConfig {get {return __CanReceiveConfig;}}

        public bool CanReceiveSendParams
        {
            set
            {
                BooleanProperty property = __CanReceiveSendParams;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __CanReceiveSendParams.Value;}
        }
        
        public INotifyingProperty _CanReceiveSendParams {get {return __CanReceiveSendParams;}}

        public ObservableCollection<string> APOTypes {get {return __APOTypes;}}
        
        public ObservableCollection<string> APOTypes_DefaultValue {get {return __APOTypes_DefaultValue;}}
        
        public ObservableCollection<string> IOConfigs {get {return __IOConfigs;}}
        
        public ObservableCollection<string> IOConfigs_DefaultValue {get {return __IOConfigs_DefaultValue;}}
        
        public ObservableCollection<string> ContentTypes {get {return __ContentTypes;}}
        
        public ObservableCollection<string> ContentTypes_DefaultValue {get {return __ContentTypes_DefaultValue;}}
        
        public ObservableCollection<string> UserProfiles {get {return __UserProfiles;}}
        
        public ObservableCollection<string> UserProfiles_DefaultValue {get {return __UserProfiles_DefaultValue;}}
        
        /// <summary>
        /// Assigning here replaces the whole dictionary. _UpdateUserProfiles assigns a new map on
        /// each refresh instead of editing the old one.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, string> UserProfileAliases
        {
            set
            {
                DictionaryProperty property = __UserProfileAliases;
                property._SetNewValue(value);
                property._BeforeApplyNewValue();
                property._ApplyNewValue();
            }
            get {return __UserProfileAliases.Value;}
        }
        
        public INotifyingProperty _UserProfileAliases {get {return __UserProfileAliases;}}

        /// <summary>
        /// Skips everything when changingUserParamId is POWER_ON or the call comes from the
        /// constructor. Otherwise it writes 1 or 0 to the endpoint, only if POWER_ON is supported,
        /// and then calls UpdateStatus either way. For example, IsPowerOn becoming true with
        /// HasPowerOn set sends SetUserParameter(POWER_ON, 1).
        /// </summary>
        private void EndpointInfo_IsPowerOnChanged(object Target, CallReason callReason)
        {
            if (this.changingUserParamId != USER_PARAM_ID.POWER_ON && callReason != CallReason.FromConstructor)
            {
                if (this.HasPowerOn)
                {
                    this.APOEndpoint.SetUserParameter(USER_PARAM_ID.POWER_ON, this.IsPowerOn ? 1 : 0);
                }

                this.ViewModel.UpdateStatus();
            }
        }

        /// <summary>
        /// Support flags filled by ValidateParams. Unlike HasPowerOn and HasEQ, these are plain
        /// fields and raise no notifications when set.
        /// </summary>
        private bool HasSystemHasAutoPreset;

        private bool HasEndpointHasAutoPreset;

        private bool HasSystemHasEarCal;

        private bool HasEndpointHasEarCal;

        private bool HasEnableAutoPreset;

        /// <summary>
        /// Runs at the changing stage. If auto preset is on when this runs, the detected content
        /// type is cleared.
        /// </summary>
        private void EndpointInfo_EnableAutoPresetChanging(object Target, CallReason callReason)
        {
            if (this.EnableAutoPreset)
            {
                this.DetectedContentType = null;
            }
        }

        /// <summary>
        /// The first line recomputes CanSwitchContentTypes on every change, including from the
        /// constructor, before the guard. For example, mode 0 with auto preset on gives false; mode
        /// 1, or auto preset off, gives true. The write-back then follows the same guard pattern as
        /// EndpointInfo_IsPowerOnChanged.
        /// </summary>
        private void EndpointInfo_EnableAutoPresetChanged(object Target, CallReason callReason)
        {
            this.CanSwitchContentTypes = ((this.AutoPresetFeatureMode == 1) || !this.EnableAutoPreset);
            if (this.changingUserParamId != USER_PARAM_ID.ENABLE_AUTO_PRESET && callReason != CallReason.FromConstructor)
            {
                if (this.HasEnableAutoPreset)
                {
                    this.APOEndpoint.SetUserParameter(USER_PARAM_ID.ENABLE_AUTO_PRESET, this.EnableAutoPreset ? 1 : 0);
                }

                this.ViewModel.UpdateStatus();
            }
        }

        /// <summary>
        /// Same guard-then-write pattern as EndpointInfo_IsPowerOnChanged, gated by
        /// HasSystemHasAutoPreset. It writes 1 when the flag is true and 0 otherwise.
        /// </summary>
        private void EndpointInfo_SystemHasAutoPresetChanged(object Target, CallReason callReason)
        {
            if (this.changingUserParamId != USER_PARAM_ID.HAS_AUTO_PRESET && callReason != CallReason.FromConstructor)
            {
                if (this.HasSystemHasAutoPreset)
                {
                    this.APOEndpoint.SetUserParameter((USER_PARAM_ID)32785, this.SystemHasAutoPreset ? 1 : 0);
                }

                this.ViewModel.UpdateStatus();
            }
        }

        /// <summary>
        /// Same guard-then-write pattern, gated by HasEndpointHasAutoPreset and skipped when
        /// changingUserParamId is ENDPOINT_HAS_AUTO_PRESET.
        /// </summary>
        private void EndpointInfo_EndpointHasAutoPresetChanged(object Target, CallReason callReason)
        {
            if (this.changingUserParamId != USER_PARAM_ID.ENDPOINT_HAS_AUTO_PRESET && callReason != CallReason.FromConstructor)
            {
                if (this.HasEndpointHasAutoPreset)
                {
                    this.APOEndpoint.SetUserParameter(USER_PARAM_ID.ENDPOINT_HAS_AUTO_PRESET, this.EndpointHasAutoPreset ? 1 : 0);
                }

                this.ViewModel.UpdateStatus();
            }
        }

        /// <summary>
        /// Same guard-then-write pattern, gated by HasSystemHasEarCal and skipped when
        /// changingUserParamId is HAS_EARCAL.
        /// </summary>
        private void EndpointInfo_SystemHasEarCalChanged(object Target, CallReason callReason)
        {
            if (this.changingUserParamId != USER_PARAM_ID.HAS_EARCAL && callReason != CallReason.FromConstructor)
            {
                if (this.HasSystemHasEarCal)
                {
                    this.APOEndpoint.SetUserParameter((USER_PARAM_ID)32788, this.SystemHasEarCal ? 1 : 0);
                }

                this.ViewModel.UpdateStatus();
            }
        }

        /// <summary>
        /// Same guard-then-write pattern, gated by HasEndpointHasEarCal.
        /// </summary>
        private void EndpointInfo_EndpointHasEarCalChanged(object Target, CallReason callReason)
        {
            if (this.changingUserParamId != USER_PARAM_ID.ENDPOINT_HAS_EARCAL && callReason != CallReason.FromConstructor)
            {
                if (this.HasEndpointHasEarCal)
                {
                    this.APOEndpoint.SetUserParameter(USER_PARAM_ID.ENDPOINT_HAS_EARCAL, this.EndpointHasEarCal ? 1 : 0);
                }

                this.ViewModel.UpdateStatus();
            }
        }

        /// <summary>
        /// Same guard-then-write pattern, gated by the public HasEQ flag. UpdateStatus still runs
        /// when EQ is unsupported.
        /// </summary>
        private void EndpointInfo_EnableEQChanged(object Target, CallReason callReason)
        {
            if (this.changingUserParamId != USER_PARAM_ID.ENABLE_EQ && callReason != CallReason.FromConstructor)
            {
                if (this.HasEQ)
                {
                    this.APOEndpoint.SetUserParameter(USER_PARAM_ID.ENABLE_EQ, this.EnableEQ ? 1 : 0);
                }

                this.ViewModel.UpdateStatus();
            }
        }

        private bool EndpointInfo_ContentTypeChanging_ReentryCheck;

        private bool EndpointInfo_ContentTypeChanged_ReentryCheck;

        /// <summary>
        /// Each Changed handler compares its own parameter ID against this. When they match, the
        /// handler skips both SetUserParameter and UpdateStatus, so that change is not written back
        /// to the endpoint.
        /// </summary>
        private USER_PARAM_ID changingUserParamId;

        /// <summary>
        /// Idle timer whose tick runs the full UpdateConfig refresh. ConfigChangedToken holds the
        /// event registration token kept alongside it.
        /// </summary>
        private IDispatcherTimerProxy ConfigUpdateIdleTimer;

        private EventRegistrationToken ConfigChangedToken;

        private void ConfigUpdateIdleTimer_Tick(object sender, object e)
        {
            this.UpdateConfig();
        }

        /// <summary>
        /// Refreshes in a fixed order. The profile list is rebuilt before the selected profile is
        /// read, so the selection is applied against the current list. The detected content type
        /// comes last, after ContentType.
        /// </summary>
        private void UpdateConfig()
        {
            this.UpdateEngineName();
            this.UpdateIOConfig();
            this.UpdateUserProfiles();
            this.UpdateUserProfile();
            this.UpdateContentType();
            this.UpdateDetectedContentType();
        }

        /// <summary>
        /// True only while _UpdateEngineName runs, including during the EngineName assignment it
        /// may make.
        /// </summary>
        private bool UpdatingEngineName;

        /// <summary>
        /// A null argument means fetch from the endpoint, which also calls UpdateStatus; a non-null
        /// argument is used as given. Does nothing at all, not even set the flag, when APOEndpoint
        /// is null.
        /// </summary>
        private void _UpdateEngineName(string EngineName)
        {
            if (this.APOEndpoint != null)
            {
                this.UpdatingEngineName = true;
                if (EngineName == null)
                {
                    EngineName = this.APOEndpoint.GetEngineName();
                    this.ViewModel.UpdateStatus();
                }

                // An empty string is stored as null, so empty and absent look the same to
                // bindings. For example, a fetched "" leaves EngineName null.
                if (string.IsNullOrEmpty(EngineName))
                {
                    EngineName = null;
                }

                // Assigns only on a real change, so refreshing with the same name raises no change
                // notification.
                if (this.EngineName != EngineName)
                {
                    this.EngineName = EngineName;
                }

                this.UpdatingEngineName = false;
            }
        }

        /// <summary>
        /// Passes null to force a fetch from the endpoint instead of using a supplied value.
        /// </summary>
        private void UpdateEngineName()
        {
            this._UpdateEngineName(null);
        }

        /// <summary>
        /// True only while _UpdateIOConfig runs, including during its IOConfig assignment.
        /// </summary>
        private bool UpdatingIOConfig;

        /// <summary>
        /// Same pattern as _UpdateEngineName: null means fetch and call UpdateStatus, empty becomes
        /// null, and the property is assigned only when it differs.
        /// </summary>
        private void _UpdateIOConfig(string IOConfig)
        {
            if (this.APOEndpoint != null)
            {
                this.UpdatingIOConfig = true;
                if (IOConfig == null)
                {
                    IOConfig = this.APOEndpoint.GetIOConfig();
                    this.ViewModel.UpdateStatus();
                }

                if (string.IsNullOrEmpty(IOConfig))
                {
                    IOConfig = null;
                }

                if (this.IOConfig != IOConfig)
                {
                    this.IOConfig = IOConfig;
                }

                this.UpdatingIOConfig = false;
            }
        }

        private void UpdateIOConfig()
        {
            this._UpdateIOConfig(null);
        }

        private bool UpdatingUserProfiles;

        /// <summary>
        /// Passes null so the list is read from the endpoint rather than parsed from a string.
        /// </summary>
        private void UpdateUserProfiles()
        {
            this._UpdateUserProfiles(null);
        }

        /// <summary>
        /// Builds a new profile list and alias map, either parsed from a string or read from the
        /// endpoint. It then brings UserProfiles into line with the new list by editing it in
        /// place.
        /// </summary>
        private void _UpdateUserProfiles(string UserProfiles)
        {
            if (this.APOEndpoint != null)
            {
                this.UpdatingUserProfiles = true;
                List<string> newProfilesList = new List<string>();
                Dictionary<string, string> newProfilesAliasMap = new Dictionary<string, string>();
                // The string holds newline-terminated pairs: an ID line followed by its alias
                // line. Tracing "A\nx\nB\ny\n" gives the list [A, B] and the map {A: x, B: y}. An
                // ID without a trailing alias line is listed but gets no map entry. A repeated ID
                // makes Dictionary.Add throw ArgumentException.
                if (UserProfiles != null)
                {
                    string ProfileId = "";
                    string ProfileAlias = "";
                    bool readingAliasThisTime = false;
                    int i;
                    for (i = 0; i < UserProfiles.Length; i++)
                    {
                        char c = UserProfiles[i];
                        // Characters other than newline go to whichever of ID or alias is being
                        // read at that point.
                        if (c != '\n')
                        {
                            if (!readingAliasThisTime)
                            {
                                ProfileId = ProfileId + c;
                            }
                            else
                            {
                                ProfileAlias = ProfileAlias + c;
                            }
                        }
                        else if (!readingAliasThisTime)
                        {
                            // A newline after an ID adds it to the list and switches to reading
                            // its alias.
                            newProfilesList.Add(ProfileId);
                            readingAliasThisTime = true;
                            ProfileAlias = "";
                        }
                        else
                        {
                            // A newline after an alias records the pair and starts a new ID.
                            newProfilesAliasMap.Add(ProfileId, ProfileAlias);
                            readingAliasThisTime = false;
                            ProfileId = "";
                        }
                    }
                }
                else
                {
                    // Endpoint path: each ID returned for the current ProfileNamesTag has its
                    // alias fetched separately.
                    string[] ProfileIDs = this.APOEndpoint.GetUserProfiles(this.ProfileNamesTag);
                    int profileCount = ProfileIDs.Length;
                    // An empty endpoint result returns early and leaves UserProfiles,
                    // UserProfileAliases and UserProfile untouched. An empty parsed string does
                    // not take this exit, so it goes on to clear the list.
                    if (profileCount != 0)
                    {
                        for (int i = 0; i < ProfileIDs.Length; i++)
                        {
                            string ProfileID = ProfileIDs[i];
                            string ProfileAlias = this.APOEndpoint.GetUserProfileAlias(ProfileID);
                            newProfilesList.Add(ProfileID);
                            newProfilesAliasMap.Add(ProfileID, ProfileAlias);
                        }
                    }
                    else
                    {
                        this.UpdatingUserProfiles = false;
                        return;
                    }
                }

                this.ViewModel.UpdateStatus();
                // Diff step. An existing entry that is still wanted is struck from
                // newProfilesList, so it is kept and not added twice. An entry that is no longer
                // wanted is queued for removal. Removals run in a separate loop because changing
                // the collection inside its own foreach would throw InvalidOperationException.
                List<string> profilesToRemove = new List<string>();
                {
                    foreach (string s in this.UserProfiles)
                    {
                        int x = newProfilesList.IndexOf(s);
                        if (x >= 0)
                        {
                            newProfilesList.RemoveAt(x);
                        }
                        else
                        {
                            profilesToRemove.Add(s);
                        }
                    }
                }
                {
                    // Removes the first matching entry for each queued name. For example, a
                    // current list of [A, B] with a new list of [B, C] removes A here; C is
                    // appended below, giving [B, C].
                    foreach (string s in profilesToRemove)
                    {
                        for (int i = 0; i < this.UserProfiles.Count; i++)
                        {
                            if (this.UserProfiles[i] == s)
                            {
                                this.UserProfiles.RemoveAt(i);
                                break;
                            }
                        }
                    }
                }

                // The alias map is swapped in before any new IDs are added, so added entries
                // already have aliases.
                this.UserProfileAliases = newProfilesAliasMap;
                // UserProfile is captured after the removals and written back after the additions.
                // The selection therefore ends at the value it held before the new items went in.
                String currentProfile = this.UserProfile;
                foreach (string s in newProfilesList)
                {
                    this.UserProfiles.Add(s);
                }

                this.UserProfile = currentProfile;
                this.UpdatingUserProfiles = false;
            }
        }

        private bool UpdatingUserProfile;

        /// <summary>
        /// Same fetch, normalise and compare pattern as _UpdateEngineName, applied to the selected
        /// user profile.
        /// </summary>
        private void _UpdateUserProfile(string UserProfile)
        {
            if (this.APOEndpoint != null)
            {
                this.UpdatingUserProfile = true;
                if (UserProfile == null)
                {
                    UserProfile = this.APOEndpoint.GetUserProfile();
                    this.ViewModel.UpdateStatus();
                }

                if (string.IsNullOrEmpty(UserProfile))
                {
                    UserProfile = null;
                }

                if (this.UserProfile != UserProfile)
                {
                    this.UserProfile = UserProfile;
                }

                this.UpdatingUserProfile = false;
            }
        }

        private void UpdateUserProfile()
        {
            this._UpdateUserProfile(null);
        }

        private bool UpdatingContentType;

        /// <summary>
        /// Same fetch, normalise and compare pattern, applied to the selected content type.
        /// </summary>
        private void _UpdateContentType(string ContentType)
        {
            if (this.APOEndpoint != null)
            {
                this.UpdatingContentType = true;
                if (ContentType == null)
                {
                    ContentType = this.APOEndpoint.GetContentType();
                    this.ViewModel.UpdateStatus();
                }

                if (string.IsNullOrEmpty(ContentType))
                {
                    ContentType = null;
                }

                if (this.ContentType != ContentType)
                {
                    this.ContentType = ContentType;
                }

                this.UpdatingContentType = false;
            }
        }

        private void UpdateContentType()
        {
            this._UpdateContentType(null);
        }

        /// <summary>
        /// True only while _UpdateDetectedContentType is on its refresh path. The clearing branch
        /// does not set it.
        /// </summary>
        private bool UpdatingDetectedContentType;

        /// <summary>
        /// Refreshes only when there is an endpoint and auto preset is enabled. Otherwise
        /// DetectedContentType is set to null, so it is only ever non-null while auto preset is on.
        /// </summary>
        private void _UpdateDetectedContentType(string DetectedContentType)
        {
            if (this.APOEndpoint != null && this.EnableAutoPreset)
            {
                this.UpdatingDetectedContentType = true;
                if (DetectedContentType == null)
                {
                    DetectedContentType = this.APOEndpoint.GetDetectedContentType();
                    this.ViewModel.UpdateStatus();
                }

                if (string.IsNullOrEmpty(DetectedContentType))
                {
                    DetectedContentType = null;
                }

                if (this.DetectedContentType != DetectedContentType)
                {
                    this.DetectedContentType = DetectedContentType;
                }

                this.UpdatingDetectedContentType = false;
            }
            else
            {
                this.DetectedContentType = null;
            }
        }

        private void UpdateDetectedContentType()
        {
            this._UpdateDetectedContentType(null);
        }

        /// <summary>
        /// Idle timer whose tick runs UpdateParams. ParamChangedToken holds the event registration
        /// token kept alongside it.
        /// </summary>
        private IDispatcherTimerProxy ParamUpdateIdleTimer;

        private EventRegistrationToken ParamChangedToken;

        private void ParamUpdateIdleTimer_Tick(object sender, object e)
        {
            this.UpdateParams();
        }

        /// <summary>
        /// The bool result is marshalled as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool ValidateUserParamID(USER_PARAM_ID UserParamID)
        {
            if (this.APOEndpoint == null)
            {
                return false;
            }

            // The value read is discarded; only the error state this call leaves behind matters.
            this.APOEndpoint.GetUserParameter(UserParamID);
            SEAPOCOMAPI_ERROR lastErr = this.APOAPI.GetLastError();
            if (lastErr == SEAPOCOMAPI_ERROR.INVALID_PARAMETER_ID || lastErr == (SEAPOCOMAPI_ERROR.PARAMETER_NOT_SUPPORTED))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Fills all seven support flags. HasPowerOn and HasEQ are notifying properties; the other
        /// five are private fields. Run it before UpdateParams, which reads nothing for a parameter
        /// whose flag is false.
        /// </summary>
        private void ValidateParams()
        {
            this.HasPowerOn = this.ValidateUserParamID(USER_PARAM_ID.POWER_ON);
            this.HasSystemHasAutoPreset = this.ValidateUserParamID(USER_PARAM_ID.HAS_AUTO_PRESET);
            this.HasEnableAutoPreset = this.ValidateUserParamID(USER_PARAM_ID.ENABLE_AUTO_PRESET);
            this.HasEndpointHasAutoPreset = this.ValidateUserParamID(USER_PARAM_ID.ENDPOINT_HAS_AUTO_PRESET);
            this.HasSystemHasEarCal = this.ValidateUserParamID(USER_PARAM_ID.HAS_EARCAL);
            this.HasEndpointHasEarCal = this.ValidateUserParamID(USER_PARAM_ID.ENDPOINT_HAS_EARCAL);
            this.HasEQ = this.ValidateUserParamID(USER_PARAM_ID.ENABLE_EQ);
        }

        /// <summary>
        /// With an endpoint, reads each supported parameter into its property and then calls
        /// UpdateStatus once. Without an endpoint, resets the listed supported flags to false and
        /// skips UpdateStatus.
        /// </summary>
        private void UpdateParams()
        {
            if (this.APOEndpoint != null)
            {
                if (this.HasPowerOn)
                {
                    // A parameter counts as on only when it reads exactly 1. For example, 0.5 or 2
                    // both give false.
                    this.IsPowerOn = this.APOEndpoint.GetUserParameter(USER_PARAM_ID.POWER_ON) == 1f;
                }

                if (this.HasSystemHasAutoPreset)
                {
                    this.SystemHasAutoPreset = this.APOEndpoint.GetUserParameter(USER_PARAM_ID.HAS_AUTO_PRESET) == 1f;
                }

                if (this.HasEndpointHasAutoPreset)
                {
                    this.EndpointHasAutoPreset = this.APOEndpoint.GetUserParameter(USER_PARAM_ID.ENDPOINT_HAS_AUTO_PRESET) == 1f;
                }

                if (this.HasEnableAutoPreset)
                {
                    this.EnableAutoPreset = this.APOEndpoint.GetUserParameter(USER_PARAM_ID.ENABLE_AUTO_PRESET) == 1f;
                }

                if (this.HasSystemHasEarCal)
                {
                    this.SystemHasEarCal = this.APOEndpoint.GetUserParameter(USER_PARAM_ID.HAS_EARCAL) == 1f;
                }

                if (this.HasEndpointHasEarCal)
                {
                    this.EndpointHasEarCal = this.APOEndpoint.GetUserParameter(USER_PARAM_ID.ENDPOINT_HAS_EARCAL) == 1f;
                }

                if (this.HasEQ)
                {
                    this.EnableEQ = this.APOEndpoint.GetUserParameter(USER_PARAM_ID.ENABLE_EQ) == 1f;
                }

                this.ViewModel.UpdateStatus();
            }
            else
            {
                // No endpoint: the listed properties fall back to false. The Has flags that gate
                // them keep whatever ValidateParams last set.
                if (this.HasPowerOn)
                {
                    this.IsPowerOn = false;
                }

                if (this.HasSystemHasAutoPreset)
                {
                    this.SystemHasAutoPreset = false;
                }

                if (this.HasEndpointHasAutoPreset)
                {
                    this.EndpointHasAutoPreset = false;
                }

                if (this.HasEnableAutoPreset)
                {
                    this.EnableAutoPreset = false;
                }

                if (this.HasEndpointHasEarCal)
                {
                    this.EndpointHasEarCal = false;
                }

                if (this.HasEQ)
                {
                    this.EnableEQ = false;
                }
            }
        }

        /// <summary>
        /// Returns FriendlyName, which may be null if no name has been set.
        /// </summary>
        public override string ToString()
        {
            return this.FriendlyName;
        }

        /// <summary>
        /// Wraps the private _PropertyChanged event so that every add and remove also updates
        /// ListenerCount and IsListenedTo.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this._PropertyChanged += value;
                // Reads the count before incrementing. For example, with 0 subscribers this sets
                // ListenerCount to 1 and IsListenedTo to true; with 1, it sets ListenerCount to 2
                // and leaves IsListenedTo alone.
                int listenerCount = this.ListenerCount;
                this.ListenerCount = listenerCount + 1;
                if (listenerCount == 0)
                {
                    this.IsListenedTo = true;
                }
            }
            remove
            {
                this._PropertyChanged -= value;
                // Decrements unconditionally. IsListenedTo drops to false exactly when the count
                // reaches 0.
                int listenerCount = this.ListenerCount - 1;
                this.ListenerCount = listenerCount;
                if (listenerCount == 0)
                {
                    this.IsListenedTo = false;
                }
            }
        }

        /// <summary>
        /// The real delegate list. Subscribers go through the public PropertyChanged accessors,
        /// which keep the count in step.
        /// </summary>
        private event PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Raises _PropertyChanged with the given name. With no subscribers, it builds the event
        /// args and does nothing else.
        /// </summary>
        public void OnPropertyChanged(string PropertyName)
        {
            PropertyChangedEventArgs args = new PropertyChangedEventArgs(PropertyName);
            // Reads the delegate once, so the null test and the call use the same value.
            PropertyChangedEventHandler handler = this._PropertyChanged;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Backing values for the *_DefaultValue getters; each is null or false.
        /// </summary>
        private static string __ID_DefaultValue = null;

        private static ProfileNamesTag __ProfileNamesTag_DefaultValue = null;

        private static bool __IsUWPHosted_DefaultValue = false;

        private static IViewModelWrapperProvider __Provider_DefaultValue = null;

        private static IViewModelWrapper __Wrapper_DefaultValue = null;

        private static ObservableCollection<string> __APOTypes_DefaultValue = null;

        private static ObservableCollection<string> __IOConfigs_DefaultValue = null;

        private static ObservableCollection<string> __ContentTypes_DefaultValue = null;

        private static ObservableCollection<string> __UserProfiles_DefaultValue = null;
    }
}
