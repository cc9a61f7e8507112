// Stand-in for the audio effects (APO) configuration service that the engine reaches through its
// RPC client (SEAPOCOMAPIRPC): the per-endpoint user parameters, user profiles with their aliases,
// content types and FX property store live in memory here. It holds an endpoint for each output
// and input of the stand-in audio device (AudioDevice.cs), with one profile, "Default".
using System;
using System.Collections.Generic;
using System.Linq;

namespace TALLALIO
{
    /// <summary>Result codes of the configuration API.</summary>
    public enum SEAPOCOMAPI_ERROR
    {
        NONE = 0,
        INVALID_ENDPOINT,
        INVALID_PARAMETER_ID,
        PARAMETER_NOT_SUPPORTED,
        INVALID_PROFILE,
        PROFILE_EXISTS,
        INVALID_ARGUMENT,
    }

    [Flags]
    public enum SEAPOCOMAPI_UserParamFlags
    {
        None = 0,
        Global = 1,
        Transient = 2,
    }

    /// <summary>Opaque native RPC client of the configuration service.</summary>
    public struct SEAPOCOMAPIRPC
    {
        public IntPtr Binding;
    }

    public sealed class ApoService
    {
        public static readonly ApoService Current = new ApoService();

        private sealed class Profile
        {
            public string Alias;
            public Dictionary<int, float> Params = new Dictionary<int, float>();
        }

        private sealed class Endpoint
        {
            public string FriendlyName;
            public string EngineName;
            public string IOConfig;
            public Dictionary<int, float> Defaults;
            public Dictionary<string, Profile> Profiles = new Dictionary<string, Profile>();
            public List<string> ProfileOrder = new List<string>();
            public string CurrentProfile;
            public string[] ContentTypes;
            public string ContentType;
            public Dictionary<string, uint> FxProperties = new Dictionary<string, uint>();
        }

        private readonly object sync = new object();
        private readonly Dictionary<string, Endpoint> endpoints = new Dictionary<string, Endpoint>();
        private readonly List<string> endpointOrder = new List<string>();

        /// <summary>Raised after a configuration value (profile list, profile, content type) of an endpoint changed.</summary>
        public event Action<string, string> ConfigChanged;

        /// <summary>Raised after a user parameter of an endpoint took another value: endpoint, id, value.</summary>
        public event Action<string, int, float> ParamChanged;

        private ApoService()
        {
            foreach (AudioDevice.Endpoint endpoint in AudioDevice.Endpoints)
                AddEndpoint(endpoint.Id, endpoint.Name, "Stand-in", "Stereo", AudioDevice.Defaults(), "Default", "Default", new[] { "Music", "Movie" });
        }

        /// <summary>
        /// Adds an endpoint whose supported user parameters and their default values are given; its
        /// first profile is the given default profile.
        /// </summary>
        private void AddEndpoint(string id, string friendlyName, string engineName, string ioConfig,
            IDictionary<int, float> defaults, string defaultProfile, string defaultProfileAlias, string[] contentTypes)
        {
            lock (sync)
            {
                var ep = new Endpoint
                {
                    FriendlyName = friendlyName,
                    EngineName = engineName,
                    IOConfig = ioConfig,
                    Defaults = new Dictionary<int, float>(defaults),
                    ContentTypes = contentTypes ?? new string[0],
                };
                ep.ContentType = ep.ContentTypes.FirstOrDefault();
                ep.Profiles[defaultProfile] = new Profile { Alias = defaultProfileAlias };
                ep.ProfileOrder.Add(defaultProfile);
                ep.CurrentProfile = defaultProfile;
                endpoints[id] = ep;
                if (!endpointOrder.Contains(id))
                    endpointOrder.Add(id);
            }
        }

        public string[] GetEndpointIds()
        {
            lock (sync)
                return endpointOrder.ToArray();
        }

        private Endpoint Find(string id)
        {
            Endpoint ep;
            return id != null && endpoints.TryGetValue(id, out ep) ? ep : null;
        }

        public SEAPOCOMAPI_ERROR GetFriendlyName(string id, out string name)
        {
            lock (sync)
            {
                var ep = Find(id);
                name = ep?.FriendlyName;
                return ep == null ? SEAPOCOMAPI_ERROR.INVALID_ENDPOINT : SEAPOCOMAPI_ERROR.NONE;
            }
        }

        public SEAPOCOMAPI_ERROR GetEngineName(string id, out string name)
        {
            lock (sync)
            {
                var ep = Find(id);
                name = ep?.EngineName;
                return ep == null ? SEAPOCOMAPI_ERROR.INVALID_ENDPOINT : SEAPOCOMAPI_ERROR.NONE;
            }
        }

