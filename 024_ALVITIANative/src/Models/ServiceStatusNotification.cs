/*
 * Immutable notification built from a status response, taking Level from its Mode and Message from
 * its AppMessage; a null response throws ArgumentNullException.
 */
using ALVITIA.Native.Api.StaticResource.Contracts;
using System;

namespace ALVITIA.Casino.Models
{
    public class ServiceStatusNotification
    {
        public string Level { get; }
        public string Message { get; }

        public ServiceStatusNotification(ServiceStatusNotificationResponse serviceNotificationResponse)
        {
            if (serviceNotificationResponse == null)
                throw new ArgumentNullException(nameof(serviceNotificationResponse));

            Level = serviceNotificationResponse.Mode;
            Message = serviceNotificationResponse.AppMessage;
        }
    }
}
