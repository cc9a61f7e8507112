// Stand-in for Microsoft.Toolkit.Uwp.Notifications.ToastContentBuilder (the toast-notification
// library, whose net48 build needs WinRT). Only the members the program calls. Show() has no
// Windows notification platform to hand the toast to, so the arguments and text lines are not kept.
namespace Microsoft.Toolkit.Uwp.Notifications
{
    public class ToastContentBuilder
    {
        public ToastContentBuilder AddArgument(string key, int value)
        {
            return this;
        }

        public ToastContentBuilder AddText(string text)
        {
            return this;
        }

        public void Show()
        {
        }
    }
}
