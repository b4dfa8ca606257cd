namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// The pools pusher channels (PoolsPusherClient).
    /// </summary>
    public interface IPoolsPusherClient
    {
        void Subscribe(string channel);
        void Unsubscribe(string channel);
        string GetChannelPrefix();
        void SubscribeToPoolsLobby();
        void UnsubscribeToPoolsLobby();
        void SubscribeToPoolsLive(string channelName);
        void UnsubscribeToPoolsLive(string channelName);
        void SubscribeToPoolsLiveInGame(string channelName);
        void UnsubscribeToPoolsLiveInGame(string channelName);
        void SubscribeToPicksetUpdates(int pickSetId);
        void UnsubscribeToPicksetUpdates(int pickSetId);
    }
}
