/*
 * Prism event whose only payload is a bool value.
 */
using Prism.Events;

namespace NucLedMgr.Arduino.Events
{
    public class RefreshArduinoUiEvent : PubSubEvent<bool>
    {
    }
}
