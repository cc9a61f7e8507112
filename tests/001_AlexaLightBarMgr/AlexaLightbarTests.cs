using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using AlexaLightBarMgr;
using AlexaLightBarMgr.Models;
using AlexaAnimationSettings = MelbeLio.AlexaSettingsService.AlexaAnimationSettings;
using AlexaLightBarMgr.Storage.Managers;
using Infrastructure.Models;
using MelbeLio.AlexaSettingsService;
using Prism.Logging;
using Tests.Mobile;
using Xunit;

namespace Tests.AlexaLightBarMgr
{
    /// <summary>
    /// The Alexa light-bar card's on/off step against the tests' own Alexa settings service; the
    /// state file goes under the tests' home.
    /// </summary>
    public class AlexaLightbarTests
    {
        /// <summary>
        /// The tests' Alexa settings service: records the light-bar states it is sent, or fails.
        /// </summary>
        private class AlexaSettingsService : IAlexaSettingsServiceContract
        {
            public readonly List<bool> States = new List<bool>();
            public bool Fail;

            public void SetLightBarState(bool enable)
            {
                if (Fail) throw new TimeoutException("no service");
                States.Add(enable);
            }

            public bool GetLightBarState() => States.Count == 0 || States[States.Count - 1];
            public Task SetLightBarStateAsync(bool enable) => Task.Run(() => SetLightBarState(enable));
            public Task<bool> GetLightBarStateAsync() => Task.FromResult(GetLightBarState());
            public void SetAlexaAnimationSettings(AlexaAnimationSettings Settings) { }
            public Task SetAlexaAnimationSettingsAsync(AlexaAnimationSettings Settings) => Task.FromResult(0);
            public AlexaAnimationSettings GetAlexaAnimationSettings() => null;
            public Task<AlexaAnimationSettings> GetAlexaAnimationSettingsAsync() => Task.FromResult<AlexaAnimationSettings>(null);
        }

        static AlexaLightbarTests()
        {
            TestHome.Use();
        }

        private readonly ContractFake<ILoggerFacade> _logger = new ContractFake<ILoggerFacade>();
        private readonly AlexaSettingsService _service = new AlexaSettingsService();

        private AlexaServiceClient NewClient() => new AlexaServiceClient(_logger.Object, () => _service);

        [Fact]
        public void Toggle_SendsTheStateAndStartUpReadsItBack()
        {
            AlexaLightbarState.Apply(NewClient(), new AlexaSettingsFileManager(_logger.Object), false);

            Assert.Equal(new[] { false }, _service.States);
            // Start-up (not the first launch) takes the state from the JSON file.
            Assert.False(new AlexaSettingsFileManager(_logger.Object).ReadSavedAlexaSettings().LightbarEnabled);

            AlexaLightbarState.Apply(NewClient(), new AlexaSettingsFileManager(_logger.Object), true);
            Assert.True(new AlexaSettingsFileManager(_logger.Object).ReadSavedAlexaSettings().LightbarEnabled);
        }

        [Fact]
        public void Toggle_WhenTheServiceFailsIsLoggedAndStillSaved()
        {
            _service.Fail = true;
            var client = NewClient();

            Assert.False(client.EnableAlexa(true));
            Assert.Single(_logger.CallsTo("Log"));

            AlexaLightbarState.Apply(client, new AlexaSettingsFileManager(_logger.Object), false);
            Assert.False(new AlexaSettingsFileManager(_logger.Object).ReadSavedAlexaSettings().LightbarEnabled);
        }

        [Fact]
        public void StartUpReadsAnEmptyOrBrokenStateFileAsLightbarOn()
        {
            var files = new AlexaSettingsFileManager(_logger.Object);
            string file = Path.Combine(ApplicationConstants.GetProfileFolderPath(), "Alexa", "Alexa.json");

            foreach (string text in new[] { "", "{\"LightbarEnabled\":" })
            {
                File.WriteAllText(file, text);
                Assert.True(files.ReadSavedAlexaSettings().LightbarEnabled);
            }
        }
    }
}
