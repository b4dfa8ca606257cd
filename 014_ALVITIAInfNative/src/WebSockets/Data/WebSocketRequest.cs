namespace ALVITIA.Inf.Native.WebSockets.Data
{
    /// <summary>
    /// A JSON-RPC web socket request: its id, the method called and the body data.
    /// </summary>
    public class WebSocketRequest<TRequest>
    {
        public string Id { get; set; }

        public string Method { get; set; }

        public TRequest Data { get; set; }
    }
}
