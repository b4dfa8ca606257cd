/*
 * Shows a storybook page for player statistics. A picker sets an artificial delay on the mock
 * scout API client, and a shared grid cell switches between a loading skeleton and the stats list.
 * The bindable State property controls which of the two is visible, and the constructor calls
 * UpdateState once after both views are added. The view model is built with the same client
 * instance that the picker adjusts.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Mocks.Native.Scout;
using ALVITIA.Native;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Misc;
using ALVITIA.Native.ViewModels.PlayerPages.Statistics;
using Xamarin.Forms;
using ALVITIA.Native.Views.PlayerPages.Stats;
using ALVITIA.Storybook.Utils;

namespace ALVITIA.Storybook.PlayerPages
{
    public class PlayerStatsPage : ALVITIA.Native.Arena.ContentPage
    {
        // page components
        private readonly PlayerStatsSkeleton _loadingSkeleton = new PlayerStatsSkeleton();
        private readonly PlayerStatListView _statsListView = new PlayerStatListView();
        // data
        private static readonly List<string> _loadingDelays = new List<string>() { "0 seconds", "1 second", "2 seconds", "5 seconds", "1 hour" };
        /// <summary>
        /// This holds the last chosen delay in milliseconds and is 0 until the picker changes.
        /// </summary>
        private int _loadingDelay = 0;
        private readonly MockScoutApiClient _scout;

        /// <summary>
        /// Xamarin.Forms raises the change callback only when the value actually changes, so
        /// setting the same state again does not rerun UpdateState.
        /// </summary>
        public static readonly BindableProperty StateProperty =
            BindableProperty.Create("State", typeof(PageLoadingState), typeof(PlayerStatsPage), null, propertyChanged:
                (bindable, _, _) =>
                {
                    // The discards ignore the old and new values because UpdateState reads State
                    // itself.
                    if (bindable is PlayerStatsPage cm) 
                        cm.UpdateState();
                });

        public PageLoadingState State
        {
            get => (PageLoadingState)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        /// <summary>
        /// The `as` cast yields null when the registered client is not a MockScoutApiClient;
        /// OnLoadingDelayChanged checks for that null.
        /// </summary>
        public PlayerStatsPage()
        {
            // injections
            _scout = NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>() as MockScoutApiClient;
            
            // data
            var viewModel = new StorybookPlayerStatsViewModel(_scout);
            BindingContext = viewModel;
            Title = "Player Stats Page";

            // master content view
            var grid = new Grid()
            {
                Padding = 16,
                RowSpacing = 16,
                ColumnSpacing = 8
            };

            // Row 0 sizes to fit the picker and the button, row 1 takes the remaining height, and
            // the two columns split the width equally.
            grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });

            var loadingComponent = new StorybookPicker()
            {
                Title = "Loading Delay",
                ItemsSource = _loadingDelays
            };
            loadingComponent.SelectedIndexChanged += OnLoadingDelayChanged;


            var refreshButton = GetRefreshButton();

            // The negative top margin pulls the list 8 units into the 16-unit row spacing.
            _statsListView.Margin = new Thickness(0, -8, 0, 0);

            grid.Children.Add(loadingComponent, 0, 0);
            grid.Children.Add(refreshButton, 1, 0);
            // The skeleton and the list overlap in row 1 across both columns (left 0, right 2, top
            // 1, bottom 2), and UpdateState keeps only one of them visible.
            grid.Children.Add(_loadingSkeleton, 0, 2, 1, 2);
            grid.Children.Add(_statsListView, 0, 2, 1, 2);
            // This runs before Content is set, so the first render already hides one of the two
            // overlapping views.
            UpdateState();

            Content = grid;
        }

        private static ALVITIA.Native.Arena.Button GetRefreshButton()
        {
            return new ALVITIA.Native.Arena.Button
            {
                ButtonStyle = ButtonStyleEnum.Primary,
                ButtonSize = ButtonSizeEnum.Large,
                Text = "Refresh"
            };
        }

        private void UpdateState()
        {
            // Every state except Loaded, including PageError and unknown values, shows the
            // skeleton.
            switch(State)
            {
                case PageLoadingState.PageLoading:
                case PageLoadingState.PageError:
                default:
                    _loadingSkeleton.IsVisible = true;
                    _statsListView.IsVisible = false;
                    break;
                case PageLoadingState.Loaded:
                    _loadingSkeleton.IsVisible = false;
                    _statsListView.IsVisible = true;
                    break;
            }
        }

        private void OnLoadingDelayChanged(object sender, EventArgs e)
        {
            if(sender is not StorybookPicker casinoPickerSportsPage)
                return;

            // The selected index becomes milliseconds: for example index 3 gives 5000 and index 4
            // gives 3,600,000, which fits in an int, while index 0 or -1 (no selection) gives 0.
            var delay = casinoPickerSportsPage.SelectedIndex switch
            {
                1 => (int)new TimeSpan(0, 0, 0, 1).TotalMilliseconds,
                2 => (int)TimeSpan.FromSeconds(2).TotalMilliseconds,
                3 => (int)TimeSpan.FromSeconds(5).TotalMilliseconds,
                4 => (int)TimeSpan.FromHours(1).TotalMilliseconds,
                _ => 0
            };
            _loadingDelay = delay;
            // Without a mock client, the chosen delay is stored only in _loadingDelay.
            if (_scout is not null)
                _scout.MockDelayMs = _loadingDelay;
        }
    }

    /// <summary>
    /// This concrete subclass lets the page create the base view model; the scout client parameter
    /// defaults to null.
    /// </summary>
    internal sealed class StorybookPlayerStatsViewModel : BasePlayerStatsViewModel
    {
        public StorybookPlayerStatsViewModel(IScoutApiClient scout = null) : base(scout)
        {
        }
    }
}
