using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading.Tasks;
using BeldaZa;
using GALTAVIA;
using NucAudioMgr;
using TALLALIO;
using Xunit;

namespace Tests.NucAudioMgr
{
    /// <summary>
    /// The audio module as the shell loads it, and the engine members its two views bind to and
    /// call: with the stand-in audio device's outputs and input, what the page does reaches the
    /// endpoint chosen.
    /// </summary>
    [Collection("ApoService")]
    public class NucAudioMgrTests : IDisposable
    {
        private readonly string endpointA = ApoService.Current.GetEndpointIds()[0];
        private readonly string endpointB = ApoService.Current.GetEndpointIds()[1];
        private readonly string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public NucAudioMgrTests()
        {
            AudioEndpoints.Restore();
        }

        public void Dispose()
        {
            if (Directory.Exists(home))
                Directory.Delete(home, true);
        }

        /// <summary>The engine as SoundResearchMgr builds it (the views bind to its MainModel).</summary>
        private static ViewModel Engine()
        {
            return new ViewModel { UIThreadDispatcher = new SyncDispatcher() };
        }

        private static readonly string ShippedStrings = Path.Combine(Path.GetDirectoryName(typeof(NucAudioMgrModule).Assembly.Location), "Assets", "Strings");

        /// <summary>
        /// The module's style dictionary and the view's spectrum grid image are compiled where their
        /// pack URIs point (the module cannot be run here: it names its WPF views).
        /// </summary>
        [Fact]
        public void Style_dictionary_and_grid_image_are_compiled_where_the_pack_uris_point()
        {
            string uri = (string)typeof(NucAudioMgrModule)
                .GetField("RESOURCE_DICTIONARY_PATH", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            const string prefix = "pack://application:,,,/NucAudioMgr;component/";
            Assert.StartsWith(prefix, uri);

            Assembly assembly = typeof(NucAudioMgrModule).Assembly;
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources")))
            {
                var names = reader.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToList();
                Assert.Contains(Path.ChangeExtension(uri.Substring(prefix.Length), ".baml").ToLowerInvariant(), names);
                Assert.Contains("resources/eqgrid.png", names);
            }
        }

        /// <summary>The page's output and input lists hold the stand-in device's, each output joined to its driver endpoint.</summary>
        [Fact]
        public void Output_and_input_lists_fill_from_the_audio_device()
        {
            var model = (MainModel)Engine().MainModel;

            Assert.Equal(new[] { "Speakers (Stand-in Audio)", "Headphones (Stand-in Audio)" }, model.MainOutputMenu_ItemsSource.Select(d => d.Name));
            Assert.Equal(new[] { endpointA, endpointB }, model.MainOutputMenu_ItemsSource.Select(d => d.EndpointInfo.epInfo.ID));
            Assert.Equal(new[] { "Microphone (Stand-in Audio)" }, model.MainInputMenu_ItemsSource.Select(d => d.Name));
        }

        /// <summary>Choosing the other output, then deleting its current profile, leaves the sliders writing to that output.</summary>
        [Fact]
        public void Output_switch_and_current_profile_delete_keep_the_sliders_on_the_chosen_output()
        {
            ApoService.Current.CopyUserProfile(endpointB, "Default", "Game");
            ViewModel engine = Engine();
            engine.StringsDirectory = ShippedStrings;
            var model = (MainModel)engine.MainModel;

            model.MainOutputMenu_SelectedIndex = 1;
            model.MainProfileMenu_SelectedIndex = 1;
            model.EditProfileName_ProfileName = "Game";
            model.DeleteProfileYes_Click = true;
            model.BASSSlider_Value = 80;

            string profile;
            ApoService.Current.GetUserProfile(endpointB, out profile);
            Assert.Equal("Default", profile);
            Assert.Equal(0.8f, AudioEndpoints.Stored(endpointB, USER_PARAM_ID.BASS), 3);
            Assert.Equal(0.5f, AudioEndpoints.Stored(endpointA, USER_PARAM_ID.BASS), 3);
        }

        /// <summary>A profile chosen on the page becomes the endpoint's, and the sliders show its values.</summary>
        [Fact]
        public void Profile_choice_of_the_page_reaches_the_endpoint_and_the_sliders_show_its_values()
        {
            ApoService.Current.CopyUserProfile(endpointA, "Default", "Quiet");
            ApoService.Current.SetUserParameter(endpointA, (int)USER_PARAM_ID.VOICE, 0.9f);
            ViewModel engine = Engine();
            engine.StringsDirectory = ShippedStrings;
            var model = (MainModel)engine.MainModel;
            Assert.Equal(90.0, model.VOICESlider_Value, 3);

            model.MainProfileMenu_SelectedIndex = 1;

            string profile;
            ApoService.Current.GetUserProfile(endpointA, out profile);
            Assert.Equal("Quiet", profile);
            Assert.Equal(50.0, model.VOICESlider_Value, 3);
        }

        /// <summary>The summary card's input slider spans the input's scalar volume, shows its level and sets a new one on the device.</summary>
        [Fact]
        public void Input_level_slider_reads_and_sets_the_volume_of_the_input()
        {
            AudioEndpointVolume volume;
            AudioEndpointVolume.Activate(ApoService.Current.GetEndpointIds()[2], out volume);
            volume.SetMasterVolumeLevelScalar(0.7f, Guid.Empty);
            var model = (MainModel)Engine().MainModel;
            Assert.Equal(0.0, model.InputLevelSlider_Minimum);
            Assert.Equal(1.0, model.InputLevelSlider_Maximum);
            Assert.Equal(0.7, model.InputLevelSlider_Value, 3);

            model.InputLevelSlider_Value = 0.4;

            float level;
            volume.GetMasterVolumeLevelScalar(out level);
            Assert.Equal(0.4f, level, 3);
            Assert.Equal(0.4, ((MainModel)Engine().MainModel).InputLevelSlider_Value, 3);
        }

        /// <summary>Turning the input switch on makes the capture for the current input, which opens it natively.</summary>
        [Fact]
        public void Input_switch_opens_the_capture_of_the_current_input()
        {
            var model = (MainModel)Engine().MainModel;

            model.EnableInputRTA = true;

            Assert.EndsWith(ApoService.Current.GetEndpointIds()[2], model.RTACapture.CaptureDeviceId);
            Assert.Equal(NativeCapture.E_NOTFOUND, model.RTACapture.HResult);
        }

        /// <summary>
        /// The first-launch reset: each output in turn is made the engine's endpoint and the studio
        /// model's engine (through IModelBase) resets its user parameters.
        /// </summary>
        [Fact]
        public void First_launch_reset_restores_the_defaults_of_every_output()
        {
            ViewModel engine = Engine();
            ApoService.Current.SetUserParameter(endpointA, (int)USER_PARAM_ID.BASS, 0.9f);
            ApoService.Current.SetUserParameter(endpointB, (int)USER_PARAM_ID.BASS, 0.1f);

            for (int i = 0; i < engine.EndpointInfos.Count; i++)
            {
                engine.EndpointInfo = engine.EndpointInfos[i];
                ((IModelBase)engine.MainModel).EFX.ResetUserParameters();
            }

            Assert.Equal(0.5f, AudioEndpoints.Stored(endpointA, USER_PARAM_ID.BASS));
            Assert.Equal(0.5f, AudioEndpoints.Stored(endpointB, USER_PARAM_ID.BASS));
        }

        /// <summary>The page's spectrum handler (object, object) is called and builds one closed figure from the engine's spectrum.</summary>
        [Fact]
        public void Input_spectrum_change_gives_the_clip_figure_of_the_new_spectrum()
        {
            ViewModel engine = Engine();
            var ops = new List<Tuple<float, float, BuildPathCallbackOp>>();
            EventHandler<object> handler = (object sender, object e) =>
                Misc.PeakSpectrumToClipPath(engine.InputPeakSpectrum, 100, 60, (x, y, op) => ops.Add(Tuple.Create(x, y, op)));
            engine.InputPeakSpectrumChanged += handler;

            ((MainModel)engine.MainModel).InputPeakSpectrum = new[] { -120.0, 0.0 };

            Assert.Equal(new[] { BuildPathCallbackOp.BEGIN_FIGURE, BuildPathCallbackOp.LINE_TO, BuildPathCallbackOp.LINE_TO,
                                 BuildPathCallbackOp.LINE_TO, BuildPathCallbackOp.CLOSE_FIGURE }, ops.Select(o => o.Item3).ToArray());
            Assert.Equal(60f, ops[1].Item2);
            Assert.Equal(0f, ops[2].Item2);
        }

        /// <summary>
        /// Every language tag the page selects has a shipped string file that the customer copy
        /// (read and written as resx, as ApplyCustomerStrings does) carries into the studio model.
        /// </summary>
        [Fact]
        public void Each_language_tag_loads_its_strings_from_the_customer_copy()
        {
            string baseDirectory = ShippedStrings;
            string customer = Path.Combine(home, "Strings");
            Directory.CreateDirectory(customer);
            ViewModel engine = Engine();
            engine.StringsDirectory = customer;
            var model = (MainModel)engine.MainModel;

            foreach (string tag in new[] { "de", "es", "fr", "it", "ja", "ko", "pt", "ru", "zh-CN", "zh-TW", "no", "se", "en" })
            {
                string file = tag + "_Resources.txt";
                var table = new Hashtable();
                using (var reader = new ResXResourceReader(Path.Combine(baseDirectory, file)))
                    foreach (DictionaryEntry entry in reader)
                        table.Add(entry.Key.ToString(), entry.Value.ToString());
                using (var writer = new ResXResourceWriter(Path.Combine(customer, file)))
                {
                    foreach (var key in table.Keys)
                        writer.AddResource(key.ToString(), table[key]);
                    writer.Generate();
                }

                model.SelectedLanguage = tag;

                Assert.Equal(table["str_main_bass"], model.str_main_bass);
            }
        }
    }
}
