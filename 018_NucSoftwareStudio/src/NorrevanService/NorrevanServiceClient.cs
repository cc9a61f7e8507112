namespace NucSoftwareStudio.NorrevanService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NorrevanServiceClient : System.ServiceModel.DuplexClientBase<INorrevanService>, INorrevanService {
        
        public NorrevanServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public NorrevanServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public NorrevanServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public NorrevanServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public NorrevanServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public VelnoNo.NorrevanService.Feature[] GetSupportedFeatures() {
            return base.Channel.GetSupportedFeatures();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.Feature[]> GetSupportedFeaturesAsync() {
            return base.Channel.GetSupportedFeaturesAsync();
        }
        
        public void SetIdleTimerValue(int Seconds, bool Ac) {
            base.Channel.SetIdleTimerValue(Seconds, Ac);
        }
        
        public System.Threading.Tasks.Task SetIdleTimerValueAsync(int Seconds, bool Ac) {
            return base.Channel.SetIdleTimerValueAsync(Seconds, Ac);
        }
        
        public System.Tuple<int, int> GetIdleTimerValue() {
            return base.Channel.GetIdleTimerValue();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<int, int>> GetIdleTimerValueAsync() {
            return base.Channel.GetIdleTimerValueAsync();
        }
        
        public void SetLightBarIdleTimerValue(int Seconds, bool Ac) {
            base.Channel.SetLightBarIdleTimerValue(Seconds, Ac);
        }
        
        public System.Threading.Tasks.Task SetLightBarIdleTimerValueAsync(int Seconds, bool Ac) {
            return base.Channel.SetLightBarIdleTimerValueAsync(Seconds, Ac);
        }
        
        public System.Tuple<int, int> GetLightBarIdleTimerValue() {
            return base.Channel.GetLightBarIdleTimerValue();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<int, int>> GetLightBarIdleTimerValueAsync() {
            return base.Channel.GetLightBarIdleTimerValueAsync();
        }
        
        public void EnableKeyboardLeds(bool Enable) {
            base.Channel.EnableKeyboardLeds(Enable);
        }
        
        public System.Threading.Tasks.Task EnableKeyboardLedsAsync(bool Enable) {
            return base.Channel.EnableKeyboardLedsAsync(Enable);
        }
        
        public bool GetKeyboardLedsPower() {
            return base.Channel.GetKeyboardLedsPower();
        }
        
        public System.Threading.Tasks.Task<bool> GetKeyboardLedsPowerAsync() {
            return base.Channel.GetKeyboardLedsPowerAsync();
        }
        
        public void EnableProjectAurora(bool Enable) {
            base.Channel.EnableProjectAurora(Enable);
        }
        
        public System.Threading.Tasks.Task EnableProjectAuroraAsync(bool Enable) {
            return base.Channel.EnableProjectAuroraAsync(Enable);
        }
        
        public bool GetProjectAuroraState() {
            return base.Channel.GetProjectAuroraState();
        }
        
        public System.Threading.Tasks.Task<bool> GetProjectAuroraStateAsync() {
            return base.Channel.GetProjectAuroraStateAsync();
        }
        
        public bool GetProjectAuroraInstalled() {
            return base.Channel.GetProjectAuroraInstalled();
        }
        
        public System.Threading.Tasks.Task<bool> GetProjectAuroraInstalledAsync() {
            return base.Channel.GetProjectAuroraInstalledAsync();
        }
        
        public void SetKeyboardBrightness(int Brightness, bool Ac) {
            base.Channel.SetKeyboardBrightness(Brightness, Ac);
        }
        
        public System.Threading.Tasks.Task SetKeyboardBrightnessAsync(int Brightness, bool Ac) {
            return base.Channel.SetKeyboardBrightnessAsync(Brightness, Ac);
        }
        
        public System.Tuple<int, int> GetKeyboardBrightness() {
            return base.Channel.GetKeyboardBrightness();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<int, int>> GetKeyboardBrightnessAsync() {
            return base.Channel.GetKeyboardBrightnessAsync();
        }
        
        public void ApplyKeyboardLedProfile(VelnoNo.NorrevanService.KeyboardLedProfile Profile) {
            base.Channel.ApplyKeyboardLedProfile(Profile);
        }
        
        public System.Threading.Tasks.Task ApplyKeyboardLedProfileAsync(VelnoNo.NorrevanService.KeyboardLedProfile Profile) {
            return base.Channel.ApplyKeyboardLedProfileAsync(Profile);
        }
        
        public VelnoNo.NorrevanService.KeyboardLedProfile GetCurrentKeyboardLedProfile() {
            return base.Channel.GetCurrentKeyboardLedProfile();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.KeyboardLedProfile> GetCurrentKeyboardLedProfileAsync() {
            return base.Channel.GetCurrentKeyboardLedProfileAsync();
        }
        
        public VelnoNo.NorrevanService.RGBKeyboardCapabilities GetSupportedCapabilities() {
            return base.Channel.GetSupportedCapabilities();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.RGBKeyboardCapabilities> GetSupportedCapabilitiesAsync() {
            return base.Channel.GetSupportedCapabilitiesAsync();
        }
        
        public void SetLightbarProfile(VelnoNo.NorrevanService.LightbarProfile Profile) {
            base.Channel.SetLightbarProfile(Profile);
        }
        
        public System.Threading.Tasks.Task SetLightbarProfileAsync(VelnoNo.NorrevanService.LightbarProfile Profile) {
            return base.Channel.SetLightbarProfileAsync(Profile);
        }
        
        public VelnoNo.NorrevanService.LightbarProfile GetCurrentLightbarProfile() {
            return base.Channel.GetCurrentLightbarProfile();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.LightbarProfile> GetCurrentLightbarProfileAsync() {
            return base.Channel.GetCurrentLightbarProfileAsync();
        }
        
        public bool GetLightbarIndicatorsPower() {
            return base.Channel.GetLightbarIndicatorsPower();
        }
        
        public System.Threading.Tasks.Task<bool> GetLightbarIndicatorsPowerAsync() {
            return base.Channel.GetLightbarIndicatorsPowerAsync();
        }
        
        public void EnableLightbarIndicators(bool Enable) {
            base.Channel.EnableLightbarIndicators(Enable);
        }
        
        public System.Threading.Tasks.Task EnableLightbarIndicatorsAsync(bool Enable) {
            return base.Channel.EnableLightbarIndicatorsAsync(Enable);
        }
        
        public void SetLightbarBrightness(int Brightness, bool Ac) {
            base.Channel.SetLightbarBrightness(Brightness, Ac);
        }
        
        public System.Threading.Tasks.Task SetLightbarBrightnessAsync(int Brightness, bool Ac) {
            return base.Channel.SetLightbarBrightnessAsync(Brightness, Ac);
        }
        
        public void SetLightbarSetting(VelnoNo.NorrevanService.LightbarIndicatorSetting Setting) {
            base.Channel.SetLightbarSetting(Setting);
        }
        
        public System.Threading.Tasks.Task SetLightbarSettingAsync(VelnoNo.NorrevanService.LightbarIndicatorSetting Setting) {
            return base.Channel.SetLightbarSettingAsync(Setting);
        }
        
        public VelnoNo.NorrevanService.LightbarIndicatorSetting[] GetSavedLightbarIndicatorSettings() {
            return base.Channel.GetSavedLightbarIndicatorSettings();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.LightbarIndicatorSetting[]> GetSavedLightbarIndicatorSettingsAsync() {
            return base.Channel.GetSavedLightbarIndicatorSettingsAsync();
        }
        
        public VelnoNo.NorrevanService.LightbarIndicatorSetting GetCurrentLightbarSetting() {
            return base.Channel.GetCurrentLightbarSetting();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.LightbarIndicatorSetting> GetCurrentLightbarSettingAsync() {
            return base.Channel.GetCurrentLightbarSettingAsync();
        }
        
        public void ApplyKeyboardLedProfileSingleColor(VelnoNo.NorrevanService.KeyboardLedProfileSingleColor Profile) {
            base.Channel.ApplyKeyboardLedProfileSingleColor(Profile);
        }
        
        public System.Threading.Tasks.Task ApplyKeyboardLedProfileSingleColorAsync(VelnoNo.NorrevanService.KeyboardLedProfileSingleColor Profile) {
            return base.Channel.ApplyKeyboardLedProfileSingleColorAsync(Profile);
        }
        
        public VelnoNo.NorrevanService.KeyboardLedProfileSingleColor GetCurrentKeyboardLedProfileSingleColor() {
            return base.Channel.GetCurrentKeyboardLedProfileSingleColor();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.KeyboardLedProfileSingleColor> GetCurrentKeyboardLedProfileSingleColorAsync() {
            return base.Channel.GetCurrentKeyboardLedProfileSingleColorAsync();
        }
        
        public void EnableKey(VelnoNo.NorrevanService.KeyState State) {
            base.Channel.EnableKey(State);
        }
        
        public System.Threading.Tasks.Task EnableKeyAsync(VelnoNo.NorrevanService.KeyState State) {
            return base.Channel.EnableKeyAsync(State);
        }
        
        public VelnoNo.NorrevanService.KeyState[] GetCurrentKeyStates() {
            return base.Channel.GetCurrentKeyStates();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.KeyState[]> GetCurrentKeyStatesAsync() {
            return base.Channel.GetCurrentKeyStatesAsync();
        }
        
        public VelnoNo.NorrevanService.PerformanceProfile[] GetDefaultProfiles() {
            return base.Channel.GetDefaultProfiles();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.PerformanceProfile[]> GetDefaultProfilesAsync() {
            return base.Channel.GetDefaultProfilesAsync();
        }
        
        public VelnoNo.NorrevanService.ProfileIndex GetDefaultProfile() {
            return base.Channel.GetDefaultProfile();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.ProfileIndex> GetDefaultProfileAsync() {
            return base.Channel.GetDefaultProfileAsync();
        }
        
        public VelnoNo.NorrevanService.PerformanceProfile[] GetCurrentProfiles() {
            return base.Channel.GetCurrentProfiles();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.PerformanceProfile[]> GetCurrentProfilesAsync() {
            return base.Channel.GetCurrentProfilesAsync();
        }
        
        public VelnoNo.NorrevanService.PerformanceState GetCurrentState() {
            return base.Channel.GetCurrentState();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.PerformanceState> GetCurrentStateAsync() {
            return base.Channel.GetCurrentStateAsync();
        }
        
        public void ApplyProfile(VelnoNo.NorrevanService.ProfileIndex Index) {
            base.Channel.ApplyProfile(Index);
        }
        
        public System.Threading.Tasks.Task ApplyProfileAsync(VelnoNo.NorrevanService.ProfileIndex Index) {
            return base.Channel.ApplyProfileAsync(Index);
        }
        
        public void UpdateProfile(VelnoNo.NorrevanService.ProfileIndex Index, VelnoNo.NorrevanService.PerformanceMode Ac, VelnoNo.NorrevanService.PerformanceMode Dc) {
            base.Channel.UpdateProfile(Index, Ac, Dc);
        }
        
        public System.Threading.Tasks.Task UpdateProfileAsync(VelnoNo.NorrevanService.ProfileIndex Index, VelnoNo.NorrevanService.PerformanceMode Ac, VelnoNo.NorrevanService.PerformanceMode Dc) {
            return base.Channel.UpdateProfileAsync(Index, Ac, Dc);
        }
        
        public void ApplyBenchmarkMode(bool On) {
            base.Channel.ApplyBenchmarkMode(On);
        }
        
        public System.Threading.Tasks.Task ApplyBenchmarkModeAsync(bool On) {
            return base.Channel.ApplyBenchmarkModeAsync(On);
        }
        
        public void DisablePassiveCoolingMode(bool Disable) {
            base.Channel.DisablePassiveCoolingMode(Disable);
        }
        
        public System.Threading.Tasks.Task DisablePassiveCoolingModeAsync(bool Disable) {
            return base.Channel.DisablePassiveCoolingModeAsync(Disable);
        }
        
        public VelnoNo.NorrevanService.FanCurveSetting GetFanCurve(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC) {
            return base.Channel.GetFanCurve(FanMode, TableType, AC);
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.FanCurveSetting> GetFanCurveAsync(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC) {
            return base.Channel.GetFanCurveAsync(FanMode, TableType, AC);
        }
        
        public void SetFanTable(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC, VelnoNo.NorrevanService.FanTable Table) {
            base.Channel.SetFanTable(FanMode, TableType, AC, Table);
        }
        
        public System.Threading.Tasks.Task SetFanTableAsync(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC, VelnoNo.NorrevanService.FanTable Table) {
            return base.Channel.SetFanTableAsync(FanMode, TableType, AC, Table);
        }
        
        public VelnoNo.NorrevanService.FanCurveSetting RestoreFanCurve(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC) {
            return base.Channel.RestoreFanCurve(FanMode, TableType, AC);
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.FanCurveSetting> RestoreFanCurveAsync(int FanMode, VelnoNo.NorrevanService.FanType TableType, bool AC) {
            return base.Channel.RestoreFanCurveAsync(FanMode, TableType, AC);
        }
        
        public int GetBatteryChargingLevel() {
            return base.Channel.GetBatteryChargingLevel();
        }
        
        public System.Threading.Tasks.Task<int> GetBatteryChargingLevelAsync() {
            return base.Channel.GetBatteryChargingLevelAsync();
        }
        
        public void SetBatteryChargingLevel(int Level) {
            base.Channel.SetBatteryChargingLevel(Level);
        }
        
        public System.Threading.Tasks.Task SetBatteryChargingLevelAsync(int Level) {
            return base.Channel.SetBatteryChargingLevelAsync(Level);
        }
        
        public int GetDefaultChargeRate() {
            return base.Channel.GetDefaultChargeRate();
        }
        
        public System.Threading.Tasks.Task<int> GetDefaultChargeRateAsync() {
            return base.Channel.GetDefaultChargeRateAsync();
        }
        
        public void SetDefaultChargeRate(int Rate) {
            base.Channel.SetDefaultChargeRate(Rate);
        }
        
        public System.Threading.Tasks.Task SetDefaultChargeRateAsync(int Rate) {
            return base.Channel.SetDefaultChargeRateAsync(Rate);
        }
        
        public VelnoNo.NorrevanService.ChargeSetting GetSecondaryChargeRate() {
            return base.Channel.GetSecondaryChargeRate();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.ChargeSetting> GetSecondaryChargeRateAsync() {
            return base.Channel.GetSecondaryChargeRateAsync();
        }
        
        public void SetSecondaryChargeRate(VelnoNo.NorrevanService.ChargeSetting Setting) {
            base.Channel.SetSecondaryChargeRate(Setting);
        }
        
        public System.Threading.Tasks.Task SetSecondaryChargeRateAsync(VelnoNo.NorrevanService.ChargeSetting Setting) {
            return base.Channel.SetSecondaryChargeRateAsync(Setting);
        }
        
        public void SetBatteryMode(VelnoNo.NorrevanService.BatteryMode NewMode) {
            base.Channel.SetBatteryMode(NewMode);
        }
        
        public System.Threading.Tasks.Task SetBatteryModeAsync(VelnoNo.NorrevanService.BatteryMode NewMode) {
            return base.Channel.SetBatteryModeAsync(NewMode);
        }
        
        public VelnoNo.NorrevanService.BatteryMode GetBatteryMode() {
            return base.Channel.GetBatteryMode();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.BatteryMode> GetBatteryModeAsync() {
            return base.Channel.GetBatteryModeAsync();
        }
        
        public System.Tuple<bool, bool> GetBatteryState() {
            return base.Channel.GetBatteryState();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<bool, bool>> GetBatteryStateAsync() {
            return base.Channel.GetBatteryStateAsync();
        }
        
        public int SetDGpuTargetTemperature(int Temperature) {
            return base.Channel.SetDGpuTargetTemperature(Temperature);
        }
        
        public System.Threading.Tasks.Task<int> SetDGpuTargetTemperatureAsync(int Temperature) {
            return base.Channel.SetDGpuTargetTemperatureAsync(Temperature);
        }
        
        public bool EnableOnScreenDisplay(bool Enable) {
            return base.Channel.EnableOnScreenDisplay(Enable);
        }
        
        public System.Threading.Tasks.Task<bool> EnableOnScreenDisplayAsync(bool Enable) {
            return base.Channel.EnableOnScreenDisplayAsync(Enable);
        }
        
        public bool EnableDisplay(bool Enable) {
            return base.Channel.EnableDisplay(Enable);
        }
        
        public System.Threading.Tasks.Task<bool> EnableDisplayAsync(bool Enable) {
            return base.Channel.EnableDisplayAsync(Enable);
        }
        
        public bool EnableDisplayModeManagement(bool Enable) {
            return base.Channel.EnableDisplayModeManagement(Enable);
        }
        
        public System.Threading.Tasks.Task<bool> EnableDisplayModeManagementAsync(bool Enable) {
            return base.Channel.EnableDisplayModeManagementAsync(Enable);
        }
        
        public VelnoNo.NorrevanService.DisplayMode[] GetSavedDisplayModes() {
            return base.Channel.GetSavedDisplayModes();
        }
        
        public System.Threading.Tasks.Task<VelnoNo.NorrevanService.DisplayMode[]> GetSavedDisplayModesAsync() {
            return base.Channel.GetSavedDisplayModesAsync();
        }
        
        public void GetCurrentDisplayMode() {
            base.Channel.GetCurrentDisplayMode();
        }
        
        public System.Threading.Tasks.Task GetCurrentDisplayModeAsync() {
            return base.Channel.GetCurrentDisplayModeAsync();
        }
        
        public void SetDisplayMode(int Index) {
            base.Channel.SetDisplayMode(Index);
        }
        
        public System.Threading.Tasks.Task SetDisplayModeAsync(int Index) {
            return base.Channel.SetDisplayModeAsync(Index);
        }
        
        public void UpdateDisplayMode(VelnoNo.NorrevanService.DisplayMode Mode) {
            base.Channel.UpdateDisplayMode(Mode);
        }
        
        public System.Threading.Tasks.Task UpdateDisplayModeAsync(VelnoNo.NorrevanService.DisplayMode Mode) {
            return base.Channel.UpdateDisplayModeAsync(Mode);
        }
        
        public void RecoverDisplayMode(int Index) {
            base.Channel.RecoverDisplayMode(Index);
        }
        
        public System.Threading.Tasks.Task RecoverDisplayModeAsync(int Index) {
            return base.Channel.RecoverDisplayModeAsync(Index);
        }
        
        public bool SysMonitorSubscribe(VelnoNo.NorrevanService.SysMonType[] Types) {
            return base.Channel.SysMonitorSubscribe(Types);
        }
        
        public System.Threading.Tasks.Task<bool> SysMonitorSubscribeAsync(VelnoNo.NorrevanService.SysMonType[] Types) {
            return base.Channel.SysMonitorSubscribeAsync(Types);
        }
        
        public bool StopMonitoring() {
            return base.Channel.StopMonitoring();
        }
        
        public System.Threading.Tasks.Task<bool> StopMonitoringAsync() {
            return base.Channel.StopMonitoringAsync();
        }
    }
}
