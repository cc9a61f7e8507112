/*
 * Wraps the service object from ApoService.Current behind an API that records result codes.
 * SEAPOCOMAPI lists endpoint IDs, reads and writes effect property values, and creates a
 * SEAPOENDPOINT for any ID whose friendly name the service can supply. Each SEAPOENDPOINT calls
 * the service through its owning SEAPOCOMAPI and stores every result in that object's single
 * lastError, so GetLastError reflects whichever endpoint call ran last. The Fx property calls
 * return the service's value directly and leave lastError as it was. Service-wide ConfigChanged
 * and ParamChanged reports reach every SEAPOENDPOINT; each one keeps only the reports for its own
 * ID and wraps them as one-element change arrays for handler objects.
 */
using System;
using System.Collections.Generic;

namespace TALLALIO
{
    /// <summary>
    /// Signatures of the three endpoint events. The sender is the endpoint the change belongs to,
    /// and the change arrays built in this file always hold exactly one element.
    /// </summary>
    public delegate void SEAPOENDPOINT_ConfigChangedHandler(SEAPOENDPOINT sender, SEAPOENDPOINT_CONFIG_CHANGE[] ConfigChanges);

    public delegate void SEAPOENDPOINT_StateChangedHandler(SEAPOENDPOINT sender, SEAPOENDPOINT_STATE_CHANGE StateChange);

    public delegate void SEAPOENDPOINT_ParamChangedHandler(SEAPOENDPOINT sender, SEAPOENDPOINT_PARAM_CHANGE[] ParamChanges);

    /// <summary>
    /// Client of the audio effects configuration service. Every call records its result, which
    /// GetLastError returns until the next call.
    /// </summary>
    public sealed class SEAPOCOMAPI
    {
        /// <summary>
        /// The service returned by ApoService.Current when this object was built. Endpoints created
        /// here make their calls through it and subscribe to its events.
        /// </summary>
        internal readonly ApoService Service;

        /// <summary>
        /// Shared by this object and every SEAPOENDPOINT it creates, because endpoint calls store
        /// their result here through SetLastError. Until a call is recorded it holds the enum's
        /// default value.
        /// </summary>
        private SEAPOCOMAPI_ERROR lastError;

        public SEAPOCOMAPI()
        {
            this.Service = ApoService.Current;
        }

        public SEAPOCOMAPI_ERROR GetLastError()
        {
            return this.lastError;
        }

        /// <summary>
        /// Returns its argument, so a caller can store and test a result in one expression, as
        /// GetEndpoint does.
        /// </summary>
        internal SEAPOCOMAPI_ERROR SetLastError(SEAPOCOMAPI_ERROR error)
        {
            this.lastError = error;
            return error;
        }

        /// <summary>IDs of the endpoints the service serves; the tag is moved on each time the list is read.</summary>
        public string[] GetEndpointIDs(EndpointIDsTag Tag)
        {
            // The service call returns no result code, so NONE is recorded whatever the list
            // holds. The tag counter grows by one on every read, even when the list has not
            // changed.
            string[] ids = this.Service.GetEndpointIds();
            if (Tag != null)
            {
                Tag.Tag++;
            }
            this.SetLastError(SEAPOCOMAPI_ERROR.NONE);
            return ids;
        }

        public SEAPOENDPOINT GetEndpoint(string EndpointID)
        {
            string name;
            // The friendly-name lookup acts as the existence check. Any result other than NONE is
            // recorded and yields null, and the name itself is discarded. On success a new object
            // is built each time, so two calls for the same ID give two endpoints, each subscribed
            // to the service events.
            if (this.SetLastError(this.Service.GetFriendlyName(EndpointID, out name)) != SEAPOCOMAPI_ERROR.NONE)
            {
                return null;
            }
            return new SEAPOENDPOINT(this, EndpointID);
        }

        public object GetFxPropertyValue(string Endpoint, Guid PropertySet, int Id)
        {
            // Passes Guid.Empty in the context position that GetFxPropertyValue2 fills from its
            // caller. Neither this method nor the setter records anything in lastError.
            return this.Service.GetFxPropertyValue(Endpoint, Guid.Empty, PropertySet, Id);
        }

        public bool SetFxPropertyValue(string Endpoint, Guid PropertySet, int Id, uint Value)
        {
            return this.Service.SetFxPropertyValue(Endpoint, Guid.Empty, PropertySet, Id, Value);
        }

