/*
 * Wraps the Arduino service client for the LED board. Each board command is one string call to the
 * client, and a list of patterns is stamped and then sent in a single call. Reading the board
 * returns nothing to the caller; its reply goes out through the event aggregator instead.
 */
using MelbeLio.Arduino.Interface;
using MelbeLio.ArduinoService;
using NucLedMgr.Arduino.Events;
using NucLedMgr.Arduino.Interfaces;
using Prism.Events;
using System.Collections.Generic;

namespace NucLedMgr.Arduino.Models
{
    /// <summary>
    /// The LED board as the Arduino service client reaches it: the board commands go out as
    /// command names, the patterns as they are, and the board's current patterns come back as one
    /// ArduinoLedSettingChangeEvent per zone.
    /// </summary>
    public class SerialDeviceClient : ISerialDeviceClient
    {
        private const string CONNECT_COMMAND = "Connect";
        private const string DISCONNECT_COMMAND = "Disconnect";
        private const string RESET_COMMAND = "Reset";
        private const string DISABLE_ALL_COMMAND = "DisableAll";
        private const string ENABLE_ALL_COMMAND = "EnableAll";

        private readonly IArduinoClient _client;
        private readonly IEventAggregator _events;

        public SerialDeviceClient(IArduinoClient client, IEventAggregator events)
        {
            _client = client;
            _events = events;
        }

        public void Connect() => _client.Arduino(CONNECT_COMMAND);
        public void Disconnect() => _client.Arduino(DISCONNECT_COMMAND);
        public void Reset() => _client.Arduino(RESET_COMMAND);
        public void DisableAll() => _client.Arduino(DISABLE_ALL_COMMAND);
        public void EnableAll() => _client.Arduino(ENABLE_ALL_COMMAND);

        public void SetLedPattern(List<LedPattern> patterns, bool SetOnly)
        {
            foreach (LedPattern pattern in patterns)
            {
                // The flag is written into the caller's own pattern objects, so it stays on them
                // after the call; every pattern in one call gets the same value.
                pattern.SetOnly = SetOnly;
            }
            _client.SetLedPattern(patterns);
        }

        public void GetCurrentPattern()
        {
            LedStatus status = _client.GetCurrentPatterns();
            // A null status or a null pattern array publishes nothing; otherwise one event goes
            // out per pattern, in the order the status lists them.
            foreach (LedPattern pattern in status?.Patterns ?? new LedPattern[0])
            {
                _events.GetEvent<ArduinoLedSettingChangeEvent>().Publish(pattern);
            }
        }
    }
}
