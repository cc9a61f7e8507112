namespace NucSoftwareStudio.NorrevanService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NorrevanService.INorrevanService", CallbackContract=typeof(INorrevanServiceCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface INorrevanService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetSupportedFeatures", ReplyAction="http://tempuri.org/INorrevanService/GetSupportedFeaturesResponse")]
        VelnoNo.NorrevanService.Feature[] GetSupportedFeatures();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetSupportedFeatures", ReplyAction="http://tempuri.org/INorrevanService/GetSupportedFeaturesResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.Feature[]> GetSupportedFeaturesAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetIdleTimerValue")]
        void SetIdleTimerValue(int Seconds, bool Ac);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetIdleTimerValue")]
        System.Threading.Tasks.Task SetIdleTimerValueAsync(int Seconds, bool Ac);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetIdleTimerValue", ReplyAction="http://tempuri.org/INorrevanService/GetIdleTimerValueResponse")]
        System.Tuple<int, int> GetIdleTimerValue();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetIdleTimerValue", ReplyAction="http://tempuri.org/INorrevanService/GetIdleTimerValueResponse")]
        System.Threading.Tasks.Task<System.Tuple<int, int>> GetIdleTimerValueAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetLightBarIdleTimerValue")]
        void SetLightBarIdleTimerValue(int Seconds, bool Ac);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetLightBarIdleTimerValue")]
        System.Threading.Tasks.Task SetLightBarIdleTimerValueAsync(int Seconds, bool Ac);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetLightBarIdleTimerValue", ReplyAction="http://tempuri.org/INorrevanService/GetLightBarIdleTimerValueResponse")]
        System.Tuple<int, int> GetLightBarIdleTimerValue();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetLightBarIdleTimerValue", ReplyAction="http://tempuri.org/INorrevanService/GetLightBarIdleTimerValueResponse")]
        System.Threading.Tasks.Task<System.Tuple<int, int>> GetLightBarIdleTimerValueAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableKeyboardLeds")]
        void EnableKeyboardLeds(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableKeyboardLeds")]
        System.Threading.Tasks.Task EnableKeyboardLedsAsync(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetKeyboardLedsPower", ReplyAction="http://tempuri.org/INorrevanService/GetKeyboardLedsPowerResponse")]
        bool GetKeyboardLedsPower();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetKeyboardLedsPower", ReplyAction="http://tempuri.org/INorrevanService/GetKeyboardLedsPowerResponse")]
        System.Threading.Tasks.Task<bool> GetKeyboardLedsPowerAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableProjectAurora")]
        void EnableProjectAurora(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableProjectAurora")]
        System.Threading.Tasks.Task EnableProjectAuroraAsync(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetProjectAuroraState", ReplyAction="http://tempuri.org/INorrevanService/GetProjectAuroraStateResponse")]
        bool GetProjectAuroraState();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetProjectAuroraState", ReplyAction="http://tempuri.org/INorrevanService/GetProjectAuroraStateResponse")]
        System.Threading.Tasks.Task<bool> GetProjectAuroraStateAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetProjectAuroraInstalled", ReplyAction="http://tempuri.org/INorrevanService/GetProjectAuroraInstalledResponse")]
        bool GetProjectAuroraInstalled();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetProjectAuroraInstalled", ReplyAction="http://tempuri.org/INorrevanService/GetProjectAuroraInstalledResponse")]
        System.Threading.Tasks.Task<bool> GetProjectAuroraInstalledAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetKeyboardBrightness")]
        void SetKeyboardBrightness(int Brightness, bool Ac);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetKeyboardBrightness")]
        System.Threading.Tasks.Task SetKeyboardBrightnessAsync(int Brightness, bool Ac);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetKeyboardBrightness", ReplyAction="http://tempuri.org/INorrevanService/GetKeyboardBrightnessResponse")]
        System.Tuple<int, int> GetKeyboardBrightness();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetKeyboardBrightness", ReplyAction="http://tempuri.org/INorrevanService/GetKeyboardBrightnessResponse")]
        System.Threading.Tasks.Task<System.Tuple<int, int>> GetKeyboardBrightnessAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ApplyKeyboardLedProfile")]
        void ApplyKeyboardLedProfile(VelnoNo.NorrevanService.KeyboardLedProfile Profile);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ApplyKeyboardLedProfile")]
        System.Threading.Tasks.Task ApplyKeyboardLedProfileAsync(VelnoNo.NorrevanService.KeyboardLedProfile Profile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentKeyboardLedProfile", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentKeyboardLedProfileResponse")]
        VelnoNo.NorrevanService.KeyboardLedProfile GetCurrentKeyboardLedProfile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentKeyboardLedProfile", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentKeyboardLedProfileResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.KeyboardLedProfile> GetCurrentKeyboardLedProfileAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetSupportedCapabilities", ReplyAction="http://tempuri.org/INorrevanService/GetSupportedCapabilitiesResponse")]
        VelnoNo.NorrevanService.RGBKeyboardCapabilities GetSupportedCapabilities();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetSupportedCapabilities", ReplyAction="http://tempuri.org/INorrevanService/GetSupportedCapabilitiesResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.RGBKeyboardCapabilities> GetSupportedCapabilitiesAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetLightbarProfile")]
        void SetLightbarProfile(VelnoNo.NorrevanService.LightbarProfile Profile);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetLightbarProfile")]
        System.Threading.Tasks.Task SetLightbarProfileAsync(VelnoNo.NorrevanService.LightbarProfile Profile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentLightbarProfile", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentLightbarProfileResponse")]
        VelnoNo.NorrevanService.LightbarProfile GetCurrentLightbarProfile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentLightbarProfile", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentLightbarProfileResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.LightbarProfile> GetCurrentLightbarProfileAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetLightbarIndicatorsPower", ReplyAction="http://tempuri.org/INorrevanService/GetLightbarIndicatorsPowerResponse")]
        bool GetLightbarIndicatorsPower();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetLightbarIndicatorsPower", ReplyAction="http://tempuri.org/INorrevanService/GetLightbarIndicatorsPowerResponse")]
        System.Threading.Tasks.Task<bool> GetLightbarIndicatorsPowerAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableLightbarIndicators")]
        void EnableLightbarIndicators(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableLightbarIndicators")]
        System.Threading.Tasks.Task EnableLightbarIndicatorsAsync(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetLightbarBrightness")]
        void SetLightbarBrightness(int Brightness, bool Ac);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetLightbarBrightness")]
        System.Threading.Tasks.Task SetLightbarBrightnessAsync(int Brightness, bool Ac);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetLightbarSetting")]
        void SetLightbarSetting(VelnoNo.NorrevanService.LightbarIndicatorSetting Setting);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetLightbarSetting")]
        System.Threading.Tasks.Task SetLightbarSettingAsync(VelnoNo.NorrevanService.LightbarIndicatorSetting Setting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetSavedLightbarIndicatorSettings", ReplyAction="http://tempuri.org/INorrevanService/GetSavedLightbarIndicatorSettingsResponse")]
        VelnoNo.NorrevanService.LightbarIndicatorSetting[] GetSavedLightbarIndicatorSettings();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetSavedLightbarIndicatorSettings", ReplyAction="http://tempuri.org/INorrevanService/GetSavedLightbarIndicatorSettingsResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.LightbarIndicatorSetting[]> GetSavedLightbarIndicatorSettingsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentLightbarSetting", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentLightbarSettingResponse")]
        VelnoNo.NorrevanService.LightbarIndicatorSetting GetCurrentLightbarSetting();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentLightbarSetting", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentLightbarSettingResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.LightbarIndicatorSetting> GetCurrentLightbarSettingAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ApplyKeyboardLedProfileSingleColor")]
        void ApplyKeyboardLedProfileSingleColor(VelnoNo.NorrevanService.KeyboardLedProfileSingleColor Profile);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ApplyKeyboardLedProfileSingleColor")]
        System.Threading.Tasks.Task ApplyKeyboardLedProfileSingleColorAsync(VelnoNo.NorrevanService.KeyboardLedProfileSingleColor Profile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentKeyboardLedProfileSingleColor", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentKeyboardLedProfileSingleColorResponse")]
        VelnoNo.NorrevanService.KeyboardLedProfileSingleColor GetCurrentKeyboardLedProfileSingleColor();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentKeyboardLedProfileSingleColor", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentKeyboardLedProfileSingleColorResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.KeyboardLedProfileSingleColor> GetCurrentKeyboardLedProfileSingleColorAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableKey")]
        void EnableKey(VelnoNo.NorrevanService.KeyState State);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/EnableKey")]
        System.Threading.Tasks.Task EnableKeyAsync(VelnoNo.NorrevanService.KeyState State);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentKeyStates", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentKeyStatesResponse")]
        VelnoNo.NorrevanService.KeyState[] GetCurrentKeyStates();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentKeyStates", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentKeyStatesResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.KeyState[]> GetCurrentKeyStatesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetDefaultProfiles", ReplyAction="http://tempuri.org/INorrevanService/GetDefaultProfilesResponse")]
        VelnoNo.NorrevanService.PerformanceProfile[] GetDefaultProfiles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetDefaultProfiles", ReplyAction="http://tempuri.org/INorrevanService/GetDefaultProfilesResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.PerformanceProfile[]> GetDefaultProfilesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetDefaultProfile", ReplyAction="http://tempuri.org/INorrevanService/GetDefaultProfileResponse")]
        VelnoNo.NorrevanService.ProfileIndex GetDefaultProfile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetDefaultProfile", ReplyAction="http://tempuri.org/INorrevanService/GetDefaultProfileResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.ProfileIndex> GetDefaultProfileAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentProfiles", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentProfilesResponse")]
        VelnoNo.NorrevanService.PerformanceProfile[] GetCurrentProfiles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentProfiles", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentProfilesResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.PerformanceProfile[]> GetCurrentProfilesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentState", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentStateResponse")]
        VelnoNo.NorrevanService.PerformanceState GetCurrentState();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetCurrentState", ReplyAction="http://tempuri.org/INorrevanService/GetCurrentStateResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.PerformanceState> GetCurrentStateAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ApplyProfile")]
        void ApplyProfile(VelnoNo.NorrevanService.ProfileIndex Index);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ApplyProfile")]
        System.Threading.Tasks.Task ApplyProfileAsync(VelnoNo.NorrevanService.ProfileIndex Index);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/UpdateProfile")]
        void UpdateProfile(VelnoNo.NorrevanService.ProfileIndex Index, VelnoNo.NorrevanService.PerformanceMode Ac, VelnoNo.NorrevanService.PerformanceMode Dc);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/UpdateProfile")]
        System.Threading.Tasks.Task UpdateProfileAsync(VelnoNo.NorrevanService.ProfileIndex Index, VelnoNo.NorrevanService.PerformanceMode Ac, VelnoNo.NorrevanService.PerformanceMode Dc);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ApplyBenchmarkMode")]
        void ApplyBenchmarkMode(bool On);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/ApplyBenchmarkMode")]
        System.Threading.Tasks.Task ApplyBenchmarkModeAsync(bool On);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/DisablePassiveCoolingMode")]
        void DisablePassiveCoolingMode(bool Disable);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/DisablePassiveCoolingMode")]
        System.Threading.Tasks.Task DisablePassiveCoolingModeAsync(bool Disable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetFanCurve", ReplyAction="http://tempuri.org/INorrevanService/GetFanCurveResponse")]
        VelnoNo.NorrevanService.FanCurveSetting GetFanCurve(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetFanCurve", ReplyAction="http://tempuri.org/INorrevanService/GetFanCurveResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.FanCurveSetting> GetFanCurveAsync(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetFanTable")]
        void SetFanTable(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC, VelnoNo.NorrevanService.FanTable Table);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetFanTable")]
        System.Threading.Tasks.Task SetFanTableAsync(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC, VelnoNo.NorrevanService.FanTable Table);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/RestoreFanCurve", ReplyAction="http://tempuri.org/INorrevanService/RestoreFanCurveResponse")]
        VelnoNo.NorrevanService.FanCurveSetting RestoreFanCurve(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/RestoreFanCurve", ReplyAction="http://tempuri.org/INorrevanService/RestoreFanCurveResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.FanCurveSetting> RestoreFanCurveAsync(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetBatteryChargingLevel", ReplyAction="http://tempuri.org/INorrevanService/GetBatteryChargingLevelResponse")]
        int GetBatteryChargingLevel();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetBatteryChargingLevel", ReplyAction="http://tempuri.org/INorrevanService/GetBatteryChargingLevelResponse")]
        System.Threading.Tasks.Task<int> GetBatteryChargingLevelAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetBatteryChargingLevel")]
        void SetBatteryChargingLevel(int Level);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetBatteryChargingLevel")]
        System.Threading.Tasks.Task SetBatteryChargingLevelAsync(int Level);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetDefaultChargeRate", ReplyAction="http://tempuri.org/INorrevanService/GetDefaultChargeRateResponse")]
        int GetDefaultChargeRate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetDefaultChargeRate", ReplyAction="http://tempuri.org/INorrevanService/GetDefaultChargeRateResponse")]
        System.Threading.Tasks.Task<int> GetDefaultChargeRateAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetDefaultChargeRate")]
        void SetDefaultChargeRate(int Rate);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetDefaultChargeRate")]
        System.Threading.Tasks.Task SetDefaultChargeRateAsync(int Rate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetSecondaryChargeRate", ReplyAction="http://tempuri.org/INorrevanService/GetSecondaryChargeRateResponse")]
        VelnoNo.NorrevanService.ChargeSetting GetSecondaryChargeRate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetSecondaryChargeRate", ReplyAction="http://tempuri.org/INorrevanService/GetSecondaryChargeRateResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.ChargeSetting> GetSecondaryChargeRateAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetSecondaryChargeRate")]
        void SetSecondaryChargeRate(VelnoNo.NorrevanService.ChargeSetting Setting);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetSecondaryChargeRate")]
        System.Threading.Tasks.Task SetSecondaryChargeRateAsync(VelnoNo.NorrevanService.ChargeSetting Setting);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetBatteryMode")]
        void SetBatteryMode(VelnoNo.NorrevanService.BatteryMode NewMode);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetBatteryMode")]
        System.Threading.Tasks.Task SetBatteryModeAsync(VelnoNo.NorrevanService.BatteryMode NewMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetBatteryMode", ReplyAction="http://tempuri.org/INorrevanService/GetBatteryModeResponse")]
        VelnoNo.NorrevanService.BatteryMode GetBatteryMode();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetBatteryMode", ReplyAction="http://tempuri.org/INorrevanService/GetBatteryModeResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.BatteryMode> GetBatteryModeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetBatteryState", ReplyAction="http://tempuri.org/INorrevanService/GetBatteryStateResponse")]
        System.Tuple<bool, bool> GetBatteryState();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetBatteryState", ReplyAction="http://tempuri.org/INorrevanService/GetBatteryStateResponse")]
        System.Threading.Tasks.Task<System.Tuple<bool, bool>> GetBatteryStateAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/SetDGpuTargetTemperature", ReplyAction="http://tempuri.org/INorrevanService/SetDGpuTargetTemperatureResponse")]
        int SetDGpuTargetTemperature(int Temperature);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/SetDGpuTargetTemperature", ReplyAction="http://tempuri.org/INorrevanService/SetDGpuTargetTemperatureResponse")]
        System.Threading.Tasks.Task<int> SetDGpuTargetTemperatureAsync(int Temperature);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/EnableOnScreenDisplay", ReplyAction="http://tempuri.org/INorrevanService/EnableOnScreenDisplayResponse")]
        bool EnableOnScreenDisplay(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/EnableOnScreenDisplay", ReplyAction="http://tempuri.org/INorrevanService/EnableOnScreenDisplayResponse")]
        System.Threading.Tasks.Task<bool> EnableOnScreenDisplayAsync(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/EnableDisplay", ReplyAction="http://tempuri.org/INorrevanService/EnableDisplayResponse")]
        bool EnableDisplay(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/EnableDisplay", ReplyAction="http://tempuri.org/INorrevanService/EnableDisplayResponse")]
        System.Threading.Tasks.Task<bool> EnableDisplayAsync(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/EnableDisplayModeManagement", ReplyAction="http://tempuri.org/INorrevanService/EnableDisplayModeManagementResponse")]
        bool EnableDisplayModeManagement(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/EnableDisplayModeManagement", ReplyAction="http://tempuri.org/INorrevanService/EnableDisplayModeManagementResponse")]
        System.Threading.Tasks.Task<bool> EnableDisplayModeManagementAsync(bool Enable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetSavedDisplayModes", ReplyAction="http://tempuri.org/INorrevanService/GetSavedDisplayModesResponse")]
        VelnoNo.NorrevanService.DisplayMode[] GetSavedDisplayModes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/GetSavedDisplayModes", ReplyAction="http://tempuri.org/INorrevanService/GetSavedDisplayModesResponse")]
        System.Threading.Tasks.Task<VelnoNo.NorrevanService.DisplayMode[]> GetSavedDisplayModesAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/GetCurrentDisplayMode")]
        void GetCurrentDisplayMode();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/GetCurrentDisplayMode")]
        System.Threading.Tasks.Task GetCurrentDisplayModeAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetDisplayMode")]
        void SetDisplayMode(int Index);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/SetDisplayMode")]
        System.Threading.Tasks.Task SetDisplayModeAsync(int Index);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/UpdateDisplayMode")]
        void UpdateDisplayMode(VelnoNo.NorrevanService.DisplayMode Mode);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/UpdateDisplayMode")]
        System.Threading.Tasks.Task UpdateDisplayModeAsync(VelnoNo.NorrevanService.DisplayMode Mode);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/RecoverDisplayMode")]
        void RecoverDisplayMode(int Index);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INorrevanService/RecoverDisplayMode")]
        System.Threading.Tasks.Task RecoverDisplayModeAsync(int Index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/SysMonitorSubscribe", ReplyAction="http://tempuri.org/INorrevanService/SysMonitorSubscribeResponse")]
        bool SysMonitorSubscribe(VelnoNo.NorrevanService.SysMonType[] Types);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/SysMonitorSubscribe", ReplyAction="http://tempuri.org/INorrevanService/SysMonitorSubscribeResponse")]
        System.Threading.Tasks.Task<bool> SysMonitorSubscribeAsync(VelnoNo.NorrevanService.SysMonType[] Types);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/StopMonitoring", ReplyAction="http://tempuri.org/INorrevanService/StopMonitoringResponse")]
        bool StopMonitoring();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INorrevanService/StopMonitoring", ReplyAction="http://tempuri.org/INorrevanService/StopMonitoringResponse")]
        System.Threading.Tasks.Task<bool> StopMonitoringAsync();
    }
}
