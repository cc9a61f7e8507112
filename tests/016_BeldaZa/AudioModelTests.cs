using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BeldaZa;
using TALLALIO;
using Xunit;

namespace Tests.AudioModel
{
    [Collection("ApoService")]
    public class AudioModelTests : IDisposable
    {
        private readonly string endpointId = "{0.0.0.00000000}." + Guid.NewGuid().ToString("B");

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
            engine.IsLoaded = true;
            return (MainModel)engine.MainModel;
        }

        [Fact]
        public void Explore()
        {
            ViewModel engine;
            MainModel model = Load(out engine);
            Assert.NotNull(model);
            Assert.Same(engine, model.EFX);
            Console.WriteLine("BASS " + model.BASSSlider_Value + " power " + model.IsPowerOn + " btn " + model.PowerButton1_IsChecked + " bassmodel " + (model.BASSModel != null));
            model.BASSSlider_Value = 80;
            Console.WriteLine("stored " + Stored(endpointId, USER_PARAM_ID.BASS));
            model.IsPowerOn = false;
            Console.WriteLine("power stored " + Stored(endpointId, USER_PARAM_ID.POWER_ON) + " engine " + engine.IsPowerOn + " btn " + model.PowerButton1_IsChecked);
            model.PowerButton1_IsChecked = true;
            Console.WriteLine("after btn: power stored " + Stored(endpointId, USER_PARAM_ID.POWER_ON) + " engine " + engine.IsPowerOn + " model " + model.IsPowerOn);
            Console.WriteLine("eq count " + model.EQViewModels.Count + " eq1 " + model.EQSlider1_Value + " presets " + (MainModel.EQPresets == null));
            model.EQSlider1_Value = 6;
            Console.WriteLine("band1 stored " + Stored(endpointId, USER_PARAM_ID.EQ_BAND_1) + " engine " + engine.EQViewModels[0].Value);
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "en-US_Resources.txt"), "<root><data name=\"str_main_default\"><value>Flat</value></data></root>");
            engine.AssetsDirectory = dir;
            engine.StringsDirectory = dir;
            model.SelectedLanguage = "en-US";
            Console.WriteLine("sp " + (model.StringProvider != null) + " items " + string.Join(",", model.MainEQPresetsMenu_ItemsSource ?? new string[0]) + " idx " + model.MainEQPresetsMenu_SelectedItemIndex);
            model.EQSlider2_Value = 3;
            Console.WriteLine("idx after band " + model.MainEQPresetsMenu_SelectedItemIndex);
            model.MainEQPresetsMenu_SelectedItemIndex = 0;
            Console.WriteLine("after preset: band1 stored " + Stored(endpointId, USER_PARAM_ID.EQ_BAND_1) + " band2 " + Stored(endpointId, USER_PARAM_ID.EQ_BAND_1 + 1) + " slider1 " + model.EQSlider1_Value + " idx " + model.MainEQPresetsMenu_SelectedItemIndex);
        }
    }
}
