using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.WebSockets
{
    /// <summary>
    /// Wrapper around web socket libraries. Offers an API for requesting and responding to websocket messages. Handles auto reconnects.
    /// </summary>
    public interface IJsonRpcWebSocketClient
    {
        /// <summary>
        /// State of <see cref="IJsonRpcWebSocketClient"/> instance.
        /// </summary>
        WebSocketClientState State { get; }
        
        /// <summary>
        /// <see cref="IWebSocketConfiguration"/> instance.
        /// </summary>
        IWebSocketConfiguration Configuration { get; }

        /// <summary>
        /// Event <see cref="System.Action"/> raised on <see cref="IJsonRpcWebSocketClient"/> instance connection.
        /// </summary>
        event System.Action Connected;
        
        /// <summary>
        /// Event <see cref="System.Action"/> raised on <see cref="IJsonRpcWebSocketClient"/> instance disconnection.
        /// </summary>
        event System.Action Disconnected;
        
        /// <summary>
        /// Event <see cref="System.Action"/> raised on <see cref="IJsonRpcWebSocketClient"/> instance reconnection.
        /// </summary>
        event System.Action Reconnected;
        
        /// <summary>
        /// Event <see cref="System.Action{T}"/> raised on <see cref="IJsonRpcWebSocketClient"/> instance subscription extinguishment.
        /// </summary>
        event System.Action<string> Unsubscribed;

        /// <summary>
        /// Connects the <see cref="IJsonRpcWebSocketClient"/> instance to the server.
        /// </summary>
        /// <returns><see cref="Task"/></returns>
        Task Connect();
        
        /// <summary>
        /// Disconnects the <see cref="IJsonRpcWebSocketClient"/> instance from the server.
        /// </summary>
        /// <returns><see cref="Task"/></returns>
        Task Disconnect();
    }
}
