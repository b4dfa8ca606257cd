/*
 * Holds the JSON shapes exchanged with a WireMock server's admin endpoints and a static client for
 * them. Initialize must run first: it sets the shared admin base URI and HttpClient, and every
 * request checks both and throws ApplicationException if either is missing. FetchConfig reads the
 * automation config with a GET; PublishPusherMessageAsync wraps channel, event name and data into
 * one message and POSTs it.
 */
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace ALVITIA.Gaming.UIAutomation.Wiremock
{
    public class AutomationConfig
    {
        public string SessionId { get; set; }
        public PusherConfig PusherConfig { get; set; }
    }

    public class PusherConfig
    {
        public string Cluster { get; set; }
        public string AppId { get; set; }
        public string Key { get; set; }
        public string Secret { get; set; }
    }

    public class WireMockPusherMessage
    {
        public string Channel { get; set; }
        public string EventName { get; set; }
        public object Data { get; set; }
    }

    public class WireMockAdminApi
    {
        private static System.Uri BaseAdminUri { get; set; }

        private static HttpClient _client;
        private static HttpClient Client
        {
            get
            {
                CheckInitialized();
                return _client;
            }
        }

        /// <summary>
        /// Shared by reads and writes; property names are written camelCase, so EventName is sent
        /// as eventName.
        /// </summary>
        private static JsonSerializerSettings _jsonSerializerSettings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };

        public static void Initialize(System.Uri baseUri, HttpClient httpClient)
        {
            // Standard relative resolution: a base path of /mock/ yields /mock/__admin/, but /mock
            // yields /__admin/, dropping the last segment.
            BaseAdminUri = new System.Uri(baseUri, "__admin/");
            _client = httpClient;
        }

        private static void CheckInitialized()
        {
            if (BaseAdminUri == null || _client == null)
            {
                throw new System.ApplicationException("WireMockAdminApi.Initialize needs to be called before use!");
            }
        }

        public static Task<AutomationConfig> FetchConfig()
        {
            return FetchAdminObjectAsync<AutomationConfig>(AdminUri("automation/config"));
        }

        public static async Task PublishPusherMessageAsync(string channel, string eventName, object data)
        {
            // The reply body is parsed as a string and then discarded.
            await PostAdminObjectAsync<string>(AdminUri("automation/publisher"), new WireMockPusherMessage()
            {
                Channel = channel,
                EventName = eventName,
                Data = data
            });
        }

        private static async Task<T> FetchAdminObjectAsync<T>(System.Uri uri)
        {
            // GetStringAsync throws HttpRequestException on a non-success status, so no body is
            // parsed then.
            return JsonConvert.DeserializeObject<T>(await Client.GetStringAsync(uri), _jsonSerializerSettings);
        }

        private static async Task<T> PostAdminObjectAsync<T>(System.Uri uri, object body)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body, _jsonSerializerSettings),
                Encoding.UTF8,
                "application/json");

            var response = await Client.PostAsync(uri, content);
            // Throws HttpRequestException on any non-2xx status before the body is read.
            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync(), _jsonSerializerSettings);
        }

        private static System.Uri AdminUri(string relativePath)
        {
            CheckInitialized();
            // BaseAdminUri ends in a slash, so automation/config resolves to
            // __admin/automation/config beneath it.
            return new System.Uri(BaseAdminUri, relativePath);
        }
    }
}
