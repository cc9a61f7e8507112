/*
 * Prism event whose payload is a single LedPattern.
 */
using MelbeLio.ArduinoService;
using Prism.Events;

namespace NucLedMgr.Arduino.Events
{
    internal class ArduinoLedSettingChangeEvent : PubSubEvent<LedPattern>
    {
    }
}
