/*
 * Wraps the notification service's per-user endpoints: unread and read counts, the notification
 * list, and acknowledging or deleting one notification or a batch. Each call builds a path from
 * the user key and issues the inherited Get, Put or Delete against the gaming network engine's
 * Api, passing its endpoint number. On any exception it logs through the analytics client and
 * returns a fallback: zero counts, a null list or false. The request bodies AcknowledgeObject and
 * BulkOperationObject fix their status to Acknowledged when they are constructed.
 */
using System;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Api.NotificationsApi
{
    /// <summary>
    /// The unacknowledged count arrives as a number, while the new and read counts are held as
    /// strings, which is why the fallback paths fill them with the text "0".
    /// </summary>
    [DataContract]
    public class NotificationCountResponse
    {
        [DataMember(Name="unacknowledgedNotificationCount")]
        public int UnacknowledgedNotificationCount { get; set; }

        [DataMember(Name="new")]
        public string NewNotificationCount { get; set; }

        [DataMember(Name="read")]
        public string ReadNotificationCount { get; set; }
    }

    public class NotificationMetadata
    {
        [DataMember(Name="category")]
        public string Category { get; set; }
    }

    [DataContract]
    public class NotificationContent
    {
        [DataMember(Name = "message")]
        public string Message { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "actionUrl")]
        public string ActionUrl { get; set; }

        [DataMember(Name = "contentType")]
        public string ContentType { get; set; }

        [DataMember(Name = "iconUrl")]
        public string IconUrl { get; set; }
    }

    [DataContract]
    public class NotificationResponse
    {
        [DataMember(Name="content")]
        public NotificationContent Content { get; set; }

        [DataMember(Name="metadata")]
        public NotificationMetadata Metadata { get; set; }

        [DataMember(Name="statusName")]
        public string StatusName { get; set; }

        [DataMember(Name="id")]
        public string Id { get; set; }

        [DataMember(Name="createdDate")]
        public DateTime CreatedDate { get; set; }
    }

    [DataContract]
    public class AcknowledgeObject
    {
        /// <summary>
        /// Get-only and assigned in the constructor, so every instance serializes the status
        /// Acknowledged.
        /// </summary>
        [DataMember(Name="notificationStatus")]
        public string NotificationStatus { get; }

        public AcknowledgeObject() {
            NotificationStatus = "Acknowledged";
        }
    }

    [DataContract]
    public class BulkOperationObject
    {
        [DataMember(Name="userKey")]
        public string UserKey { get; }

        [DataMember(Name="notificationStatus")]
        public string NotificationStatus { get; }

        [DataMember(Name="notificationKeys")]
        public List<string> NotificationKeys { get; }

        /// <summary>
        /// Bundles the user key and the notification keys into one body; the list reference is
        /// stored as passed, and the status is fixed even when this object is the body of a bulk
        /// delete.
        /// </summary>
        public BulkOperationObject(string uk, List<string> keys) {
            UserKey = uk;
            NotificationStatus = "Acknowledged";
            NotificationKeys = keys;
        }
    }

    public class NotificationsApiClient : BaseApiClient, INotificationsApiClient
    {
        private IGamingNetworkEngine _networkEngine;
        private IAnalyticsClient _analyticsClient;

        /// <summary>
        /// Each member is cast to int and passed with its call, so the numbers follow declaration
        /// order from 0 to 5; reordering or inserting members changes the numbers sent.
        /// </summary>
        private enum NotificationEndpoints
        {
            GetNotificationCount,
            GetNotifications,
            AcknowledgeNotification,
            DeleteNotification,
            AcknowledgeNotifications,
            DeleteNotifications
        }
        
        public NotificationsApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext, IAnalyticsClient analyticsClient) : base(navigationContext) {
            _networkEngine = networkEngine;
            _analyticsClient = analyticsClient;
        }

        public async Task<NotificationCountResponse> GetNotificationCount(string userKey) {

            // A null, empty or whitespace key returns zero counts without making any request.
            if (string.IsNullOrWhiteSpace(userKey)) {
                return new NotificationCountResponse { NewNotificationCount = "0", ReadNotificationCount = "0", UnacknowledgedNotificationCount = 0 };
            }
            var path = $"notifications/v2/users/{userKey}/counts?format=json";
            try {
                return await Get<NotificationCountResponse>(_networkEngine.Api, path, (int) NotificationEndpoints.GetNotificationCount);
            } catch (Exception ex) {
                _analyticsClient.LogEmptyCatchException(ex);
                return new NotificationCountResponse { NewNotificationCount = "0", ReadNotificationCount = "0", UnacknowledgedNotificationCount = 0 };
            }
        }

        public async Task<List<NotificationResponse>> GetNotifications(string userKey) {
            var path = $"notifications/v2/users/{userKey}/list?format=json";
            try {
                // Failures yield null rather than an empty list, so callers must check for null.
                return await Get<List<NotificationResponse>>(_networkEngine.Api, path, (int) NotificationEndpoints.GetNotifications);
            } catch (Exception ex) {
                _analyticsClient.LogEmptyCatchException(ex);
                return null;
            }
        }

        public async Task<bool> AcknowledgeNotification(string userKey, string notificationId) {
            // Acknowledging and deleting a single notification share this path; only the HTTP verb
            // differs.
            var path = $"notifications/v2/users/{userKey}/{notificationId}?format=json";
            try {
                // The response is read as object and dropped; true means only that the call
                // finished without an exception.
                await Put<AcknowledgeObject, object>(_networkEngine.Api, path, new AcknowledgeObject(), (int) NotificationEndpoints.AcknowledgeNotification);
                return true;
            } catch (Exception ex) {
                _analyticsClient.LogEmptyCatchException(ex);
                return false;
            }
        }

        public async Task<bool> DeleteNotification(string userKey, string notificationId) {
            var path = $"notifications/v2/users/{userKey}/{notificationId}?format=json";
            try {
                await Delete<object>(_networkEngine.Api, path, (int) NotificationEndpoints.DeleteNotification);
                return true;
            } catch (Exception ex) {
                _analyticsClient.LogEmptyCatchException(ex);
                return false;
            }
        }

        public async Task<bool> AcknowledgeNotifications(string userKey, List<string> notificationIds) {
            // The bulk calls target the user's path with no notification id; the keys travel in
            // the body instead.
            var path = $"notifications/v2/users/{userKey}?format=json";
            try {
                await Put<BulkOperationObject, object>(_networkEngine.Api, path, new BulkOperationObject(userKey, notificationIds),
                    (int) NotificationEndpoints.AcknowledgeNotifications);
                return true;
            } catch (Exception ex) {
                _analyticsClient.LogEmptyCatchException(ex);
                return false;
            }
        }

        public async Task<bool> DeleteNotifications(string userKey, List<string> notificationIds) {
            var path = $"notifications/v2/users/{userKey}?format=json";
            try {
                // Sends the same body as the bulk acknowledge, Acknowledged status included, but
                // with a DELETE.
                await Delete<BulkOperationObject, object>(_networkEngine.Api, path, new BulkOperationObject(userKey, notificationIds),
                    (int) NotificationEndpoints.DeleteNotifications);
                return true;
            } catch (Exception ex) {
                _analyticsClient.LogEmptyCatchException(ex);
                return false;
            }
        }
    }
}
