/*
 * Connection status of a client: not connected, connecting or connected.
 */
namespace ALVITIA.Native.Interfaces
{
    public enum ClientStatus
    {
        NotConnected,
        Connecting,
        Connected
    }
}
