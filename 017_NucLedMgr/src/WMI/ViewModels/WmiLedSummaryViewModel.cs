/*
 * Presents the chassis LED summary card by passing LED, profile and on/off state from the settings
 * manager to the view and raising change notifications when events report updates. The constructor
 * picks the logo and subscribes to events. When the reported NUC type is Error, it subscribes only
 * to LED errors, so no detail command exists and the toggle stays blocked. Switching LEDs on or
 * off writes to settings on a background task and keeps ProcessComplete false until a
 * processing-complete event arrives.
 */
using Infrastructure.Converters;
using Infrastructure.Events;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Events;
using NucLedMgr.WMI.Interfaces;
using NucLedMgr.WMI.Models;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using Prism.Regions;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;

namespace NucLedMgr.WMI.ViewModels
{
    public class WmiLedSummaryViewModel : BindableBase
    {
        private readonly IRegionManager _regionMgr;
        private readonly IEventAggregator _events;
        private readonly ISettingsManager _settingsMgr;
        private readonly NucLedMgr.Interfaces.IColorManager _colorMgr;

        /// <summary>
        /// Each getter reads the settings manager live and each setter discards its value. Bindings
        /// therefore see changes only when RefreshUI or UpdateUiPattern raises the matching
        /// property name.
        /// </summary>
        public Led PowerButton { get => _settingsMgr.PowerButton; set { } }
        public Led Front1 { get => _settingsMgr.Front1; set { } }
        public Led Front2 { get => _settingsMgr.Front2; set { } }
        public Led Front3 { get => _settingsMgr.Front3; set { } }
        public Led Skull { get => _settingsMgr.Skull; set { } }
        public Led Eyes { get => _settingsMgr.Eyes; set { } }
        public Led Hdd { get => _settingsMgr.Hdd; set { } }

        public bool On
        {
            get { return !_settingsMgr.Disabled; }
            set
            {
                // Clearing ProcessComplete first blocks the toggle until EnableToggle receives a
                // ProcessingCompleteEvent. The task is not awaited, so the setter returns before
                // Disabled is written.
                ProcessComplete = false;
                Task.Run(() =>
                {
                    _settingsMgr.Disabled = !value;
                }).ConfigureAwait(false);
            }
        }

        private bool _processComplete;
        public bool ProcessComplete { get => _processComplete; set => SetProperty(ref _processComplete, value); }
        public ObservableCollection<LedProfile> Profiles => _settingsMgr.Profiles;


        /// <summary>
        /// The getter and setter both go through the settings manager's CurrentProfile. A
        /// ProfileChangedEvent passes through ChangeProfile into this setter and writes the profile
        /// back before the view is notified.
        /// </summary>
        public LedProfile SelectedProfile
        {
            get => _settingsMgr.CurrentProfile;
            set
            {
                _settingsMgr.CurrentProfile = value;
                RaisePropertyChanged("SelectedProfile");
            }
        }

        /// <summary>
        /// These are plain auto-properties, so later changes reach the view only through the
        /// explicit RaisePropertyChanged calls in LedError, ChassisVisable and RefreshUI.
        /// </summary>
        public bool LedsAvailable { get; set; }
        public NucType NucType { get; set; }

        private DelegateCommand _openDetailView;
        public DelegateCommand OpenDetailView { get => _openDetailView; set => SetProperty(ref _openDetailView, value); }

        public bool ShowIntelLogo { get; private set; } = false;
        public BitmapSource AppLogo { get; private set; }

