/*
 * Log levels and the logging contract LocalStorageService reports its errors through.
 */
using System;

namespace RenbeVel.Logging.LoggingInterfaces
{
    public enum LogLevel
    {
        Error,
    }

    public interface ILoggingService
    {
        void WriteLine(string message, LogLevel level, Exception exception = null);
    }
}
