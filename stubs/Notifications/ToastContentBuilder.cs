// Stand-in for Microsoft.Toolkit.Uwp.Notifications.ToastContentBuilder (the toast-notification
// library, whose net48 build needs WinRT). Only the members the program calls. It collects the
// toast's arguments and text lines; Show() has no Windows notification platform to hand them to.
using System.Collections.Generic;

namespace Microsoft.Toolkit.Uwp.Notifications
{
    public class ToastContentBuilder
    {
        private readonly Dictionary<string, string> _arguments = new Dictionary<string, string>();
        private readonly List<string> _texts = new List<string>();

        public ToastContentBuilder AddArgument(string key, int value)
        {
            _arguments[key] = value.ToString();
            return this;
        }

        public ToastContentBuilder AddText(string text)
        {
            _texts.Add(text);
            return this;
        }

        public void Show()
        {
        }
    }
}
