using MelbeLio.ArduinoService;
using System.Collections.Generic;

namespace MelbeLio.Arduino.Interface
{
    /// <summary>
    /// Client-side wrapper over the serial LED board service; SetLedPattern takes a List while the
    /// service contract expects an array, so implementations convert before sending.
    /// </summary>
    public interface IArduinoClient
    {
        /// <summary>
        /// Arduino
        /// </summary>
        /// <param name="CommandName">Arduino command string</param>
        void Arduino(string CommandName);

        /// <summary>
        /// Getting the arduino connection
        /// </summary>
        bool GetConnectionStatus();

        /// <summary>
        /// Getting the current patterns of the patterns
        /// </summary>
        LedStatus GetCurrentPatterns();

        /// <summary>
        /// Setting the LED patterns
        /// </summary>
        void SetLedPattern(List<LedPattern> patternList);
    }
}
