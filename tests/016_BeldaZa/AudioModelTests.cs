using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using BeldaZa;
using Brinenia.Framework;
using GALTAVIA;
using TALLALIO;
using Xunit;

namespace Tests.AudioModel
{
    /// <summary>
    /// The scene model (BeldaZa.MainModel) as the engine hosts it: the engine view model creates it,
    /// is given the UI dispatcher, and the model's bindings carry slider, power and EQ changes to
    /// the in-memory configuration service's endpoint.
    /// </summary>
    [Collection("ApoService")]
    public class AudioModelTests : IDisposable
    {
        private readonly string endpointId = "{0.0.0.00000000}." + Guid.NewGuid().ToString("B");
        private readonly string stringsDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        private sealed class SyncDispatcher : IUIThreadDispatcher
        {
            public Task RunAsync(UIThreadDispatcherPriority priority, UIThreadDispatcherHandler handler)
            {
                handler();
                return Task.FromResult(0);
            }
        }

        public AudioModelTests()
        {
            var defaults = new Dictionary<int, float>
            {
                { (int)USER_PARAM_ID.POWER_ON, 1f },
                { (int)USER_PARAM_ID.ENABLE_EQ, 1f },
                { (int)USER_PARAM_ID.BASS, 0.5f },
                { (int)USER_PARAM_ID.DETAIL, 0.5f },
                { (int)USER_PARAM_ID.VOICE, 0.5f },
                { (int)USER_PARAM_ID.SURROUND, 0.5f },
            };
            for (int band = 0; band < 10; band++)
                defaults[(int)USER_PARAM_ID.EQ_BAND_1 + band] = 0.5f;
            foreach (string id in ApoService.Current.GetEndpointIds())
                ApoService.Current.RemoveEndpoint(id);
            ApoService.Current.AddEndpoint(endpointId, "Speakers", "Engine", "Stereo", defaults, "Default", "Default", new[] { "Music", "Movie" });
        }

        public void Dispose()
        {
            ApoService.Current.RemoveEndpoint(endpointId);
            if (Directory.Exists(stringsDirectory))
                Directory.Delete(stringsDirectory, true);
        }

        private static float Stored(string endpoint, USER_PARAM_ID id)
        {
            float value;
            ApoService.Current.GetUserParameter(endpoint, (int)id, out value);
            return value;
        }

        private static MainModel Load(out ViewModel engine)
        {
            engine = new ViewModel();
            engine.UIThreadDispatcher = new SyncDispatcher();
            return (MainModel)engine.MainModel;
        }

        [Fact]
        public void SliderValueOfTheMainModelReachesTheEngineUserParameter()
        {
            ViewModel engine;
            MainModel model = Load(out engine);
            Assert.Equal(50.0, model.BASSSlider_Value, 3);

            model.BASSSlider_Value = 80;

            Assert.Equal(0.8f, Stored(endpointId, USER_PARAM_ID.BASS), 3);
        }

        [Fact]
        public void PowerToggleOfTheMainModelReachesTheEndpoint()
        {
            ViewModel engine;
            MainModel model = Load(out engine);
            Assert.True(model.IsPowerOn);

            model.IsPowerOn = false;

            Assert.Equal(0f, Stored(endpointId, USER_PARAM_ID.POWER_ON));
            Assert.False(engine.EndpointInfo.IsPowerOn);
        }

        [Fact]
        public void SelectingAnEqPresetAppliesItsBands()
        {
            ViewModel engine;
            MainModel model = Load(out engine);
            Directory.CreateDirectory(stringsDirectory);
            File.WriteAllText(Path.Combine(stringsDirectory, "en-US_Resources.txt"),
                "<root><data name=\"str_main_default\"><value>Flat</value></data></root>");
            engine.AssetsDirectory = stringsDirectory;
            engine.StringsDirectory = stringsDirectory;
            model.SelectedLanguage = "en-US";
            Assert.Equal(new[] { "Flat" }, model.MainEQPresetsMenu_ItemsSource);
            model.EQSlider1_Value = 6;
            model.MainEQPresetsMenu_SelectedItemIndex = -1;
            Assert.Equal(0.75f, Stored(endpointId, USER_PARAM_ID.EQ_BAND_1), 3);

            model.MainEQPresetsMenu_SelectedItemIndex = 0;

            for (int band = 0; band < 10; band++)
                Assert.Equal(0.5f, Stored(endpointId, USER_PARAM_ID.EQ_BAND_1 + band), 3);
            Assert.Equal(0.0, model.EQSlider1_Value, 3);
        }

        [Fact]
        public void InputPeakSpectrumOfTheMainModelReachesTheEngineListeners()
        {
            ViewModel engine;
            MainModel model = Load(out engine);
            object received = null;
            engine.InputPeakSpectrumChanged += (sender, spectrum) => received = spectrum;

            model.InputPeakSpectrum = new[] { -20.0, -10.0 };

            Assert.Equal(new[] { -20.0, -10.0 }, (double[])received);
        }

        [Fact]
        public void EngineHandlerBridgeRemovesEachPropertysRegistration()
        {
            ViewModel engine;
            Load(out engine);
            int calls = 0;
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> handler = (o, p, parameter, reason) => calls++;
            int powerHandle = engine._IsPowerOn.AddChanged(engine, handler, "same", false);
            int eqHandle = engine._EnableEQ.AddChanged(engine, handler, "same", false);

            engine._IsPowerOn.RemoveChanged(engine, handler, powerHandle, "same");
            engine._EnableEQ.RemoveChanged(engine, handler, eqHandle, "same");
            engine.IsPowerOn = false;
            engine.EnableEQ = false;

            Assert.Equal(0, calls);
        }
    }
}