        /// <summary>The same store reached through a property store context.</summary>
        public object GetFxPropertyValue2(string Endpoint, Guid Context, uint Flags, Guid PropertySet, int Id)
        {
            return this.Service.GetFxPropertyValue(Endpoint, Context, PropertySet, Id);
        }

        public bool SetFxPropertyValue2(string Endpoint, Guid Context, uint Flags, Guid PropertySet, int Id, uint Value)
        {
            return this.Service.SetFxPropertyValue(Endpoint, Context, PropertySet, Id, Value);
        }
    }

    /// <summary>
    /// One endpoint of the configuration service: its user parameters, user profiles and content
    /// types. Changes the service reports for it are raised as ConfigChanged and ParamChanged.
    /// </summary>
    public sealed class SEAPOENDPOINT
    {
        /// <summary>
        /// The owning API. Every recorded result goes to its lastError, and its Service is where
        /// this endpoint's calls and event subscriptions go.
        /// </summary>
        private readonly SEAPOCOMAPI api;

        /// <summary>
        /// Counter handed out by SetUserParameterEx. It is pre-incremented, so the first Info gets
        /// 1 and the second gets 2.
        /// </summary>
        private long paramTime;

        public string ID { get; }

        /// <summary>
        /// Subscribes at construction to the service-wide events. The handlers receive reports for
        /// all endpoints and keep only those matching ID.
        /// </summary>
        internal SEAPOENDPOINT(SEAPOCOMAPI api, string ID)
        {
            this.api = api;
            this.ID = ID;
            api.Service.ConfigChanged += this.Service_ConfigChanged;
            api.Service.ParamChanged += this.Service_ParamChanged;
        }

        public event SEAPOENDPOINT_ConfigChangedHandler ConfigChanged;

        public event SEAPOENDPOINT_StateChangedHandler StateChanged;

        public event SEAPOENDPOINT_ParamChangedHandler ParamChanged;

        /// <summary>
        /// Public raisers, so code outside this class can fire the events. The sender is passed on
        /// as given and is not forced to this.
        /// </summary>
        public void OnConfigChanged(SEAPOENDPOINT sender, SEAPOENDPOINT_CONFIG_CHANGE[] ConfigChanges)
        {
            this.ConfigChanged?.Invoke(sender, ConfigChanges);
        }

        public void OnStateChanged(SEAPOENDPOINT sender, SEAPOENDPOINT_STATE_CHANGE StateChange)
        {
            this.StateChanged?.Invoke(sender, StateChange);
        }

        public void OnParamChanged(SEAPOENDPOINT sender, SEAPOENDPOINT_PARAM_CHANGE[] ParamChanges)
        {
            this.ParamChanged?.Invoke(sender, ParamChanges);
        }

        private void Service_ConfigChanged(string endpoint, string configName)
        {
            // String == compares ordinally, so an ID that differs only in letter case counts as
            // another endpoint.
            if (endpoint == this.ID)
            {
                CConfigChangesHandler handler = new CConfigChangesHandler();
                handler.ep = this;
                handler.ConfigChanges = new SEAPOENDPOINT_CONFIG_CHANGE[] { new SEAPOENDPOINT_CONFIG_CHANGE { configName = configName } };
                handler.OnConfigChanges();
            }
        }

        private void Service_ParamChanged(string endpoint, int userParamId, float value)
        {
            if (endpoint == this.ID)
            {
                CParamChangesHandler handler = new CParamChangesHandler();
                handler.ep = this;
                // The float is carried both as userParamValue and as its four raw bytes in data.
                // For example, 0.5f becomes the bytes 00 00 00 3F on a little-endian machine.
                handler.ParamChanges = new SEAPOENDPOINT_PARAM_CHANGE[] { new SEAPOENDPOINT_PARAM_CHANGE { userParamId = userParamId, userParamValue = value, data = BitConverter.GetBytes(value) } };
                handler.OnParamChanges();
            }
        }

        /// <summary>
        /// The getters below ignore this return value and hand back whatever the out parameter
        /// holds. A caller that needs to know whether a value is real must check GetLastError.
        /// </summary>
        private SEAPOCOMAPI_ERROR Result(SEAPOCOMAPI_ERROR error)
        {
            return this.api.SetLastError(error);
        }

