namespace ALVITIA.Native.ViewModels
{
    /// <summary>
    /// The possession and red zone state of a live event, as the scorecard and parlay card rows show it.
    /// </summary>
    public enum EventPossessionState
    {
        None,
        NoState,
        Other,
        NoPossession,
        Possession,
        PossessionChange,
        PossessionRedZone,
        RedZone,
        RedZoneInterrupt,
        HomeTeamPossession,
        Team1Possession,
        Team2Possession,
        Team1RedZone,
        Team2RedZone
    }
}
