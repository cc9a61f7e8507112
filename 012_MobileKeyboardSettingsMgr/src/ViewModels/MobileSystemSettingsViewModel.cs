/*
 * Backs the top-level mobile system settings view and opens the detail view when an on-screen
 * display request for the battery charge rate setting arrives. The constructor subscribes to OSD
 * navigation and reads a customization value from the current user's registry. OnNavigatedTo sets
 * Feature from the FeatureIndex parameter, and OnOSDNavigation navigates only once Feature is set.
 * The content region it targets follows the same name pattern the module used when it registered
 * this view.
 */
using Prism.Events;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using MobileKeyboardSettingsMgr.Models;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using Prism.Regions;
using System.Linq;
using CustomizationMgr.Interfaces;
using Prism.Logging;
using System.Windows;
using Prism.Commands;
using Infrastructure.Models.OSD;
using CustomizationMgr;
using Microsoft.Win32;
using VelnoNo.Interfaces;

namespace MobileKeyboardSettingsMgr.ViewModels
{
    public partial class MobileSystemSettingsViewModel : INavigationAware
    {
        #region Properties

        private readonly IRegionManager _regionMgr;

        Feature _feature;
        public Feature Feature
        {
            get { return _feature; }
            set { SetProperty(ref _feature, value); }
        }

        #endregion

        public MobileSystemSettingsViewModel(IEventAggregator events, 
            ICustomResourceManager resourceManager,
            ILoggerFacade logger,
            IRegionManager regionMgr,
            INorrevanClient client)
            : this(resourceManager, events, regionMgr, logger, resourceManager, client)
        {
            _events = events;
            _resourceManager = resourceManager;
            _regionMgr = regionMgr;

            // keepSubscriberReferenceAlive true keeps the handler subscribed even when nothing
            // else holds this view model.
            events?.GetEvent<OSDNavigationEvent>().Subscribe(OnOSDNavigation, keepSubscriberReferenceAlive: true);

            // OpenSubKey returns null when the key is absent; the value is then null too.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(KBSetting.CustomizationRegPath, true);
            var CurrentOSD = key?.GetValue(KBSetting.CustomizationOSDKey);
        }

        private void OnOSDNavigation(OSDRequest request)
        {
            // OSD requests of any other type are ignored.
            if (request.OSD == OnScreenDisplayType.BatteryChargeRateSetting)
            {
                // Until a navigation has set Feature, the request is dropped, because both the
                // region name and the parameter depend on the feature.
                if (Feature != null)
                {
                    // The region name matches the one the module built from PriorityLevel and
                    // Index, and FeatureIndex lets the detail view model find the same feature.
                    _regionMgr.RequestNavigate("ContentRegion" + Feature.PriorityLevel + Feature.Index, "MobileSystemSettingsDetailView", new NavigationParameters()
                    {
                        {"FeatureIndex", Feature.Index }
                    });
                }
            }
        }

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Without parameters Feature stays as it is; an unmatched index sets it to null, and
            // later OSD requests are then dropped.
            if (navigationContext?.Parameters?.Count() > 0)
            {
                int index = (int)navigationContext.Parameters["FeatureIndex"];

                Feature = Features.Where(x => x.Index == index).FirstOrDefault();
            }
        }
    }
}
