/*
 * Contract for the serial device link: connection, reset, enabling all, sending LedPattern lists,
 * requesting the current pattern.
 */
using MelbeLio.ArduinoService;
using System.Collections.Generic;

namespace NucLedMgr.Arduino.Interfaces
{
    public interface ISerialDeviceClient
    {
        void Connect();
        void Disconnect();
        void Reset();

        void DisableAll();
        void EnableAll();
        void SetLedPattern(List<LedPattern> patterns, bool SetOnly);
        void GetCurrentPattern();
    }
}
