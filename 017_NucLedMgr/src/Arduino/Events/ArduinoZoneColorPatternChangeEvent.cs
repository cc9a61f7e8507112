/*
 * Prism event published with a MonsterCoveZone value as payload.
 */
using NucLedMgr.Arduino.Enums;
using Prism.Events;

namespace NucLedMgr.Arduino.Events
{
    public class ArduinoZoneColorPatternChangeEvent : PubSubEvent<MonsterCoveZone>
    {
    }
}