        public SEAPOCOMAPI_ERROR GetIOConfig(string id, out string config)
        {
            lock (sync)
            {
                var ep = Find(id);
                config = ep?.IOConfig;
                return ep == null ? SEAPOCOMAPI_ERROR.INVALID_ENDPOINT : SEAPOCOMAPI_ERROR.NONE;
            }
        }

        /// <summary>A value stored in the current profile, else the endpoint's default for that id.</summary>
        public SEAPOCOMAPI_ERROR GetUserParameter(string id, int paramId, out float value)
        {
            lock (sync)
            {
                value = 0f;
                var ep = Find(id);
                if (ep == null)
                    return SEAPOCOMAPI_ERROR.INVALID_ENDPOINT;
                if (!ep.Defaults.ContainsKey(paramId))
                    return SEAPOCOMAPI_ERROR.PARAMETER_NOT_SUPPORTED;
                if (!ep.Profiles[ep.CurrentProfile].Params.TryGetValue(paramId, out value))
                    value = ep.Defaults[paramId];
                return SEAPOCOMAPI_ERROR.NONE;
            }
        }

        public SEAPOCOMAPI_ERROR SetUserParameter(string id, int paramId, float value)
        {
            lock (sync)
            {
                var ep = Find(id);
                if (ep == null)
                    return SEAPOCOMAPI_ERROR.INVALID_ENDPOINT;
                if (!ep.Defaults.ContainsKey(paramId))
                    return SEAPOCOMAPI_ERROR.PARAMETER_NOT_SUPPORTED;
                float old;
                if (!ep.Profiles[ep.CurrentProfile].Params.TryGetValue(paramId, out old))
                    old = ep.Defaults[paramId];
                ep.Profiles[ep.CurrentProfile].Params[paramId] = value;
                if (old == value)
                    return SEAPOCOMAPI_ERROR.NONE;
            }
            ParamChanged?.Invoke(id, paramId, value);
            return SEAPOCOMAPI_ERROR.NONE;
        }

        /// <summary>Drops the values stored in the current profile, so every parameter reads its default again.</summary>
        public SEAPOCOMAPI_ERROR ResetUserParameters(string id)
        {
            int[] ids;
            lock (sync)
            {
                var ep = Find(id);
                if (ep == null)
                    return SEAPOCOMAPI_ERROR.INVALID_ENDPOINT;
                ids = ep.Profiles[ep.CurrentProfile].Params.Keys.ToArray();
                ep.Profiles[ep.CurrentProfile].Params.Clear();
            }
            foreach (var paramId in ids)
            {
                float value;
                GetUserParameter(id, paramId, out value);
                ParamChanged?.Invoke(id, paramId, value);
            }
            return SEAPOCOMAPI_ERROR.NONE;
        }

        public SEAPOCOMAPI_ERROR GetUserProfiles(string id, out string[] profiles)
        {
            lock (sync)
            {
                var ep = Find(id);
                profiles = ep == null ? new string[0] : ep.ProfileOrder.ToArray();
                return ep == null ? SEAPOCOMAPI_ERROR.INVALID_ENDPOINT : SEAPOCOMAPI_ERROR.NONE;
            }
        }

        public SEAPOCOMAPI_ERROR GetUserProfile(string id, out string profile)
        {
            lock (sync)
            {
                var ep = Find(id);
                profile = ep?.CurrentProfile;
                return ep == null ? SEAPOCOMAPI_ERROR.INVALID_ENDPOINT : SEAPOCOMAPI_ERROR.NONE;
            }
        }

        public SEAPOCOMAPI_ERROR SetUserProfile(string id, string profile)
        {
            lock (sync)
            {
                var ep = Find(id);
                if (ep == null)
                    return SEAPOCOMAPI_ERROR.INVALID_ENDPOINT;
                if (profile == null || !ep.Profiles.ContainsKey(profile))
                    return SEAPOCOMAPI_ERROR.INVALID_PROFILE;
                ep.CurrentProfile = profile;
            }
            ConfigChanged?.Invoke(id, "UserProfile");
            return SEAPOCOMAPI_ERROR.NONE;
        }

        public SEAPOCOMAPI_ERROR GetUserProfileAlias(string id, string profile, out string alias)
        {
            lock (sync)
            {
                alias = null;
                var ep = Find(id);
                if (ep == null)
                    return SEAPOCOMAPI_ERROR.INVALID_ENDPOINT;
                Profile p;
                if (profile == null || !ep.Profiles.TryGetValue(profile, out p))
                    return SEAPOCOMAPI_ERROR.INVALID_PROFILE;
                alias = p.Alias;
                return SEAPOCOMAPI_ERROR.NONE;
            }
        }

