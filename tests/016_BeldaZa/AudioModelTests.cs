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
        }
    }
}
