/*
 * Sends tracking events over HTTP, as one POST per batch through the injected IApiClient, as an
 * alternative IEventClient to Kinesis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Networking;
using FendeFen.EventTracker.Models;
using FendeFen.EventTracker.Processors;

namespace FendeFen.EventTracker.Clients
{
    internal class OmnomClient : IEventClient<HttpEvent>
    {
        public event EventHandler<EventTrackerErrorStatus> ErrorRaised;

        private const string Path = "events/v1/stream/";
        private const int TimeoutInMs = 1000;

        private readonly string _appId;
        private readonly IApiClient _apiClient;

        public OmnomClient(string appId, IApiClient apiClient)
        {
            _appId = appId;
            _apiClient = apiClient;
        }

        public HttpEvent GetRecord(Dictionary<string, object> eventParameters)
        {
            return new HttpEvent(eventParameters);
        }

        /// <summary>
        /// Delivery is all or nothing: success returns an empty list, while any exception raises
        /// ErrorRaised and returns the whole batch. Unlike KinesisClient there is no per-event
        /// result or retry-count check, so every failed attempt is reported.
        /// </summary>
        public async Task<List<HttpEvent>> PutRecords(List<HttpEvent> events)
        {
            try
            {
                // The body carries the app id and each event's parameter dictionary.
                var payload = new
                {
                    ApplicationId = _appId,
                    Events = events.Select(x => x.EventParameters)
                };

                await _apiClient.PostAsync<object>(Path, payload, new HttpRequestOptions
                {
                    Timeout = TimeSpan.FromMilliseconds(TimeoutInMs)
                });

                return new List<HttpEvent>();
            }
            catch (Exception exception)
            {
                ErrorRaised?.Invoke(this, EventTrackerErrorStatus.InternalServerErrorStatus(exception));
                return events;
            }
        }
    }
}
