/*
 * Notification operations for one user, each keyed by userKey: get the count, list notifications,
 * and acknowledge or delete one notification id or a list of ids. Each change returns a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Api.NotificationsApi
{
    public interface INotificationsApiClient
    {
        Task<NotificationCountResponse>
        GetNotificationCount(string userKey);

        Task<List<NotificationResponse>>
        GetNotifications(string userKey);

        Task<bool>
        AcknowledgeNotification(string userKey, string notificationId);

        Task<bool>
        DeleteNotification(string userKey, string notificationId);

        Task<bool>
        AcknowledgeNotifications(string userKey, List<string> notificationIds);

        Task<bool>
        DeleteNotifications(string userKey, List<string> notificationIds);
    }
}
