/*
 * Prism event carrying one LedPattern as its only payload.
 */
using MelbeLio.ArduinoService;
using Prism.Events;

namespace NucLedMgr.Arduino.Events
{
    internal class PreviousLedSetEvent : PubSubEvent<LedPattern>
    {
    }
}
