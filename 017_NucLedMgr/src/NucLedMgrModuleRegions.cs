/*
 * Registers one of two service stacks for the chassis LEDs, the serial Arduino board or the
 * LED-service managers, as container singletons, each with a detail view for navigation and a
 * summary card placed in a region named after the feature.
 */
using Infrastructure.Models.FeatureMgr;
using MelbeLio.Arduino;
using MelbeLio.Arduino.Interface;
using MelbeLio.NucLed;
using MelbeLio.NucLed.Interface;
using NucLedMgr.Arduino.Interfaces;
using NucLedMgr.Arduino.Models;
using NucLedMgr.Arduino.Views;
using NucLedMgr.Interfaces;
using NucLedMgr.Models;
using NucLedMgr.Views;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Models;
using Prism.Ioc;
using Prism.Regions;
using System.Collections.Generic;

namespace NucLedMgr
{
    public partial class NucLedMgrModule
    {
        /// <summary>
        /// Registers the chassis LED services and views once the feature list names the chassis LEDs:
        /// the Arduino LED board when the feature is driven through the Arduino interface, otherwise
        /// the LEDs behind the LED service. Only the first chassis LED feature is used.
        /// </summary>
        private void LoadRegions(List<Feature> features)
        {
            foreach (Feature feature in features)
            {
                if (feature.Type != FeatureType.ChassisLed)
                    continue;

                // The region name is the priority level's text followed by the index's text, with
                // no separator.
                string region = "ContentRegion" + feature.PriorityLevel.ToString() + feature.Index.ToString();
                // Registered on both paths, so every colour slot in either stack shares one
                // palette and recent-colour list.
                _containerRegistry.RegisterSingleton<IColorManager, ColorManager>();
                // A null SupportedInterfaces counts as no Arduino support and takes the
                // LED-service path.
                if (feature.SupportedInterfaces?.Contains(FeatureInterfaceType.Arduino) == true)
                {
                    _containerRegistry.RegisterSingleton<IArduinoClient, ArduinoClient>();
                    _containerRegistry.RegisterSingleton<ISerialDeviceClient, SerialDeviceClient>();
                    _containerRegistry.RegisterSingleton<IArduinoPatternManager, ArduinoPatternManager>();
                    _containerRegistry.RegisterForNavigation<ArduinoLedView>(ARDUINO_LED_VIEW);
                    _containerRegistry.RegisterForNavigation<ArduinoLedSummaryView>(ARDUINO_LED_SUMMARY_VIEW);
                    // Only the summary card is placed in a region; the detail view is reached by
                    // navigating to its registered name.
                    _regionMgr.RegisterViewWithRegion(region, typeof(ArduinoLedSummaryView));
                }
                else
                {
                    _containerRegistry.RegisterSingleton<INucLedManager, NucLedManager>();
                    _containerRegistry.RegisterSingleton<ISettingsManager, SettingsManager>();
                    _containerRegistry.RegisterForNavigation<NucLedView>(NUC_LED_VIEW);
                    _containerRegistry.RegisterForNavigation<WmiLedSummaryView>(WMI_LED_SUMMARY_VIEW);
                    _regionMgr.RegisterViewWithRegion(region, typeof(WmiLedSummaryView));
                }
                // Later chassis LED features are ignored; with none in the list nothing is
                // registered, not even the colour manager.
                return;
            }
        }
    }
}
