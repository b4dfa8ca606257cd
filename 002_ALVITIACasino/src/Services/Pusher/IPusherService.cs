using System;
using ALVITIA.Casino.EventArgs;

namespace ALVITIA.Casino.Services.Pusher
{
    /// <summary>
    /// The casino's pusher channels: subscription by channel name and the messages received on them.
    /// </summary>
    public interface IPusherService
    {
        event EventHandler<PusherMessageReceivedEventArgs> PusherMessageReceived;

        bool IsSubscribed(string channelName);
        void Subscribe(string channelName, bool isCasinoLobby = false);
        void Unsubscribe(string channelName, bool isCasinoLobby = false);
        void UnsubscribeFromAllChannels();
    }
}
