/*
 * Prism event whose payload is a MonsterCoveZone value.
 */
using NucLedMgr.Arduino.Enums;
using Prism.Events;

namespace NucLedMgr.Arduino.Events
{
    public class RevertAllZonesEvent : PubSubEvent<MonsterCoveZone>
    {
    }
}
