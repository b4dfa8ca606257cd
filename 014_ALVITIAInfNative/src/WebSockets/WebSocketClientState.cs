/*
 * Five client connection stages from None to Closed, with None as zero.
 */
namespace ALVITIA.Inf.Native.WebSockets
{
    public enum WebSocketClientState
    {
        None,
        Connecting,
        Connected,
        Closing,
        Closed,
    }
}
