/*
 * Fetches service status notification JSON from the engine's BrandBase value. The base client is
 * set to retry twice with exponential waits and to tag network errors with a project code and this
 * client's code. The single public call builds its path from the notification type and returns
 * null on any exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.StaticResource.Contracts;
using ALVITIA.Native.Misc;

namespace ALVITIA.Native.Api.StaticResource
{
    /// <inheritdoc />
    public class StaticResourceApiClient : BaseApiClient, IStaticResourceApiClient
    {
        private readonly IGamingNetworkEngine _networkEngine;

        /// <summary>
        /// The retry and error-code settings are inherited BaseApiClient members assigned here, so
        /// they are in place before any request is made.
        /// </summary>
        public StaticResourceApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext) : base(navigationContext, null)
        {
            _networkEngine = networkEngine;
            DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = true };
            NetworkErrorProjectCode = ErrorReportingProjectCode.ND;
            NetworkErrorApiClientCode = (int)GamingApiClients.StaticResourceApiClient;
        }

        public async Task<List<ServiceStatusNotificationResponse>> GetServiceStatusNotificationAsync(ServiceStatusNotificationType type = ServiceStatusNotificationType.Casino)
        {
            // If GetPathName returned "x", the url would be
            // /crisis/x-notification-v2.json?format=json. Casino is used when no type is passed.
            var url = $"/crisis/{type.GetPathName()}-notification-v2.json" + "?format=json";

            try
            {
                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context.
                return await Get<List<ServiceStatusNotificationResponse>>(_networkEngine.BrandBase, url).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // default for a List is null, so on failure callers get null rather than an empty
                // list.
                return default;
            }
        }

        private enum StaticResourceApiClientEndpoints
        {
            GetServiceStatusNotification
        }
    }
}
