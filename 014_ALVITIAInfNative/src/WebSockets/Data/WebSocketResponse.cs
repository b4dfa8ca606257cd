namespace ALVITIA.Inf.Native.WebSockets.Data
{
    /// <summary>
    /// A JSON-RPC web socket response, carrying the id of the request it answers.
    /// </summary>
    public class WebSocketResponse
    {
        public string Id { get; set; }
    }

    /// <summary>
    /// A web socket response with its body data.
    /// </summary>
    public class WebSocketResponse<TResponse> : WebSocketResponse
    {
        public TResponse Data { get; set; }
    }
}
