/*
 * Fetches featured players and one team's players from the scout API in parallel, then builds a
 * scrolling showcase of player rows, placing placeholder rows beside rows filled with the fetched
 * data. The constructor starts both requests and stores each result in a field. OnDataLoaded reads
 * those fields only after both requests have finished. If either request fails, the content
 * becomes an error header instead. The layout is built inside a task continuation, and only the
 * final Content assignment is sent to the main thread. Tapping a card made from fetched data opens
 * a test modal that shows the player's id.
 */
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts.Navigation;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.Views.PlayerPages.Navigation.Components;
using Xamarin.Forms;

namespace ALVITIA.Storybook.PlayerPages
{
    public class PlayerNavigationPage : ALVITIA.Native.Arena.ContentPage
    {
        /// <summary>
        /// Both fields are written by the request continuations and read only in OnDataLoaded,
        /// which runs only after both requests have completed.
        /// </summary>
        private FeaturedPlayersResponse _featuredPlayers;
        private PlayersByTeamResponse _bullsResponse;
        public PlayerNavigationPage()
        {
            Title = "Player Navigation";

            var scoutApiClient = NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>();

            // Both requests run in parallel and the page stays empty until both finish.
            // task.Result rethrows if a request faults, so the page shows an error header instead
            // of calling OnDataLoaded.
            Task.WhenAll(
                scoutApiClient.GetFeaturedPlayers()
                    .ContinueWith(task => _featuredPlayers = task.Result),
                scoutApiClient.GetPlayersByTeam("2", "42648", 4)
                    .ContinueWith(task => _bullsResponse = task.Result)
            ).ContinueWith(t =>
            {
                if (t.Exception != null)
                    Device.BeginInvokeOnMainThread(() => Content = CreateHeader("Failed to load players"));
                else
                    OnDataLoaded();
            });
        }

        private void OnDataLoaded()
        {
            // The -1 sits where the ranked row passes a rank. The boolean is true only for the
            // second player (i == 1).
            var testCards = _bullsResponse.Players.Select((player, i) => new PlayerCardViewModel(
                player,
                _bullsResponse.Team,
                PlayerCardSize.Normal,
                -1,
                i == 1,
                HandleCardTap
            )).ToList();

            var stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 16,
            };

            var loadingRow = new PlayerRow();
            // FirstOrDefault takes the first group returned, so the row gets null if the call
            // yields no groups.
            loadingRow.SetItemsSource(PlayerGroup.LoadingPlayerGroups(1, 10, PlayerCardSize.Normal).FirstOrDefault());

            var notLoadingRow = new PlayerRow();
            notLoadingRow.SetItemsSource(new PlayerGroup(testCards));

            var loadingRankedRow = new RankedPlayerRow
            {
                ItemsSource = PlayerCardViewModel.LoadingPlayerCards(10, PlayerCardSize.Default, true)
            };

            // Ranks start at 1, because the player at index 0 gets i + 1 = 1. Each player's team
            // is looked up by TeamId, and Find gives null when no team matches.
            var rankedRow = new RankedPlayerRow
            {
                ItemsSource = _featuredPlayers.FeaturedPlayersAllLeagues.Select((player, i) => new PlayerCardViewModel(
                    player,
                    _featuredPlayers.Teams.Find(team => team.TeamId == player.TeamId),
                    PlayerCardSize.Normal,
                    i + 1,
                    false,
                    HandleCardTap
                )).ToList()
            };

            stackLayout.Children.Add(CreateHeader("Loading Row"));
            stackLayout.Children.Add(loadingRow);
            stackLayout.Children.Add(CreateHeader("Bulls Row"));
            stackLayout.Children.Add(notLoadingRow);
            stackLayout.Children.Add(CreateHeader("Loading Ranked Row"));
            stackLayout.Children.Add(loadingRankedRow);
            stackLayout.Children.Add(CreateHeader("Ranked Row"));
            stackLayout.Children.Add(rankedRow);

            var scroll = new ScrollView { Content = stackLayout };

            // OnDataLoaded runs inside a task continuation rather than on the UI thread, so
            // Content is only set on the main thread.
            Device.BeginInvokeOnMainThread(() =>
                Content = scroll
            );
        }

        private static ALVITIA.Native.Arena.Label CreateHeader(string text) => new ALVITIA.Native.Arena.Label
        {
            Style = LabelStyles.Get(
                LabelStyleType.Header,
                LabelStyleSize.Medium,
                false,
                true,
                LabelFont.Saira,
                false),
            TextColor = ArenaColors.Get(ColorName.Floodlight),
            Text = text,
            Margin = new Thickness(16, 0)
        };

        private static void HandleCardTap(string id)
        {
            var testModal = new Modal
            {
                Title = "Test Modal",
                Body = $"Test player card tap, player has ID: {id}.",
                PrimaryButtonText = "Close",
                IsDismissable = true
            };

            // The close command refers to testModal, so it can only be assigned after the
            // initializer has created the variable.
            testModal.PrimaryCommand = new Command<ALVITIA.Native.Arena.Button>(_ => Modal.CloseModalAsync(testModal));

            Modal.LaunchModalAsync(testModal);
        }
    }
}
