using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.PlayerPages.Statistics
{
    /// <summary>
    /// The header row of a player's statistics list: the league the statistics below it are for.
    /// </summary>
    public interface IPlayerStatsHeaderViewModel : IListMember
    {
        string CurrentLeagueDescription { get; set; }
    }
}
