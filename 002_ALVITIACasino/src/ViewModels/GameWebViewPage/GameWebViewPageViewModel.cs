using System;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.ViewModels.Jackpot;
using ALVITIA.Casino.ViewModels.Lobby;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    /// <summary>
    /// The game web view page: one toolbar above the game, picked by how the game is played (free
    /// credits, a player-contributed or a marketing jackpot, else cash and demo), the jackpot's
    /// extended toolbar opened from its jackpot button, the jackpot win view and the ODR loading
    /// view. Close and deposit taps of the toolbar, and the back button, are raised to the owner.
    /// </summary>
    public class GameWebViewPageViewModel : BaseViewModel
    {
        private bool _isMarketingJackpotExtendedToolbarViewVisible;
        private bool _isPlayerContributedJackpotExtendedToolbarViewVisible;

        public event EventHandler<GameSelectedEventArgs> CloseButtonTapped;
        public event EventHandler<GameSelectedEventArgs> DepositButtonTapped;
        public event EventHandler<GameSelectedEventArgs> JackpotWinViewDisplayed;

        public GameWebViewPageViewModel(Game game, GameLaunchType launchType, bool isODRDebugMode, string[] odrLoadingScreenRegulation)
        {
            Game = game ?? throw new ArgumentNullException(nameof(game));
            Title = game.Name;
            IsODRDebugMode = isODRDebugMode;
            MiriLorJackpotWinViewModel = new MiriLorJackpotWinViewModel();
            LoadingODRViewModel = new LoadingViewModel(game, odrLoadingScreenRegulation);

            if (launchType == GameLaunchType.FreeCredit)
            {
                FreeCreditsToolbarViewModel = new FreeCreditsToolbarViewModel(game);
                FreeCreditsToolbarViewModel.CloseButtonTapped += OnCloseButtonTapped;
            }
            else if (game.MiriLorJackpot != null && game.MiriLorJackpot.IsPlayerContributionJackpot())
            {
                PlayerContributedJackpotToolbarViewModel = Hook(new PlayerContributedJackpotToolbarViewModel(game));
                PlayerContributedJackpotToolbarViewModel.JackpotButtonTapped += (sender, e) => IsPlayerContributedJackpotExtendedToolbarViewVisible = !IsPlayerContributedJackpotExtendedToolbarViewVisible;
                PlayerContributedJackpotExtendedToolbarViewModel = new PlayerContributedJackpotExtendedToolbarViewModel(game);
                PlayerContributedJackpotExtendedToolbarViewModel.TermsCloseButtonTapped += (sender, e) =>
                {
                    IsPlayerContributedJackpotExtendedToolbarViewVisible = false;
                    PlayerContributedJackpotToolbarViewModel.TCCloseButtonTap(game);
                };
            }
            else if (game.MiriLorJackpot != null)
            {
                MarketingJackpotToolbarViewModel = Hook(new MarketingJackpotToolbarViewModel(game));
                MarketingJackpotToolbarViewModel.JackpotButtonTapped += (sender, e) => IsMarketingJackpotExtendedToolbarViewVisible = !IsMarketingJackpotExtendedToolbarViewVisible;
                MarketingJackpotExtendedToolbarViewModel = new MarketingJackpotExtendedToolbarViewModel(game);
                MarketingJackpotExtendedToolbarViewModel.TermsCloseButtonTapped += (sender, e) => IsMarketingJackpotExtendedToolbarViewVisible = false;
            }
            else
            {
                CashAndDemoToolbarViewModel = Hook(new CashAndDemoToolbarViewModel(game));
            }
        }

        public Game Game { get; }

        public bool IsODRDebugMode { get; }

        /// <summary>The strip kept free above the game for the toolbar laid over it.</summary>
        public double BlankToolbarHeight { get; } = 38;

        public MiriLorJackpotWinViewModel MiriLorJackpotWinViewModel { get; }

        public LoadingViewModel LoadingODRViewModel { get; }

        public FreeCreditsToolbarViewModel FreeCreditsToolbarViewModel { get; }
        public CashAndDemoToolbarViewModel CashAndDemoToolbarViewModel { get; }
        public MarketingJackpotToolbarViewModel MarketingJackpotToolbarViewModel { get; }
        public MarketingJackpotExtendedToolbarViewModel MarketingJackpotExtendedToolbarViewModel { get; }
        public PlayerContributedJackpotToolbarViewModel PlayerContributedJackpotToolbarViewModel { get; }
        public PlayerContributedJackpotExtendedToolbarViewModel PlayerContributedJackpotExtendedToolbarViewModel { get; }

        public bool IsFreeCreditsToolbarViewVisible => FreeCreditsToolbarViewModel != null;
        public bool IsCashAndDemoToolbarViewVisible => CashAndDemoToolbarViewModel != null;
        public bool IsMarketingJackpotToolbarViewVisible => MarketingJackpotToolbarViewModel != null;
        public bool IsPlayerContributedJackpotToolbarViewVisible => PlayerContributedJackpotToolbarViewModel != null;

        public bool IsMarketingJackpotExtendedToolbarViewVisible
        {
            get => _isMarketingJackpotExtendedToolbarViewVisible;
            set => SetProperty(ref _isMarketingJackpotExtendedToolbarViewVisible, value);
        }

        public bool IsPlayerContributedJackpotExtendedToolbarViewVisible
        {
            get => _isPlayerContributedJackpotExtendedToolbarViewVisible;
            set => SetProperty(ref _isPlayerContributedJackpotExtendedToolbarViewVisible, value);
        }

        public void OnJackpotWinViewDisplayed(object sender, GameSelectedEventArgs eventArgs) => JackpotWinViewDisplayed?.Invoke(this, eventArgs);

        public void OnAppearing()
        {
            Toolbar?.OnAppearing();
            if (Game.MiriLorJackpot != null)
                Game.MiriLorJackpot.WinEvent += OnJackpotWon;
        }

        public void OnDisappearing()
        {
            Toolbar?.OnDiappearing();
            if (Game.MiriLorJackpot != null)
                Game.MiriLorJackpot.WinEvent -= OnJackpotWon;
        }

        /// <summary>A win on the game's jackpot (sent on the player's own casino channel) shows the win view over the game.</summary>
        private void OnJackpotWon(object sender, WinEventArgs e) =>
            MiriLorJackpotWinViewModel.StartAnimation(e.Amount, Game.CurrencyCode, ((MiriLorJackpot)sender).IsMultiLevel() ? ((MiriLorJackpot)sender).TryGetPotById(e.PotId)?.Name : null);

        public void OnBackButtonPressed() => CloseButtonTapped?.Invoke(this, new GameSelectedEventArgs(Game));

        private CloseButtonToolbarViewModel Toolbar =>
            (CloseButtonToolbarViewModel)FreeCreditsToolbarViewModel ?? CashAndDemoToolbarViewModel ?? (CloseButtonToolbarViewModel)MarketingJackpotToolbarViewModel ?? PlayerContributedJackpotToolbarViewModel;

        private T Hook<T>(T toolbar) where T : CloseAndDepositButtonToolbarViewModel
        {
            toolbar.CloseButtonTapped += OnCloseButtonTapped;
            toolbar.DepositButtonTapped += (sender, e) => DepositButtonTapped?.Invoke(this, e);
            return toolbar;
        }

        private void OnCloseButtonTapped(object sender, GameSelectedEventArgs e) => CloseButtonTapped?.Invoke(this, e);
    }
}
