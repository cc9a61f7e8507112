/*
 * Backs the detail settings view reached by navigation. On navigation it sets Feature to the
 * feature whose Index matches the FeatureIndex parameter, searching the static Features list that
 * the module's LoadRegions assigns. Its command asks the battery charge rate detail to initialize
 * and then to change its visibility, using two events.
 */
using Prism.Events;
using Infrastructure.Events;
using Infrastructure.Models.FeatureMgr;
using MobileKeyboardSettingsMgr.Models;
using Prism.Mvvm;
using System.Collections.Generic;
using Prism.Regions;
using System.Linq;
using CustomizationMgr.Interfaces;
using Prism.Logging;
using Prism.Commands;
using VelnoNo.Interfaces;
using System.Windows;

namespace MobileKeyboardSettingsMgr.ViewModels
{
    public partial class MobileSystemSettingsDetailViewModel : BindableBase, INavigationAware
    {
        #region Properties

        /// <summary>
        /// Stays null until a navigation carries a FeatureIndex that matches a feature in Features.
        /// </summary>
        Feature _feature;
        public Feature Feature
        {
            get { return _feature; }
            set { SetProperty(ref _feature, value); }
        }

        DisplayEffectModel _displayEffectModeldata;
        public DisplayEffectModel DisplayEffectModeldata
        {
            get { return _displayEffectModeldata; }
            set { SetProperty(ref _displayEffectModeldata, value); }
        }

        private KeyBoardThemeModel _staticEffectModeltdata;
        public KeyBoardThemeModel StaticEffectModeltdata
        {
            get { return _staticEffectModeltdata; }
            set { SetProperty(ref _staticEffectModeltdata, value); }
        }

        /// <summary>
        /// Created empty in the constructor; nothing in this class adds to it.
        /// </summary>
        public List<DisplayEffectModel> DisplayEffectModelList { get; set; }

        #endregion

        public DelegateCommand OptimizeProcessCommand { get; set; }

        /// <summary>
        /// The logger, client and monitor are handed to the constructor that loads the settings.
        /// </summary>
        public MobileSystemSettingsDetailViewModel(IEventAggregator events, 
            ICustomResourceManager resourceManager,
            ILoggerFacade logger,
            INorrevanClient client,
            SystemMonitorMgr.Interfaces.ISystemMonitor monitor)
            : this(events, resourceManager, client, logger, monitor)
        {
            _events = events;
            _resourceManager = resourceManager;

            DisplayEffectModelList = new List<DisplayEffectModel>();

            DisplayEffectModeldata = new DisplayEffectModel();
            StaticEffectModeltdata = new KeyBoardThemeModel();

            OptimizeProcessCommand = new DelegateCommand(OptimizeProcess);
        }

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            // A navigation without parameters leaves Feature unchanged; with parameters,
            // FeatureIndex must be present and hold an int, or the cast throws.
            if (navigationContext?.Parameters?.Count() > 0)
            {
                int index = (int)navigationContext.Parameters["FeatureIndex"];

                // FirstOrDefault sets Feature to null when no feature has that index; for example,
                // index 7 against features indexed 0 and 1 gives null.
                Feature = Features.Where(x => x.Index == index).FirstOrDefault();
            }
        }

        /// <summary>
        /// Publishes the initialize event first and then the visibility change event, both without
        /// a payload.
        /// </summary>
        private void OptimizeProcess()
        {
            _events.GetEvent<BatteryChargeRateDetailInitializeEvent>().Publish();
            _events.GetEvent<BatteryChargeRateDetailVisibilityChangeEvent>().Publish();
        }
    }
}
