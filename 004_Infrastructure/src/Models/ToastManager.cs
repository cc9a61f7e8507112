using Microsoft.Toolkit.Uwp.Notifications;
using System;

namespace Infrastructure.Models
{
    public static class ToastManager
    {
        public static void ShowToastNotification(string title, string message, int id, Action<ToastNotificationActivatedEventArgsCompat> onActivated)
        {
            if (onActivated != null)
            {
                // Every call adds another handler and none is removed, so earlier callbacks also
                // fire on later activations.
                ToastNotificationManagerCompat.OnActivated += (ToastNotificationActivatedEventArgsCompat a) =>
                {
                    onActivated(a);
                };
            }

            // The id argument comes back in the activation arguments so a handler can tell which
            // toast was clicked.
            new ToastContentBuilder()
                .AddArgument("id", id)
                .AddText(title)
                .AddText(message)
                .Show();
        }
    }
}
