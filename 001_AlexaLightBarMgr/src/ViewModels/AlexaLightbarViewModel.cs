/*
 * View model for the Alexa lightbar card, exposing the on/off switch and flags that tell the view
 * whether the Alexa app must be downloaded or its host service is missing. The constructor starts
 * from the pessimistic state (off, download needed, host not present) and clears the flags as
 * checks pass. The initial switch value is applied only when the host service answers and the
 * Alexa package is installed. Every later change of On is handed to AlexaLightbarState.Apply with
 * the service client and file manager.
 */
using AlexaLightBarMgr.Interfaces;
using AlexaLightBarMgr.Models;
using AlexaLightBarMgr.Storage.Data;
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using CustomizationMgr.ViewModels;
using Prism.Commands;
using Prism.Logging;
using System.Diagnostics;

namespace AlexaLightBarMgr.ViewModels
{
    public class AlexaLightbarViewModel : BaseSummaryViewModel
    {
        private const IconType CARD_ICON_TYPE = IconType.LightBar;

        private readonly ILoggerFacade _logger;
        private readonly IAlexaSettingsFileManager _alexaSettingsFileManager;
        private readonly AlexaServiceClient _alexaSettingsClient;
        private bool _on;
        private bool _alexaSettingHostNotPresent;
        private bool _downloadNeeded;
        private DelegateCommand _openMicrosoftLink;
        private bool _firstTimeInstall;


        /// <summary>
        /// The setter calls Apply even when the value is unchanged, because SetProperty's result is
        /// not checked.
        /// </summary>
        public bool On
        {
            get => _on;
            set
            {
                SetProperty(ref _on, value);
                AlexaLightbarState.Apply(_alexaSettingsClient, _alexaSettingsFileManager, _on);
            }
        }

        public bool AlexaSettingHostNotPresent
        {
            get => _alexaSettingHostNotPresent;
            set => SetProperty(ref _alexaSettingHostNotPresent, value);
        }


        public bool A4pcDownloadNeeded
        {
            get => _downloadNeeded;
            set => SetProperty(ref _downloadNeeded, value);
        }


        public DelegateCommand OpenMicrosoftLink
        {
            get => _openMicrosoftLink;
            set => SetProperty(ref _openMicrosoftLink, value);
        }


        public bool FirstTimeInstall
        {
            get => _firstTimeInstall;
            set => SetProperty(ref _firstTimeInstall, value);
        }


        public AlexaLightbarViewModel(ILoggerFacade logger, ICustomResourceManager resourceManager, IAlexaSettingsFileManager alexaSettingsFileManager) : base(resourceManager, CARD_ICON_TYPE)
        {
            _logger = logger;
            _alexaSettingsFileManager = alexaSettingsFileManager;
            // Backing fields are set directly here, so these defaults raise no change notification
            // and trigger no Apply call.
            _on = false;
            _downloadNeeded = true;
            _alexaSettingHostNotPresent = true;
            _openMicrosoftLink = new DelegateCommand(OpenLink);

            _alexaSettingsClient = new AlexaServiceClient(_logger);
            
            if(!AlexaServiceClient.A4pcDownloadNeeded())
            {
                _downloadNeeded = false;
            }

            if (_alexaSettingsClient.AlexaHostPresent)
            {
                _alexaSettingHostNotPresent = false;
                if (!_downloadNeeded)
                {
                    // Setting On through the property sends the value to AlexaLightbarState.Apply.
                    // On first launch the lightbar is switched on; otherwise the saved value is
                    // used, which is true when no settings file exists.
                    if (resourceManager.IsFirstLaunch())
                    {
                        On = true;
                    }
                    else
                    {
                        AlexaSettingsData alexaSettingsData = _alexaSettingsFileManager.ReadSavedAlexaSettings();
                        On = alexaSettingsData.LightbarEnabled;
                    }
                }
            }
        }

        private void OpenLink()
        {
            Process.Start(AlexaServiceClient.MICROSOFT_LINK);
        }
    }
}
