/*
 * Looks up the app's custom KeyboardLedCustomSettings, if there is one, among the resource
 * manager's custom settings once at construction and exposes it as CustomDefaultSettings.
 */
using CustomizationMgr.Interfaces;
using System;

namespace MobileKeyboardLedMgr.Storage.Managers
{
    class SettingsFileManager : Interfaces.ISettingsFileManager
    {
        public Data.KeyboardLedCustomSettings CustomDefaultSettings { get; private set; }

        public SettingsFileManager(ICustomResourceManager customResourceManager)
        {
            LoadCustomDefaultSettings(customResourceManager);
        }

        private void LoadCustomDefaultSettings(ICustomResourceManager customResourceManager)
        {
            // The type test is exact, so a subclass of KeyboardLedCustomSettings is not matched;
            // with no match or no settings list the property stays null.
            Data.KeyboardLedCustomSettings customDefaults = customResourceManager.CustomAppSettings?.Settings?.Find(x => x.GetType().Equals(typeof(Data.KeyboardLedCustomSettings))) as Data.KeyboardLedCustomSettings;
            
            if (customDefaults != null)
                this.CustomDefaultSettings = customDefaults;
        }
    }
}
