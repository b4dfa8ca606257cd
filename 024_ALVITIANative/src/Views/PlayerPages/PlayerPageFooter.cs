/*
 * Swaps the player page footer's Content between a skeleton, an error view, a per-tab empty-state
 * view or a spacer. The choice depends on two bound values, State and SelectedTabId. Changing
 * either one re-runs UpdateContent, so the footer follows both loading progress and tab switches.
 * The empty, error and spacer views are built once in the constructor and reused. Skeletons are
 * created on demand but kept if one of the same type is already shown. RefreshCommand is passed
 * through to the error view's button.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Views.PlayerPages.News;
using ALVITIA.Native.Views.PlayerPages.Stats;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages
{
    public class PlayerPageFooter : ContentView
    {
        /// <summary>
        /// Property-changed callbacks run only when a value is actually set and differs, so the
        /// default PageLoading does not trigger UpdateContent. Content stays unset until State or
        /// SelectedTabId is first assigned.
        /// </summary>
        public static readonly BindableProperty StateProperty =
            BindableProperty.Create(
                propertyName: nameof(State),
                returnType: typeof(PageLoadingState),
                declaringType: typeof(PlayerPageFooter),
                defaultValue: PageLoadingState.PageLoading,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: (bindable, _, _) =>
                {
                    (bindable as PlayerPageFooter)?.UpdateContent();
                });

        /// <summary>
        /// Has no default, so it starts null. A null id falls into the default branch of every tab
        /// switch.
        /// </summary>
        public static readonly BindableProperty SelectedTabIdProperty =
            BindableProperty.Create(
                propertyName: nameof(SelectedTabId),
                returnType: typeof(string),
                declaringType: typeof(PlayerPageFooter),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: (bindable, _, _) =>
                {
                    (bindable as PlayerPageFooter)?.UpdateContent();
                });

        /// <summary>
        /// Only stored here and copied into _errorView by UpdateRefreshCommand, so tapping the
        /// error view's button runs whatever command is currently bound.
        /// </summary>
        public static readonly BindableProperty RefreshCommandProperty =
            BindableProperty.Create(
                propertyName: nameof(RefreshCommand),
                returnType: typeof(Command),
                declaringType: typeof(PlayerPageFooter),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: (bindable, _, _) =>
                {
                    (bindable as PlayerPageFooter)?.UpdateRefreshCommand();
                });

        /// <summary>
        /// Shared by PageError, TabError and the Empty state when the tab id is not recognised.
        /// </summary>
        private readonly EmptyStateView _errorView;
        private readonly EmptyStateView _playerOddsEmptyView;
        private readonly EmptyStateView _quickSgpEmptyView;
        private readonly EmptyStateView _playerNewsEmptyView;
        private readonly EmptyStateView _playerStatsEmptyView;
        private readonly ContentView _playerStatsLegalDisclaimerView;
        private readonly BoxView _largePadding;
        private readonly BoxView _smallPadding;

        public PageLoadingState State
        {
            get => (PageLoadingState)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        public string SelectedTabId
        {
            get => (string)GetValue(SelectedTabIdProperty);
            set => SetValue(SelectedTabIdProperty, value);
        }

        public Command RefreshCommand
        {
            get => (Command)GetValue(RefreshCommandProperty);
            set => SetValue(RefreshCommandProperty, value);
        }

        public PlayerPageFooter()
        {
            // Thickness(40, 85) gives 40 left and right and 85 top and bottom. Every empty-state
            // view uses the same margin.
            _errorView = EmptyStateView.GetErrorView();
            _errorView.Margin = new Thickness(40, 85);

            _playerOddsEmptyView = new EmptyStateView
            {
                Margin = new Thickness(40, 85),
                Title = Strings.PlayerPagePlayerOddsEmptyTitle,
                Text = Strings.PlayerPagePlayerOddsEmptyBody,
                ButtonText = Strings.GoBack
            };

            _quickSgpEmptyView = new EmptyStateView
            {
                Margin = new Thickness(40, 85),
                Title = Strings.PlayerPageQuickSgpEmptyTitle,
                Text = Strings.PlayerPageQuickSgpEmptyBody,
                ButtonText = Strings.PlayerPageEmptyButton
            };

            _playerNewsEmptyView = new EmptyStateView
            {
                Margin = new Thickness(40, 85),
                Title = Strings.PlayerPagePlayerNewsEmptyTitle,
                ButtonText = Strings.PlayerPageEmptyButton
            };

            _playerStatsEmptyView = new EmptyStateView
            {
                Margin = new Thickness(40, 85),
                Title = Strings.PlayerPagePlayerStatsEmptyTitle,
                ButtonText = Strings.PlayerPageEmptyButton
            };

            // Up to 5 lines of legal text, shown below the stats tab once it has loaded.
            var legalDisclaimerLabel = new Arena.Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, isStatic: false, useColor: true, labelFont: Arena.LabelFont.System),
                MaxLines = 5,
                LineHeight = 1.4
            };

            _playerStatsLegalDisclaimerView = new ContentView
            {
                Content = legalDisclaimerLabel,
                Padding = new Thickness(16, 21, 16, 28)
            };

            // Spacers used as the loaded footer: 240 high for tab "0" and 40 for every other tab
            // except "3".
            _largePadding = new BoxView { HeightRequest = 240 };
            _smallPadding = new BoxView { HeightRequest = 40 };

            // These are string-path bindings resolved against the inherited BindingContext. The
            // player-odds view uses EmptyStateButtonCommand, and the other three send the user to
            // the odds tab with SelectPlayerOddsTabCommand.
            _playerOddsEmptyView.SetBinding(EmptyStateView.CommandProperty, "EmptyStateButtonCommand");
            _quickSgpEmptyView.SetBinding(EmptyStateView.CommandProperty, "SelectPlayerOddsTabCommand");
            _playerNewsEmptyView.SetBinding(EmptyStateView.CommandProperty, "SelectPlayerOddsTabCommand");
            _playerStatsEmptyView.SetBinding(EmptyStateView.CommandProperty, "SelectPlayerOddsTabCommand");
            legalDisclaimerLabel.SetBinding(Xamarin.Forms.Label.TextProperty, "LegalDisclaimer");
        }

        private void UpdateContent()
        {
            // Loaded and any state not listed both fall to the default branch and show the tab's
            // loaded spacer or disclaimer.
            switch (State)
            {
                case PageLoadingState.PageLoading:
                    // The type check avoids replacing a skeleton that is already shown when State
                    // is set again.
                    if (!(Content is MarketListSkeleton))
                        Content = new MarketListSkeleton();
                    break;

                case PageLoadingState.TabLoading:
                    SetTabLoadingView();
                    break;

                case PageLoadingState.PageError:
                case PageLoadingState.TabError:
                    Content = _errorView;
                    break;

                case PageLoadingState.Empty:
                    SetTabEmptyView();
                    break;

                case PageLoadingState.Loaded:
                default:
                    SetTabLoadedView();
                    break;
            }
        }

        private void SetTabLoadingView()
        {
            // Tab "2" gets the news skeleton and tab "3" the stats skeleton. Any other id,
            // including null, gets the market-list skeleton. For example, with TabLoading and tab
            // "3" while a PlayerStatsSkeleton is shown, the inner break leaves the switch and no
            // new instance is made.
            switch (SelectedTabId)
            {
                case "2":
                {
                    if (Content is PlayerNewsSkeleton)
                        break;

                    Content = new PlayerNewsSkeleton { Margin = new Thickness(16) };
                }
                break;
                case "3":
                {
                    if (Content is PlayerStatsSkeleton)
                        break;

                    Content = new PlayerStatsSkeleton { Margin = new Thickness(16, 30) };
                }
                break;
                default:
                {
                    if (!(Content is MarketListSkeleton))
                        Content = new MarketListSkeleton();
                }
                break;
            }
        }

        private void SetTabEmptyView()
        {
            // For example, "1" shows the quick SGP empty view, while an unknown id such as "5" or
            // null shows the shared error view.
            Content = SelectedTabId switch
            {
                "0" => _playerOddsEmptyView,
                "1" => _quickSgpEmptyView,
                "2" => _playerNewsEmptyView,
                "3" => _playerStatsEmptyView,
                _ => _errorView,
            };
        }        
        
        private void SetTabLoadedView()
        {
            // For example, "0" shows the 240-high spacer, "3" shows the legal disclaimer, and "1",
            // "2" or null show the 40-high spacer.
            Content = SelectedTabId switch
            {
                "0" => _largePadding,
                "3" => _playerStatsLegalDisclaimerView,
                _ => _smallPadding,
            };
        }

        private void UpdateRefreshCommand()
        {
            // _errorView is assigned in the constructor, so it is never null when a RefreshCommand
            // change arrives.
            _errorView.Command = RefreshCommand;
        }
    }
}
