using System.Windows.Input;

namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// A pools screen whose list refreshes on a pull: the command the pull runs, whether it is
    /// running, and whether pulling is allowed.
    /// </summary>
    public interface IPoolsPullToRefresh
    {
        ICommand RefreshCommand { get; }
        bool IsRefreshing { get; set; }
        bool IsPullToRefreshEnabled { get; set; }
    }
}
