/*
 * Fetches stream processor settings with a blocking HTTP GET against the environment's base URL
 * and deserializes the JSON body with Json.NET.
 */
using System;
using System.Net.Http.Headers;
using FendeFen.EventTracker.Models;
using FendeFen.EventTracker.Processors;
using Newtonsoft.Json;
using Environment = FendeFen.EventTracker.Models.Environment;

namespace FendeFen.EventTracker.Clients
{
    internal class StreamProcessorConfigurationClient : IStreamProcessorConfigurationClient
    {
        private const string Path = "eventstreams/v1/settings/";
        private const int TimeoutInMs = 1000;

        public StreamProcessorConfiguration GetStreamProcessorConfiguration(Environment environment, string appId)
        {
            try
            {
                using (var httpClient = new System.Net.Http.HttpClient
                {
                    BaseAddress = new Uri(EnvironmentUrlProvider.GetUrl(environment)),
                    Timeout = TimeSpan.FromMilliseconds(TimeoutInMs)
                })
                {
                    httpClient.DefaultRequestHeaders.Accept.Clear();
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // The path is the settings prefix, then the environment member name, then the
                    // appId. For example, Test and "abc" give eventstreams/v1/settings/Test/abc.
                    // Reading .Result blocks the calling thread.
                    using (var response = httpClient.GetAsync($"{Path}{environment.ToString()}/{appId}").Result)
                    {
                        // Null means the settings are unavailable. A non-success status and any
                        // exception, including a timeout, both return null, so callers must handle
                        // it.
                        if (!response.IsSuccessStatusCode)
                        {
                            return null;
                        }

                        return JsonConvert.DeserializeObject<StreamProcessorConfiguration>(response.Content.ReadAsStringAsync().Result);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
