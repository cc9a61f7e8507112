using Prism.Logging;
using System;
using System.Diagnostics;

namespace Infrastructure.Models
{
    /// <summary>
    /// The application's ILoggerFacade: writes each message with its category and priority to the
    /// debug output.
    /// </summary>
    public class SeltezaDebugLogger : ILoggerFacade
    {
        public void Log(string message, Category category, Priority priority)
        {
            Debug.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{category}] [{priority}] {message}");
        }

        /// <summary>
        /// One text for an exception: its type, message and stack trace, then those of each inner
        /// exception.
        /// </summary>
        public static string ExceptionMessageFormatter(Exception exception)
        {
            if (exception == null)
                return string.Empty;

            string message = $"{exception.GetType().FullName}: {exception.Message}{Environment.NewLine}{exception.StackTrace}";
            if (exception.InnerException != null)
                message += Environment.NewLine + "Inner exception: " + ExceptionMessageFormatter(exception.InnerException);
            return message;
        }
    }
}
