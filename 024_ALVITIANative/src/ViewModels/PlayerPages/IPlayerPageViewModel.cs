/*
 * Describes a player page screen: loading and refresh state, player identity and display data,
 * team branding, tab view models for odds, stats and head-to-head, and a mixed-type master list.
 * Commands drive refreshing and the choice of tab or stats category, and LoadPlayer takes the id
 * of the player to show. Because it extends IHasAppHeader, implementers also supply the app header
 * members.
 */
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Misc;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.ViewModels.PlayerPages.Statistics;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerPages
{
    public interface IPlayerPageViewModel : IHasAppHeader
    {
        PageLoadingState State { get; }
        bool IsListRefreshing { get; }
        bool IsH2HVisible { get; }
        string H2HCategoryName { get; }
        string PlayerId { get; }
        string EventGroupId { get;  }
        string PlayerName { get; }
        string PlayerFirstName { get; }
        string PlayerLastName { get; }
        string PlayerPosition { get; }
        /// <summary>
        /// PlayerNumber is the only settable property here; the other player fields are read-only.
        /// </summary>
        int PlayerNumber { get; set; }
        PlayerStatus PlayerStatus { get; }
        string TeamLogoLargeUrl { get; }
        string PrimaryTeamColor { get; }
        bool ShowRefreshForNewComponent { get; }
        IHasTabs ScrollingTabsViewModel { get; }
        IHasTabs H2HScrollingTabsViewModel { get; }
        IPlayerStatsViewModel PlayerStatsViewModel { get; }
        /// <summary>
        /// Items are typed as object, so consumers must check each item's runtime type.
        /// </summary>
        IEnumerable<object> MasterList { get; }
        List<Statistic> PlayerSummaryStatistics { get; }

        Command RefreshCommand { get; }
        Command RefreshPageCommand { get; }
        Command RefreshForNewCommand { get; }
        Command EmptyStateButtonCommand { get; }
        Command SelectPlayerOddsTabCommand { get; }
        Command SelectPlayerStatsTabCommand { get; }
        Command<string> SelectStatsCategoryCommand { get; }

        void LoadPlayer(string playerId);
        TeamPlayerPickerViewModel GetTeamPickerViewModel();
        string LegalDisclaimer { get; }
    }
}
