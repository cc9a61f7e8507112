using System.Linq;
using System.Threading.Tasks;
using TALLALIO;

namespace Tests
{
    /// <summary>
    /// The endpoints of the stand-in audio device (stubs/AudioDriver) for the audio tests: each test
    /// starts from them as the device presents them, one "Default" profile at the defaults.
    /// </summary>
    internal static class AudioEndpoints
    {
        public static void Restore()
        {
            foreach (string id in ApoService.Current.GetEndpointIds())
            {
                string[] profiles;
                ApoService.Current.GetUserProfiles(id, out profiles);
                ApoService.Current.SetUserProfile(id, "Default");
                foreach (string profile in profiles.Where(p => p != "Default"))
                    ApoService.Current.DeleteUserProfile(id, profile);
                ApoService.Current.ResetUserParameters(id);
                ApoService.Current.SetContentType(id, "Music");
            }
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
