namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// Messaging center message names; senders and subscribers use the member name (ToString()).
    /// </summary>
    public enum DKPoolsMessagingCenterKeys
    {
        LobbyMessage,
        BracketPickedMessage,
        GotoRoundMessage,
        LoadPicksMessage,
        PickSetUpdateMessage,
        RecalculatePickCountsMessage,
        EntryGroupResultsUpdatedMessage,
        ResultsUpdatedMessage,
        SetLoadingIndicator,
        RefreshPage,
    }
}