        public string GetFriendlyName()
        {
            string name;
            this.Result(this.api.Service.GetFriendlyName(this.ID, out name));
            return name;
        }

        public string GetEngineName()
        {
            string name;
            this.Result(this.api.Service.GetEngineName(this.ID, out name));
            return name;
        }

        public string GetIOConfig()
        {
            string config;
            this.Result(this.api.Service.GetIOConfig(this.ID, out config));
            return config;
        }

        /// <summary>The level of a user parameter, 0..1; 0 with the error recorded when it is not supported.</summary>
        public float GetUserParameter(USER_PARAM_ID UserParamID)
        {
            float value;
            // The enum goes to the service as its numeric value. This is how the EQ_BAND_1 + band
            // IDs built by ViewModel arrive as consecutive numbers.
            this.Result(this.api.Service.GetUserParameter(this.ID, (int)UserParamID, out value));
            return value;
        }

        public void SetUserParameter(USER_PARAM_ID UserParamID, float Value)
        {
            this.Result(this.api.Service.SetUserParameter(this.ID, (int)UserParamID, Value));
        }

        /// <summary>
        /// Sends a component parameter with the time of the last one; a user parameter id other than
        /// -1 with a 4-byte value sets that user parameter. The info receives this sender and time.
        /// </summary>
        public void SetUserParameterEx(int CompId, int ParamId, int UserParamId, byte[] Data, bool IsGlobal, bool IsTransient, SEAPOENDPOINT_PARAM_INFO Info)
        {
            // Only a real user parameter ID together with exactly four data bytes reaches the
            // service. The bytes are decoded as a float in the machine's byte order, so the bytes
            // from BitConverter.GetBytes(0.75f) set 0.75. Any other call just records NONE.
            if (UserParamId != -1 && Data != null && Data.Length == 4)
            {
                this.SetUserParameter((USER_PARAM_ID)UserParamId, BitConverter.ToSingle(Data, 0));
            }
            else
            {
                this.Result(SEAPOCOMAPI_ERROR.NONE);
            }
            if (Info != null)
            {
                // The counter advances only when an Info is passed, so calls without one leave the
                // next time unchanged.
                Info.paramTime = (ulong)(++this.paramTime);
            }
        }

        public void ResetUserParameters()
        {
            this.Result(this.api.Service.ResetUserParameters(this.ID));
        }

        public string[] GetUserProfiles(ProfileNamesTag Tag)
        {
            string[] profiles;
            this.Result(this.api.Service.GetUserProfiles(this.ID, out profiles));
            // As in GetEndpointIDs, the tag moves on with every read, whether or not the service
            // call succeeded.
            if (Tag != null)
            {
                Tag.Tag++;
            }
            return profiles;
        }

        public string GetUserProfile()
        {
            string profile;
            this.Result(this.api.Service.GetUserProfile(this.ID, out profile));
            return profile;
        }

        public void SetUserProfile(string UserProfile)
        {
            this.Result(this.api.Service.SetUserProfile(this.ID, UserProfile));
        }

        public string GetUserProfileAlias(string UserProfile)
        {
            string alias;
            this.Result(this.api.Service.GetUserProfileAlias(this.ID, UserProfile, out alias));
            return alias;
        }

        public void SetUserProfileAlias(string UserProfile, string Alias)
        {
            this.Result(this.api.Service.SetUserProfileAlias(this.ID, UserProfile, Alias));
        }

        public void CopyUserProfile(string FromUserProfile, string ToUserProfile)
        {
            this.Result(this.api.Service.CopyUserProfile(this.ID, FromUserProfile, ToUserProfile));
        }

        public void DeleteUserProfile(string UserProfile)
        {
            this.Result(this.api.Service.DeleteUserProfile(this.ID, UserProfile));
        }

        public string[] GetContentTypes()
        {
            string[] contentTypes;
            this.Result(this.api.Service.GetContentTypes(this.ID, out contentTypes));
            return contentTypes;
        }

        public string GetContentType()
        {
            string contentType;
            this.Result(this.api.Service.GetContentType(this.ID, out contentType));
            return contentType;
        }

        public void SetContentType(string ContentType)
        {
            this.Result(this.api.Service.SetContentType(this.ID, ContentType));
        }

        /// <summary>The service detects no content; the selected content type is what plays.</summary>
        public string GetDetectedContentType()
        {
            return this.GetContentType();
        }
    }
}
