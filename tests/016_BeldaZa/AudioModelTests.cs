/*
 * Each test builds an engine view model, gives it a synchronous dispatcher, takes its MainModel,
 * changes one property and then checks either the endpoint's stored user parameters or the
 * engine's own state. The constructor restores the endpoints before every test, so parameters
 * written by one test do not carry into the next. Dispose removes the per-instance folder, which
 * only the preset test creates.
 */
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
    /// is given the UI dispatcher, and the model's bindings carry power and EQ changes to the
    /// stand-in audio device's endpoint.
    /// </summary>
    [Collection("ApoService")]
    public class AudioModelTests : IDisposable
    {
        /// <summary>
        /// Index 0 of the endpoint ids is the output whose stored parameters these tests read.
        /// </summary>
        private readonly string endpointId = ApoService.Current.GetEndpointIds()[0];
        /// <summary>
        /// A new folder name for each test instance; only the preset test creates it on disk, which
        /// is why Dispose checks that it exists.
        /// </summary>
        private readonly string stringsDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public AudioModelTests()
        {
            AudioEndpoints.Restore();
        }

        public void Dispose()
        {
            if (Directory.Exists(stringsDirectory))
                Directory.Delete(stringsDirectory, true);
        }

        /// <summary>
        /// The dispatcher is assigned before MainModel is read, so the model always comes from an
        /// engine that already has a dispatcher.
        /// </summary>
        private static MainModel Load(out ViewModel engine)
        {
            engine = new ViewModel();
            engine.UIThreadDispatcher = new SyncDispatcher();
            return (MainModel)engine.MainModel;
        }

        [Fact]
        public void PowerToggleOfTheMainModelReachesTheEndpoint()
        {
            ViewModel engine;
            MainModel model = Load(out engine);
            Assert.True(model.IsPowerOn);

            // Turning power off must reach two places: the stored POWER_ON parameter, which
            // becomes 0, and the engine's EndpointInfo.
            model.IsPowerOn = false;

            Assert.Equal(0f, AudioEndpoints.Stored(endpointId, USER_PARAM_ID.POWER_ON));
            Assert.False(engine.EndpointInfo.IsPowerOn);
        }

        [Fact]
        public void SelectingAnEqPresetAppliesItsBands()
        {
            ViewModel engine;
            MainModel model = Load(out engine);
            Directory.CreateDirectory(stringsDirectory);
            // The strings file has one entry, str_main_default, so Flat is the only preset name.
            // The same folder serves as both the assets directory and the strings directory.
            File.WriteAllText(Path.Combine(stringsDirectory, "en-US_Resources.txt"),
                "<root><data name=\"str_main_default\"><value>Flat</value></data></root>");
            engine.AssetsDirectory = stringsDirectory;
            engine.StringsDirectory = stringsDirectory;
            model.SelectedLanguage = "en-US";
            Assert.Equal(new[] { "Flat" }, model.MainEQPresetsMenu_ItemsSource);
            model.EQSlider1_Value = 6;
            // With no preset chosen (index -1), slider value 6 is stored as 0.75. Slider value 0
            // is stored as 0.5, as the assertions after the Flat choice show.
            model.MainEQPresetsMenu_SelectedItemIndex = -1;
            Assert.Equal(0.75f, AudioEndpoints.Stored(endpointId, USER_PARAM_ID.EQ_BAND_1), 3);

            // Choosing Flat writes 0.5 to all ten bands, from EQ_BAND_1 to EQ_BAND_1 + 9, and
            // moves slider 1 back to 0.
            model.MainEQPresetsMenu_SelectedItemIndex = 0;

            for (int band = 0; band < 10; band++)
                Assert.Equal(0.5f, AudioEndpoints.Stored(endpointId, USER_PARAM_ID.EQ_BAND_1 + band), 3);
            Assert.Equal(0.0, model.EQSlider1_Value, 3);
        }

        [Fact]
        public void InputPeakSpectrumOfTheMainModelReachesTheEngineListeners()
        {
            ViewModel engine;
            MainModel model = Load(out engine);
            object received = null;
            // The spectrum arrives as object and is cast back to double[] for the comparison.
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
            // The same handler and parameter are registered on two properties. Each removal passes
            // the handle returned by its own AddChanged, so removing one registration must not
            // depend on the other.
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> handler = (o, p, parameter, reason) => calls++;
            int powerHandle = engine._IsPowerOn.AddChanged(engine, handler, "same", false);
            int eqHandle = engine._EnableEQ.AddChanged(engine, handler, "same", false);

            engine._IsPowerOn.RemoveChanged(engine, handler, powerHandle, "same");
            engine._EnableEQ.RemoveChanged(engine, handler, eqHandle, "same");
            // Both values change after the removals, so any call to the handler would mean a
            // registration was left behind.
            engine.IsPowerOn = false;
            engine.EnableEQ = false;

            Assert.Equal(0, calls);
        }

        [Fact]
        public void EditDialogOkFollowsTheNameJustTyped()
        {
            ViewModel engine;
            MainModel model = Load(out engine);

            // Typing a name and then clearing it disables OK, so the OK state follows the latest
            // text rather than whether a name was ever typed.
            model.EditProfileName_Text = "Rock";
            model.EditProfileName_Text = "";
            Assert.False(model.EditProfileOk_IsEnabled);

            model.EditProfileName_Text = "Jazz";
            Assert.True(model.EditProfileOk_IsEnabled);
        }
    }
}
