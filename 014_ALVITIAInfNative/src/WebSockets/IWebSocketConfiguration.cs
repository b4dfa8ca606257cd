namespace ALVITIA.Inf.Native.WebSockets
{
    /// <summary>
    /// Web socket configuration interface. 
    /// </summary>
    public interface IWebSocketConfiguration
    {
        /// <summary>
        /// Boolean value for enabling or disabling auto reconnect on <see cref="IJsonRpcWebSocketClient"/>.
        /// </summary>
        bool AutoReconnect { get; set; }
        
        /// <summary>
        /// Reconnect delays in seconds.
        /// </summary>
        int[] ReconnectDelaysInSec { get; }
        
        /// <summary>
        /// Default timeout for any of <see cref="IJsonRpcWebSocketClient"/> operations.
        /// </summary>
        int TimeOut { get; }
    }
}
