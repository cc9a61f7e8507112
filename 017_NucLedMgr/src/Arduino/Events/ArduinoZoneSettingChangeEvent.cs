/*
 * Prism event whose payload pairs a LedPattern with a bool.
 */
using System;
using MelbeLio.ArduinoService;
using Prism.Events;

namespace NucLedMgr.Arduino.Events
{
    public class ArduinoZoneSettingChangeEvent : PubSubEvent<Tuple<LedPattern, bool>>
    {
    }
}
