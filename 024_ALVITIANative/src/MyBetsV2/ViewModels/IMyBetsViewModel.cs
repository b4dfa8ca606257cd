/*
 * Contracts and enums for the My Bets screen, where the top view model joins the content,
 * empty-state, games-button and social parts, with selectable bet and main tabs and appear and
 * disappear hooks.
 */
using ALVITIA.Native.Interfaces;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Native.MyBetsV2.ViewModels
{
    /// <summary>
    /// Explicit values keep each tab's number fixed if members are reordered, and All (0) is the
    /// default.
    /// </summary>
    public enum BetTab
    {
        All = 0,
        Open = 1,
        Settled = 2,
        Won = 3,
        Lost = 4
    }

    /// <summary>
    /// Login, Empty and NoDataFound alias NotLoggedIn (1) and NoBets (2), so a switch may name only
    /// one member per value, because duplicate case values do not compile.
    /// </summary>
    public enum EmptyContentTypeEnum
    {
        None,
        NotLoggedIn,
        NoBets,
        Error,
        Login = NotLoggedIn,
        Empty = NoBets,
        // The chosen tab holds no bets.
        NoDataFound = NoBets
    }

    public interface IMyBetsContentViewModel
    {
        ICommand RefreshCommand { get; }
        ICommand PaginationCommand { get; }
        ICommand ViewOldBetsCommand { get; }
        IEnumerable<IBetViewModel> Bets { get; }
        bool IsRefreshing { get; }
        bool IsLoadingMore { get; }
        bool ShowOldBetsAvailable { get; }
    }

    public interface IMyBetsEmptyViewModel
    {
        ICommand Command { get; }
        string Title { get; }
        string Description { get; }
        string ButtonText { get; }
        string Icon { get; }
    }

    public interface IMyBetsSocialViewModel
    {
        bool IsSocialIntegrated { get; }
        bool IsVisible { get; }
        string Location { get; }
        SocialDisplayOptions SelectedDisplayOption { get; set; }
        IEnumerable<SocialDisplayOptions> DisplayOptions { get; }
        /// <summary>
        /// Typed as a Xamarin.Forms Command rather than an ICommand, so callers can call
        /// ChangeCanExecute on it.
        /// </summary>
        Command LoginCommand { get; }
    }

    public interface IMyBetsViewModel
    {
        IMyBetsContentViewModel Content { get; }
        IMyBetsEmptyViewModel EmptyContent { get; }
        ISliderGamesButtonMyBetsViewModel SliderGamesButton { get; }
        IMyBetsSocialViewModel SocialViewModel { get; }
        bool IsLoading { get; }
        bool IsSocialViewVisible { get; }
        BetTab Tab { get; set; }
        MainTab MainTab { get; set; }
        void OnAppear();
        void OnDisappear();
    }

    public enum MainTab
    {
        /// <summary>
        /// StringValue attaches display text that contains a space, which member names cannot hold.
        /// </summary>
        [Google.Apis.Util.StringValue("My Bets")]
        MyBets,
        [Google.Apis.Util.StringValue("Betting Groups")]
        BettingGroups
    }

    public enum MyBetsState
    {
        Empty,
        NeedLogIn,
        Refreshing,
        FirstOpen,
        LoadingNextPage
    }

    public enum SocialDisplayOptions
    {
        None = 0,
        Show = 1,
        TemporaryHide = 2,
        Hide = 3
    }
}
