/*
 * Inserts and removes service status notifications at an index, zero by default, reporting success
 * as a bool, and raises an event when a notification is closed.
 */
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Casino
{
    public interface IServiceStatusNotifiable
    {
        event System.EventHandler<ServiceStatusNotificationEventArgs> NotificationCloseButtonSelected;

        bool TryInsertNotification(ServiceStatusNotification serviceNotification, int index = 0);

        bool TryRemoveNotification(int index = 0);
    }
}
