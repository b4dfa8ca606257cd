namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// Something that listens to real-time update channels only while it is on screen: it
    /// reconnects (optionally refreshing its outcomes) when shown and unsubscribes when hidden.
    /// </summary>
    public interface IUpdatesOnlyWhenVisible
    {
        void ReconnectToUpdateChannels(bool refreshOutcomes);

        void UnsubscribeFromUpdateChannels();
    }
}
