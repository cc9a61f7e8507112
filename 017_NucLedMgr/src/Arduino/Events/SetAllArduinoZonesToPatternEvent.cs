/*
 * Prism event whose payload is one ArduinoPatternType value.
 */
using NucLedMgr.Arduino.Enums;
using Prism.Events;

namespace NucLedMgr.Arduino.Events
{
    public class SetAllArduinoZonesToPatternEvent : PubSubEvent<ArduinoPatternType>
    {
    }
}
