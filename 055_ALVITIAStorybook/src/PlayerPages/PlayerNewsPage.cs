/*
 * Builds a page that loads player news from the scout client, showing a skeleton placeholder while
 * the request runs. A picker chooses a simulated delay, which is written to the mock client's
 * MockDelayMs; the news view model is built over that same client instance. The constructor
 * creates the list view and then starts a load at once. The Refresh button reruns the same load.
 * Whether the load succeeds or fails, the list replaces the skeleton in the shared grid cell.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Mocks.Native.Scout;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Arena;
using ALVITIA.Native;
using ALVITIA.Native.ViewModels.PlayerPages.News;
using ALVITIA.Native.Views;
using ALVITIA.Native.Views.PlayerPages.News;
using ALVITIA.Storybook.Utils;
using Xamarin.Forms;
using Button = ALVITIA.Native.Arena.Button;
using ContentPage = ALVITIA.Native.Arena.ContentPage;

namespace ALVITIA.Storybook.PlayerPages
{
    public class PlayerNewsPage : ContentPage
    {
        /// <summary>
        /// Picker labels whose positions map to delays in OnLoadingDelayChanged; any change to this
        /// order must be matched in its switch.
        /// </summary>
        private static readonly List<string> _loadingDelays = new()
            {"0 seconds", "1 second", "2 seconds", "5 seconds", "1 hour"};

        private readonly ScrollPositionListView _listView;
        private readonly PlayerNewsSkeleton _loadingSkeleton = new();
        private int _loadingDelay;
        private readonly MockScoutApiClient _scout;
        private readonly IPlayerNewsViewModel _viewModel;

        public PlayerNewsPage()
        {
            // The `as` cast gives null when the registered client is not a MockScoutApiClient; in
            // that case OnLoadingDelayChanged skips setting the delay.
            _scout = NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>() as MockScoutApiClient;
            _viewModel = new BasePlayerNewsViewModel(_scout);

            Title = "Player News Page";
            var grid = new Grid
                       {
                           RowSpacing = 16,
                           ColumnSpacing = 8,
                           Padding = new(0, 16)
                       };
            grid.RowDefinitions.Add(new() {Height = GridLength.Auto});
            grid.RowDefinitions.Add(new() {Height = GridLength.Star});
            grid.ColumnDefinitions.Add(new() {Width = GridLength.Star});
            grid.ColumnDefinitions.Add(new() {Width = GridLength.Star});
            var loadingDelayPicker = new StorybookPicker
                                     {
                                         Title = "Loading Delay",
                                         ItemsSource = _loadingDelays,
                                     };
            loadingDelayPicker.SelectedIndexChanged += OnLoadingDelayChanged;

            var refreshButton = CreateRefreshButton();
            // Must be assigned before RefreshDataAsync runs on the next line, because that method
            // sets visibility on _listView straight away.
            _listView = CreateListView();

            RefreshDataAsync();

            grid.Children.Add(loadingDelayPicker, 0, 0);
            grid.Children.Add(refreshButton, 1, 0);
            // The skeleton and the list share one cell spanning both columns of the second row;
            // RefreshDataAsync keeps only one of them visible at a time.
            grid.Children.Add(_loadingSkeleton, 0, 2, 1, 2);
            grid.Children.Add(_listView, 0, 2, 1, 2);

            Content = grid;
        }

        /// <summary>
        /// Being async void, callers (the constructor and the Refresh button) do not wait for it,
        /// and a second tap can start a new load while one is still pending.
        /// </summary>
        private async void RefreshDataAsync()
        {
            _listView.IsVisible = false;
            _loadingSkeleton.IsVisible = true;

            try
            {
                // The player id is fixed, so every refresh requests the same player's news.
                var playerNews = await _viewModel.RefreshNews("33114");
                _listView.ItemsSource = playerNews;
                _loadingSkeleton.IsVisible = false;
                _listView.IsVisible = true;
            }
            catch
            {
                // Any failure shows an empty list instead of leaving the skeleton up, so the page
                // never stays in its loading state.
                _listView.ItemsSource = new List<PlayerNewsCellViewModel>();
                _loadingSkeleton.IsVisible = false;
                _listView.IsVisible = true;
            }
        }

        /// <summary>
        /// The 36-unit footer adds blank space below the last news cell.
        /// </summary>
        private static ScrollPositionListView CreateListView()
        {
            return new ScrollPositionListView
                   {
                       ItemTemplate = new DataTemplate(typeof(PlayerNewsViewCell)),
                       Footer = new BoxView
                                {
                                    HeightRequest = 36,
                                    WidthRequest = 0,
                                },
                       BackgroundColor = ArenaColors.Get(ColorName.Black, 900),
                       HasUnevenRows = true,
                       SelectionMode = ListViewSelectionMode.None,
                   };
        }

        private Button CreateRefreshButton()
        {
            return new()
                   {
                       ButtonStyle = ButtonStyleEnum.Primary,
                       ButtonSize = ButtonSizeEnum.Small,
                       Text = "Refresh",
                       Command = new Command(RefreshDataAsync),
                   };
        }

        /// <summary>
        /// Picker index to milliseconds: index 3 gives 5 s or 5000, and index 4 gives 1 h or
        /// 3,600,000, which still fits in an int. Index 0 and anything unmatched, such as -1 when
        /// nothing is selected, give 0.
        /// </summary>
        private void OnLoadingDelayChanged(object sender, EventArgs e)
        {
            if (sender is not StorybookPicker picker)
            {
                return;
            }

            _loadingDelay = picker.SelectedIndex switch
                            {
                                1 => (int) TimeSpan.FromSeconds(1).TotalMilliseconds,
                                2 => (int) TimeSpan.FromSeconds(2).TotalMilliseconds,
                                3 => (int) TimeSpan.FromSeconds(5).TotalMilliseconds,
                                4 => (int) TimeSpan.FromHours(1).TotalMilliseconds,
                                _ => 0,
                            };

            // Writes the delay to the same client instance the view model uses; it is not applied
            // when _scout is null.
            if (_scout is not null)
            {
                _scout.MockDelayMs = _loadingDelay;
            }
        }
    }
}
