/*
 * Lists the LED patterns, numbered 0–9, each with Description text; the zone color converter draws
 * PulseTrain and Rainbow values as gradients and draws Off as transparent.
 */
using System.ComponentModel;

namespace NucLedMgr.Arduino.Enums
{
    public enum ArduinoPatternType
    {
        [Description("Off")]
        Off = 0,
        [Description("Solid")]
        Solid = 1,
        [Description("Pulse")]
        Pulse = 2,
        [Description("Breathing")]
        Breathing = 3,
        [Description("Strobing")]
        Strobing = 4,
        [Description("PulseTrain1")]
        PulseTrain1 = 5,
        [Description("PulseTrain2")]
        PulseTrain2 = 6,
        [Description("PulseTrain3")]
        PulseTrain3 = 7,
        [Description("Rainbow1")]
        Rainbow1 = 8,
        [Description("Rainbow2")]
        Rainbow2 = 9
    }
}
