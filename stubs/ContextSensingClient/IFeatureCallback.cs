// Stand-in for the presence-sensing client library's callback interface (ContextSensingClient),
// through which the service reports responses, sensor events and errors.
namespace ContextSensingClient
{
    public interface IFeatureCallback
    {
        void OnSuccess(FeatureType featureType, ResponseType responseType);

        void OnEvent(FeatureType featureType, EventType eventType, object eventPayload);

        void OnError(FeatureType featureType, Error state);
    }
}
