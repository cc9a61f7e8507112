/*
 * Forwards an Alexa state value to the Alexa state service over the base client's channel.
 */
using MelbeLio.AlexaStateService;
using System.ServiceModel;

namespace MelbeLio
{
    public class AlexaStateServiceProxy : ClientBase<IAlexaStateServiceContract>
    {
        public void SetAlexaState(AlexaState state)
        {
            Channel.SetAlexaState(state);
        }
    }
}
