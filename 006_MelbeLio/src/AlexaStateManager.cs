using MelbeLio.AlexaStateService;
using System.ServiceModel;

namespace MelbeLio
{
    /// <summary>
    /// Wrapper for AlexaState service proxy
    /// </summary>
    public class AlexaStateManager
    {
        /// <summary>
        /// Alexa State Service endpoint
        /// </summary>
        private const string ALEXA_STATE_SERVICE_URI = "http://localhost:43563/SeltezaService/service/AlexaState";

        /// <summary>
        /// Binding with security enabled
        /// </summary>
        private WSHttpBinding _alexaStateBinding;

        /// <summary>
        /// Endpoint designated as the Alexa state service
        /// </summary>
        private EndpointAddress _alexaStateEndpoint;

        /// <summary>
        /// Uses the binding and endpoint to create a client channel
        /// </summary>
        private ChannelFactory<IAlexaStateServiceContract> _channelFactory;

        /// <summary>
        /// Client channel, used to expose methods
        /// </summary>
        private IAlexaStateServiceContract _client;

        /// <summary>
        /// Constructor
        /// </summary>
        public AlexaStateManager()
        {
            // The channel is built here but not opened; WCF opens it on the first call, so an
            // unreachable service only shows up when SetAlexaState runs.
            CreateChannel();
        }

        /// <summary>
        /// Publish Alexa state change
        /// </summary>
        public void SetAlexaState(AlexaState newState)
        {
            if (_client == null
                || ((IClientChannel)_client).State == CommunicationState.Closed
                || ((IClientChannel)_client).State == CommunicationState.Faulted)
            {
                if (_channelFactory != null)
                {
                    _channelFactory.Abort();
                }
                CreateChannel();
            }
            // Service exceptions, such as CommunicationException when nothing listens on the port,
            // reach the caller. Nothing here retries; a closed or faulted channel is rebuilt on the next call.
            _client.SetAlexaState(newState);
        }

        /// <summary>
        /// Close out connections with the Alexa State Service
        /// </summary>
        public void CloseConnection()
        {
            // Close lets pending calls finish, and it throws if the channel is faulted. _client
            // still holds the closed channel afterwards.
            if (_client != null)
            {
                ((IClientChannel)_client).Close();
            }
        }

        /// <summary>
        /// Set up the communication channel
        /// </summary>
        private void CreateChannel()
        {
            // The binding, endpoint, factory and channel are replaced together. The default
            // WSHttpBinding uses message security, so the service binding must match.
            _alexaStateBinding = new WSHttpBinding();
            _alexaStateEndpoint = new EndpointAddress(ALEXA_STATE_SERVICE_URI);
            _channelFactory = new ChannelFactory<IAlexaStateServiceContract>(_alexaStateBinding, _alexaStateEndpoint);
            _client = _channelFactory.CreateChannel();
        }
    }
}
