using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TALLALIO;

namespace Tests
{
    /// <summary>
    /// Endpoints of the in-memory audio configuration service (stubs/AudioDriver) for the audio
    /// tests: power on, the four sliders and the ten EQ bands at their middle, a default profile.
    /// </summary>
    internal static class AudioEndpoints
    {
        public static string NewId() => "{0.0.0.00000000}." + Guid.NewGuid().ToString("B");

        public static void RemoveAll()
        {
            foreach (string id in ApoService.Current.GetEndpointIds())
                ApoService.Current.RemoveEndpoint(id);
        }

        public static void Add(string id, string name, float enableEq = 1f)
        {
            var defaults = new Dictionary<int, float>
            {
                { (int)USER_PARAM_ID.POWER_ON, 1f },
                { (int)USER_PARAM_ID.ENABLE_EQ, enableEq },
                { (int)USER_PARAM_ID.BASS, 0.5f },
                { (int)USER_PARAM_ID.DETAIL, 0.5f },
                { (int)USER_PARAM_ID.VOICE, 0.5f },
                { (int)USER_PARAM_ID.SURROUND, 0.5f },
            };
            for (int band = 0; band < 10; band++)
                defaults[(int)USER_PARAM_ID.EQ_BAND_1 + band] = 0.5f;
            ApoService.Current.AddEndpoint(id, name, "Engine", "Stereo", defaults, "Default", "Default", new[] { "Music", "Movie" });
        }

        public static float Stored(string endpoint, USER_PARAM_ID id)
        {
            float value;
            ApoService.Current.GetUserParameter(endpoint, (int)id, out value);
            return value;
        }
    }

    /// <summary>A UI dispatcher that runs each handler at once, on the calling thread.</summary>
    internal sealed class SyncDispatcher : IUIThreadDispatcher
    {
        public Task RunAsync(UIThreadDispatcherPriority priority, UIThreadDispatcherHandler handler)
        {
            handler();
            return Task.FromResult(0);
        }
    }
}
