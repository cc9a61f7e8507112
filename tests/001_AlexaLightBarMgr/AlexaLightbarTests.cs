using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading.Tasks;
using AlexaLightBarMgr;
using AlexaLightBarMgr.Storage.Data;
using AlexaAnimationSettings = MelbeLio.AlexaSettingsService.AlexaAnimationSettings;
using AlexaLightBarMgr.Storage.Managers;
using Infrastructure.Models;
using MelbeLio.AlexaSettingsService;
using Prism.Logging;
using Tests.Mobile;
using Tests.VelnoNoTests;
using Xunit;

namespace Tests.AlexaLightBarMgr
{
    /// <summary>
    /// The Alexa light-bar card's on/off step through the configured settings-service proxy, against
    /// the tests' own service on the AlexaSettings endpoint of tests/App.config; the state file goes
    /// under the tests' home.
    /// </summary>
    [Collection("WCF clients")]
    public class AlexaLightbarTests
    {
        /// <summary>
        /// The tests' Alexa settings service: records the light-bar states it is sent.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        public class AlexaSettingsService : IAlexaSettingsServiceContract
        {
            public const string ADDRESS = "net.tcp://localhost:45704/SeltezaService/service/AlexaSettings";
            public readonly List<bool> States = new List<bool>();

            public void SetLightBarState(bool enable) => States.Add(enable);
            public bool GetLightBarState() => States.Count == 0 || States[States.Count - 1];
            public Task SetLightBarStateAsync(bool enable) => Task.Run(() => SetLightBarState(enable));
            public Task<bool> GetLightBarStateAsync() => Task.FromResult(GetLightBarState());
            public void SetAlexaAnimationSettings(AlexaAnimationSettings Settings) { }
            public Task SetAlexaAnimationSettingsAsync(AlexaAnimationSettings Settings) => Task.FromResult(0);
            public AlexaAnimationSettings GetAlexaAnimationSettings() => null;
            public Task<AlexaAnimationSettings> GetAlexaAnimationSettingsAsync() => Task.FromResult<AlexaAnimationSettings>(null);
        }

        [Fact]
        public void Toggle_SendsTheStateThroughTheConfiguredProxy() => ConfiguredWcf.RunWithTestConfiguration(ToggleSendsTheStateInItsDomain);

        /// <summary>
        /// Runs in the domain that reads tests/App.config; that domain has no entry assembly, so
        /// ApplicationConstants (and the settings file) can't be reached there: the file half of
        /// the toggle is checked by StartUp_ReadsTheSavedStateBack.
        /// </summary>
        private static void ToggleSendsTheStateInItsDomain()
        {
            var logger = new ContractFake<ILoggerFacade>();
            ConfiguredWcf.FindConfiguredContract<IAlexaSettingsServiceContract>("AlexaSettings");
            var client = new AlexaServiceClient(logger.Object);
            // No service yet: the call fails, is logged and reported.
            Assert.False(client.EnableAlexa(true));
            Assert.Single(logger.CallsTo("Log"));

            var service = new AlexaSettingsService();
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(IAlexaSettingsServiceContract), new NetTcpBinding(SecurityMode.None), AlexaSettingsService.ADDRESS);
            host.Open();
            try
            {
                Assert.True(new AlexaServiceClient(logger.Object).EnableAlexa(false));
                Assert.Equal(new[] { false }, service.States);
            }
            finally
            {
                host.Abort();
            }
        }

        [Fact]
        public void StartUp_ReadsTheSavedStateBack_AndAnEmptyOrBrokenFileAsLightbarOn()
        {
            TestHome.Use();
            var logger = new ContractFake<ILoggerFacade>();
            var files = new AlexaSettingsFileManager(logger.Object);
            files.SaveAlexaSettings(new AlexaSettingsData { LightbarEnabled = false });
            Assert.False(new AlexaSettingsFileManager(logger.Object).ReadSavedAlexaSettings().LightbarEnabled);

            string file = Path.Combine(ApplicationConstants.GetProfileFolderPath(), "Alexa", "Alexa.json");
            foreach (string text in new[] { "", "{\"LightbarEnabled\":" })
            {
                File.WriteAllText(file, text);
                Assert.True(files.ReadSavedAlexaSettings().LightbarEnabled);
            }
        }
    }
}
