using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.WebSockets.Data;

namespace ALVITIA.Inf.Native.WebSockets
{
    /// <summary>
    /// Wrapper around native <see cref="System.Net.WebSockets.ClientWebSocket"/>. Offers functions for dispatching websocket request and awaiting on websocket responses.
    /// </summary>
    internal interface IJsonRpcWebSocket
    {
        /// <summary>
        /// Event raised when a web socket response is received.
        /// </summary>
        event Action<WebSocketResponse> OnWebSocketResponseReceived;

        /// <summary>
        /// Event raised when the web socket state changes.
        /// </summary>
        event Action<WebSocketState> OnWebSocketStateChanged;

        /// <summary>
        /// Headers sent with the web socket connection request.
        /// </summary>
        IDictionary<string, string> Headers { get; }

        /// <summary>
        /// Current state of the web socket.
        /// </summary>
        WebSocketState State { get; }

        /// <summary>
        /// Connects to the remote web socket.
        /// </summary>
        /// <param name="timeOutSec">Connection timeout in seconds.</param>
        /// <returns><see cref="Task"/></returns>
        Task Connect(int timeOutSec);
        
        /// <summary>
        /// Disconnects from thr remote web socket.
        /// </summary>
        /// <returns><see cref="Task"/></returns>
        Task Disconnect();
        
        /// <summary>
        /// Awaits on websocket response.
        /// </summary>
        /// <param name="sendData">Web socket request data.</param>
        /// <param name="timeOutSec">Awaiting timeout in seconds.</param>
        /// <typeparam name="TRequest">Type of web socket request body data.</typeparam>
        /// <typeparam name="TResponse">Type of web socket response body data.</typeparam>
        /// <returns><see cref="Task"/> instance with <see cref="WebSocketResponse"/> result.</returns>
        Task<WebSocketResponse<TResponse>> SendAndWait<TRequest, TResponse>(WebSocketRequest<TRequest> sendData, int timeOutSec);
        /// <summary>
        /// Sends a web socket request.
        /// </summary>
        /// <param name="sendData">Web socket request data.</param>
        /// <param name="timeOutSec">Web socket sending timeout in seconds.</param>
        /// <typeparam name="TRequest">Type of web socket request data.</typeparam>
        /// <returns><see cref="Task"/>.</returns>
        Task Send<TRequest>(WebSocketRequest<TRequest> sendData, int timeOutSec);
    }
}
