/*
 * Error record for an asynchronous command that carries a status, a message and optional details.
 * The constructor formats the details once into InnerContent and appends them to the message as
 * EntireContent.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Brinenia.Framework
{
    [DebuggerDisplay("{ErrorSignature}")]
    internal class AsyncCommandErrorBase<TStatus>
    {
        public TStatus Status { get; private set; }
        public string Message { get; private set; }
        public string InnerMessage { get; private set; }
        public string ErrorSignature { get; private set; }
        public IEnumerable<string> Targets { get; private set; }
        public string InnerContent { get; private set; }
        public string EntireContent { get; private set; }

        public AsyncCommandErrorBase(TStatus Status) : this(Status, null)
        {
        }

        public AsyncCommandErrorBase(TStatus Status, string Message, string ErrorSignature = null, string InnerMessage = null, IEnumerable<string> Targets = null)
        {
            this.Status = Status;
            this.Message = Message?.TrimEnd('\n', '\r');
            this.ErrorSignature = ErrorSignature?.TrimEnd('\n', '\r');
            this.InnerMessage = InnerMessage?.TrimEnd('\n', '\r');
            this.Targets = Targets;
            // This virtual call runs from the constructor, so an override sees the base properties
            // set above but not values assigned in a derived constructor body.
            this.InnerContent = this.GetInnerContent();
            this.EntireContent = this.Message + this.InnerContent;
        }

        protected virtual string GetInnerContent()
        {
            var Content = "";
            // Detail lines are indented two spaces, and continuation lines of the inner message
            // get the same indent; for example "a\nb" becomes "  a\n  b\n".
            if (InnerMessage != null) Content += $"  {InnerMessage.Replace("\n", "\n  ")}\n";
            if (ErrorSignature != null) Content += $"  Error code: {ErrorSignature}\n";
            if (Targets != null)
            {
                Content += $"  Targets:\n";
                foreach (var Target in Targets) Content += $"    {Target}\n";
            }
            Content = Content.TrimEnd('\n', '\r');
            // Returns null instead of an empty string when there are no details, so EntireContent
            // is then just Message.
            return (Content != "") ? Content : null;
        }
    }
}
