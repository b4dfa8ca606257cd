/*
 * Reports whether tracking is enabled, with parameterless events for connection, disconnection,
 * and sent and received messages.
 */
using System;

namespace ALVITIA.Native.MyBetsV2
{
    public interface IShelbyWebSocketNotificationService
    {
        bool IsTrackingEnabled();
        event Action Connected;
        event Action Disconnected;
        event Action MessageSent;
        event Action MessageReceived;
    }
}
