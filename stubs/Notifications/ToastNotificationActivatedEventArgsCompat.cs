// Stand-in for Microsoft.Toolkit.Uwp.Notifications.ToastNotificationActivatedEventArgsCompat (the
// toast-notification library): what a clicked toast hands its handler. No caller reads a member.
namespace Microsoft.Toolkit.Uwp.Notifications
{
    public class ToastNotificationActivatedEventArgsCompat
    {
    }
}