        public WmiLedSummaryViewModel(
            IEventAggregator events,
            IRegionManager regionMgr,
            ISettingsManager settingsMgr,
            NucLedMgr.Interfaces.IColorManager colorMgr,
            CustomizationMgr.Interfaces.ICustomResourceManager resourceManager
            )
        {
            _regionMgr = regionMgr;
            _events = events;
            _settingsMgr = settingsMgr;
            _colorMgr = colorMgr;
            LedsAvailable = _settingsMgr.LedsLoaded;
            NucType = _settingsMgr.NucType;

            var logo = resourceManager.AppLogo();

            // Default shows the built-in logo, and Custom shows the supplied bitmap instead. Any
            // other key shows neither, because AppLogo stays null and ShowIntelLogo stays false.
            switch (logo.Key)
            {
                case CustomizationMgr.Enums.AppLogoType.Default:
                    ShowIntelLogo = true;
                    break;
                case CustomizationMgr.Enums.AppLogoType.Custom:
                    ShowIntelLogo = false;
                    AppLogo = logo.Value;
                    break;
                default:
                    ShowIntelLogo = false;
                    break;
            }

            // This is the only subscription made whatever the NUC type. It runs on the UI thread
            // so the property-change notifications raised in LedError reach the bindings.
            _events.GetEvent<LedErrorEvent>().Subscribe(LedError, ThreadOption.UIThread);

            // In the Error branch, _openDetailView stays null and _processComplete stays false, so
            // navigation and the toggle stay unavailable. LedsAvailable is forced to true in that
            // case.
            if (NucType != NucType.Error)
            {
                _events.GetEvent<LedsLoadedEvent>().Subscribe(ChassisVisable, ThreadOption.UIThread);
                _openDetailView = new DelegateCommand(NavToDetailView);
                _events.GetEvent<NavigateToProfilesView>().Subscribe(RefreshUI);
                _events.GetEvent<LedColorBehaviorChangeEvent>().Subscribe(UpdateUiPattern);
                _events.GetEvent<UpdateUIEvent>().Subscribe(RefreshUI);
                _events.GetEvent<ProfileChangedEvent>().Subscribe(ChangeProfile);
                _events.GetEvent<ProcessingCompleteEvent>().Subscribe(EnableToggle);
                _processComplete = true;
            }
            else
            {
                LedsAvailable = true;
            }
        }

        private void EnableToggle(bool completed)
        {
            ProcessComplete = completed;
        }
         
        private void ChangeProfile(LedProfile newProf)
        {
            SelectedProfile = newProf;
        }

        /// <summary>
        /// Nulling the command removes the detail navigation after a runtime LED error. It has the
        /// same result as constructing with NucType.Error.
        /// </summary>
        private void LedError(NucType nucType)
        {
            NucType = nucType;
            RaisePropertyChanged("NucType");

            OpenDetailView = null;
            RaisePropertyChanged("OpenDetailView");
        }

        /// <summary>
        /// After the availability flag is set, RefreshUI re-reads every LED from the settings
        /// manager once they have loaded.
        /// </summary>
        private void ChassisVisable(bool b)
        {
            LedsAvailable = b;
            RaisePropertyChanged("LedsAvailable");
            RefreshUI();
        }

        /// <summary>
        /// The main region goes to DetailView first, with a localized card title. The detail region
        /// then goes to NucLedView inside it.
        /// </summary>
        private void NavToDetailView()
        {
            NavigationParameters navParams = new NavigationParameters
        {
                { "CardTitle", ResourceDictionaryConverter.GetString("ChassisLedCardTitleString") }
            };

            _regionMgr.Regions["MainContentRegion"].RequestNavigate("DetailView", navParams);
            _regionMgr.Regions["DetailContentRegion"].RequestNavigate("NucLedView");
        }

        /// <summary>
        /// Notifying every LED name, plus availability and On, makes all bindings re-read the
        /// settings manager after a profile view navigation or an UpdateUIEvent.
        /// </summary>
        private void RefreshUI()
        {
            RaisePropertyChanged("PowerButton");
            RaisePropertyChanged("Skull");
            RaisePropertyChanged("Eyes");
            RaisePropertyChanged("Front1");
            RaisePropertyChanged("Front2");
            RaisePropertyChanged("Front3");
            RaisePropertyChanged("Hdd");
            RaisePropertyChanged("LedsAvailable");
            RaisePropertyChanged("SelectedLed");
            RaisePropertyChanged("On");
        }

        /// <summary>
        /// Only the property for the reported LED is raised. A LedType outside these seven cases
        /// raises nothing.
        /// </summary>
        private void UpdateUiPattern(Led led)
        {
            switch (led.LedType)
            {
                case LedType.PowerButton:
                    RaisePropertyChanged("PowerButton");
                    break;
                case LedType.Front1:
                    RaisePropertyChanged("Front1");
                    break;
                case LedType.Front2:
                    RaisePropertyChanged("Front2");
                    break;
                case LedType.Front3:
                    RaisePropertyChanged("Front3");
                    break;
                case LedType.Skull:
                    RaisePropertyChanged("Skull");
                    break;
                case LedType.Eyes:
                    RaisePropertyChanged("Eyes");
                    break;
                case LedType.Hdd:
                    RaisePropertyChanged("Hdd");
                    break;
            }
        }
    }
}
