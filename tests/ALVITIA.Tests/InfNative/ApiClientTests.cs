using System.Net;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Networking;
using Xunit;

namespace ALVITIA.Tests.InfNative
{
    public class ApiClientTests : System.IDisposable
    {
        public class Order
        {
            public int Id { get; set; }
            public string Status { get; set; }
        }

        /// <summary>An API client as the parts write them: retry options and codes set in the constructor.</summary>
        private class OrdersClient : BaseApiClient
        {
            private readonly IHttpClient _client = new JsonClient();

            public OrdersClient(bool throwWebExceptions = false) : base(null)
            {
                DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = false };
                NetworkErrorProjectCode = 4;
                NetworkErrorApiClientCode = 1;
                ThrowWebExceptions = throwWebExceptions;
            }

            public Task<Order> GetOrder(string url, bool throwOnError = true) =>
                Get<Order>(_client, url, 0, null, null, false, false, false, throwOnError);

            public Task<Order> PlaceOrder(string url, Order order) =>
                Post<Order, Order>(_client, url, order, 1);
        }

        private readonly LocalServer _server = new LocalServer();

        public void Dispose() => _server.Dispose();

        [Fact]
        public async Task JsonRequestIsRetriedAfterAServerErrorAndGivesTheTypedResult()
        {
            var result = new OrdersClient().PlaceOrder(_server.Root + "orders", new Order { Id = 7 });

            var first = await _server.AnswerAsync(500, "{}");
            var second = await _server.AnswerAsync(200, "{\"id\":7,\"status\":\"open\"}");
            var order = await result;

            Assert.Equal("POST", second.Method);
            Assert.Equal(first.Body, second.Body);
            Assert.Contains("\"Id\":7", second.Body);
            Assert.Equal(7, order.Id);
            Assert.Equal("open", order.Status);
        }

        [Fact]
        public async Task ClientErrorIsNotRetriedAndEndsAsTheCallerAsked()
        {
            var client = new OrdersClient();

            var thrown = client.GetOrder(_server.Root + "orders/1");
            await _server.AnswerAsync(404, "{}");
            var error = await Assert.ThrowsAsync<HttpClientException>(() => thrown);
            Assert.Equal(HttpStatusCode.NotFound, error.Response.StatusCode);

            // The next request the server sees is the second call, not a retry of the first.
            var quiet = client.GetOrder(_server.Root + "orders/2", throwOnError: false);
            var request = await _server.AnswerAsync(404, "{}");
            Assert.Equal("/orders/2", request.PathAndQuery);
            Assert.Null(await quiet);
        }

        [Fact]
        public async Task ConnectionFailureIsRetriedThenThrownAsWebExceptionWhenAsked()
        {
            var nobodyListens = $"http://127.0.0.1:{LocalServer.FreePort()}/orders/1";

            var error = await Assert.ThrowsAsync<WebException>(() => new OrdersClient(throwWebExceptions: true).GetOrder(nobodyListens));
            Assert.Equal(WebExceptionStatus.ConnectFailure, error.Status);
            Assert.Null(await new OrdersClient().GetOrder(nobodyListens, throwOnError: false));
        }
    }
}
