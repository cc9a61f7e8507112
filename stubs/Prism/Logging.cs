// Stand-in for the Prism library (Prism.Logging), written from its callers in this tree.
using System;
using System.Globalization;
using System.IO;

namespace Prism.Logging
{
    public enum Category
    {
        Debug,
        Exception,
        Info,
        Warn
    }

    public enum Priority
    {
        None,
        High,
        Medium,
        Low
    }

    public interface ILoggerFacade
    {
        void Log(string message, Category category, Priority priority);
    }

    /// <summary>The logger PrismApplication registers when the app registers none: one line per entry.</summary>
    public class TextLogger : ILoggerFacade
    {
        private readonly TextWriter _writer;

        public TextLogger() : this(Console.Out) { }

        public TextLogger(TextWriter writer) => _writer = writer ?? throw new ArgumentNullException(nameof(writer));

        public void Log(string message, Category category, Priority priority)
        {
            _writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{1}: {2}. Priority: {3}. Timestamp:{0:u}.",
                DateTime.Now, category.ToString().ToUpper(CultureInfo.InvariantCulture), message, priority));
        }
    }
}