        public SEAPOCOMAPI_ERROR SetUserProfileAlias(string id, string profile, string alias)
        {
            lock (sync)
            {
                var ep = Find(id);
                if (ep == null)
                    return SEAPOCOMAPI_ERROR.INVALID_ENDPOINT;
                Profile p;
                if (profile == null || !ep.Profiles.TryGetValue(profile, out p))
                    return SEAPOCOMAPI_ERROR.INVALID_PROFILE;
                p.Alias = alias;
            }
            ConfigChanged?.Invoke(id, "UserProfiles");
            return SEAPOCOMAPI_ERROR.NONE;
        }

        /// <summary>Creates profile 'to' holding a copy of the values and alias of profile 'from'.</summary>
        public SEAPOCOMAPI_ERROR CopyUserProfile(string id, string from, string to)
        {
            lock (sync)
            {
                var ep = Find(id);
                if (ep == null)
                    return SEAPOCOMAPI_ERROR.INVALID_ENDPOINT;
                Profile p;
                if (from == null || !ep.Profiles.TryGetValue(from, out p))
                    return SEAPOCOMAPI_ERROR.INVALID_PROFILE;
                if (string.IsNullOrEmpty(to))
                    return SEAPOCOMAPI_ERROR.INVALID_ARGUMENT;
                if (ep.Profiles.ContainsKey(to))
                    return SEAPOCOMAPI_ERROR.PROFILE_EXISTS;
                ep.Profiles[to] = new Profile { Alias = p.Alias, Params = new Dictionary<int, float>(p.Params) };
                ep.ProfileOrder.Add(to);
            }
            ConfigChanged?.Invoke(id, "UserProfiles");
            return SEAPOCOMAPI_ERROR.NONE;
        }

        /// <summary>Deletes a profile; deleting the current one selects the first remaining. The last profile stays.</summary>
        public SEAPOCOMAPI_ERROR DeleteUserProfile(string id, string profile)
        {
            lock (sync)
            {
                var ep = Find(id);
                if (ep == null)
                    return SEAPOCOMAPI_ERROR.INVALID_ENDPOINT;
                if (profile == null || !ep.Profiles.ContainsKey(profile) || ep.Profiles.Count == 1)
                    return SEAPOCOMAPI_ERROR.INVALID_PROFILE;
                ep.Profiles.Remove(profile);
                ep.ProfileOrder.Remove(profile);
                if (ep.CurrentProfile == profile)
                    ep.CurrentProfile = ep.ProfileOrder[0];
            }
            ConfigChanged?.Invoke(id, "UserProfiles");
            return SEAPOCOMAPI_ERROR.NONE;
        }

        public SEAPOCOMAPI_ERROR GetContentTypes(string id, out string[] contentTypes)
        {
            lock (sync)
            {
                var ep = Find(id);
                contentTypes = ep == null ? new string[0] : (string[])ep.ContentTypes.Clone();
                return ep == null ? SEAPOCOMAPI_ERROR.INVALID_ENDPOINT : SEAPOCOMAPI_ERROR.NONE;
            }
        }

        public SEAPOCOMAPI_ERROR GetContentType(string id, out string contentType)
        {
            lock (sync)
            {
                var ep = Find(id);
                contentType = ep?.ContentType;
                return ep == null ? SEAPOCOMAPI_ERROR.INVALID_ENDPOINT : SEAPOCOMAPI_ERROR.NONE;
            }
        }

        public SEAPOCOMAPI_ERROR SetContentType(string id, string contentType)
        {
            lock (sync)
            {
                var ep = Find(id);
                if (ep == null)
                    return SEAPOCOMAPI_ERROR.INVALID_ENDPOINT;
                if (Array.IndexOf(ep.ContentTypes, contentType) < 0)
                    return SEAPOCOMAPI_ERROR.INVALID_ARGUMENT;
                ep.ContentType = contentType;
            }
            ConfigChanged?.Invoke(id, "ContentType");
            return SEAPOCOMAPI_ERROR.NONE;
        }

        /// <summary>Values of the FX property store, keyed by endpoint, property set and id; null when never written.</summary>
        public object GetFxPropertyValue(string endpoint, Guid context, Guid set, int id)
        {
            lock (sync)
            {
                var ep = Find(endpoint);
                uint value;
                return ep != null && ep.FxProperties.TryGetValue(context + "/" + set + "/" + id, out value) ? (object)value : null;
            }
        }

        public bool SetFxPropertyValue(string endpoint, Guid context, Guid set, int id, uint value)
        {
            lock (sync)
            {
                var ep = Find(endpoint);
                if (ep == null)
                    return false;
                ep.FxProperties[context + "/" + set + "/" + id] = value;
                return true;
            }
        }
    }
}
