using System;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models.Games;
using static ALVITIA.Casino.Models.Games.MiriLorJackpot;
using ALVITIA.Casino.Services.Pusher.Contracts;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
using ALVITIA.Casino.Services.Pusher.Contracts.GameInitializationEvents;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    /// <summary>
    /// Shows player-contributed jackpot opt-in or opt-out state, and tracks a refresh state after a
    /// failed game initialization.
    /// </summary>
    public class PlayerContributedJackpotExtendedToolbarViewModel :
        JackpotExtendedCommonToolbarViewModel,
        IPusherNotifiable
    {
        
        private bool _shouldShowMultiLevelPlayerContributionTilte;
        private bool _shouldShowMultiLevelJackpotGreenCheckMark;
        private bool _pCJackpotOptedIn;
        private bool _pCJackpotOptedOut;
        private bool _pCJackpotOptedOutAndShowRefresh;
        private bool _pCJackpotOptedInAndShowRefresh;
        private bool _isJackpotPCOptButtonEnabled;
        private bool _isJackpotPCOptLoading;
        private bool _isMiriLorMultiLevelJackpotEnabled;
        private bool _shouldShowRefreshOptButton;

        /// <summary>
        /// Gets or sets flag determining whether or not to show title/amounts for mirilor multilevel jackpot.
        /// </summary>
        public bool ShouldShowMultiLevelPlayerContributionTilte
        {
            get => _shouldShowMultiLevelPlayerContributionTilte;
            set => SetProperty(ref _shouldShowMultiLevelPlayerContributionTilte, value);
        }

        /// <summary>
        /// Gets or sets flag determining whether or not to show green checkmark for mirilor multilevel jackpot.
        /// </summary>
        public bool ShouldShowMultiLevelJackpotGreenCheckMark
        {
            get => _shouldShowMultiLevelJackpotGreenCheckMark;
            set => SetProperty(ref _shouldShowMultiLevelJackpotGreenCheckMark, value);
        }
        
        /// <summary>
        /// Gets or sets flag determining whether or player contributed jackpot is optedIn.
        /// </summary>
        public bool PCJackpotOptedIn
        {
            get => _pCJackpotOptedIn;
            set => SetProperty(ref _pCJackpotOptedIn, value);
        }

        /// <summary>
        /// Gets or sets flag determining whether or player contributed jackpot is optedOut.
        /// </summary>
        public bool PCJackpotOptedOut
        {
            get => _pCJackpotOptedOut;
            set => SetProperty(ref _pCJackpotOptedOut, value);
        }

        /// <summary>
        /// Gets or sets flag determining whether or player contributed
        /// jackpot is optedOut and should show refresh button.
        /// </summary>
        public bool PCJackpotOptedOutAndShowRefresh
        {
            get => _pCJackpotOptedOutAndShowRefresh;
            set => SetProperty(ref _pCJackpotOptedOutAndShowRefresh, value);
        }

        /// <summary>
        /// Gets or sets flag determining whether or player contributed
        /// jackpot is optedIn and should show refresh button.
        /// </summary>
        public bool PCJackpotOptedInAndShowRefresh
        {
            get => _pCJackpotOptedInAndShowRefresh;
            set => SetProperty(ref _pCJackpotOptedInAndShowRefresh, value);
        }

        public bool IsJackpotPCOptButtonEnabled
        {
            get => _isJackpotPCOptButtonEnabled;
            set => SetProperty(ref _isJackpotPCOptButtonEnabled, value);
        }

        public bool IsJackpotPCOptLoading
        {
            get => _isJackpotPCOptLoading;
            set => SetProperty(ref _isJackpotPCOptLoading, value);
        }

        /// <summary>
        /// Gets or sets flag determining whether or not mirilor multilevel jackpot is enabled,
        /// because regardless available or not, free credit user is suppose to see message to login.
        /// </summary>
        public bool IsMiriLorMultiLevelJackpotEnabled
        {
            get => _isMiriLorMultiLevelJackpotEnabled;
            private set => SetProperty(ref _isMiriLorMultiLevelJackpotEnabled, value);
        }
        
        /// <summary>
        /// Gets whether refresh opt button should be shown or not.
        /// </summary>
        public bool ShouldShowRefreshOptButton
        {
            get => _shouldShowRefreshOptButton;
            private set => SetProperty(ref _shouldShowRefreshOptButton, value);
        }

        /// <summary>
        /// Gets command Opting out button.
        /// </summary>
        public ICommand OptOutButtonCommand => new Command<string>(
            url =>
            {
                // The button stays disabled and the loading flag stays set until initialization
                // state is applied again.
                IsJackpotPCOptLoading = true;
                IsJackpotPCOptButtonEnabled = false;             
                // The flag tells the handler whether the user was opted in but shown the refresh
                // state.
                OptOutButtonTapped?.Invoke(this, new GameSelectedEventArgs(Game, null, null, shouldRefreshGame:PCJackpotOptedInAndShowRefresh));
            });
        
        /// <summary>
        /// Gets command Opting in button.
        /// </summary>
        public ICommand OptInButtonCommand => new Command<string>(
            url =>
            {
                IsJackpotPCOptLoading = true;
                IsJackpotPCOptButtonEnabled = false;
                // The flag tells the handler whether the user was opted out but shown the refresh
                // state.
                OptInButtonTapped?.Invoke(this, new GameSelectedEventArgs(Game, null, null, shouldRefreshGame:PCJackpotOptedOutAndShowRefresh));
                
            });

        public event EventHandler<JackpotDebitEventArgs> JackpotDebitEvent;
        public event EventHandler<GameSelectedEventArgs> RelaunchPCJackpotGameHandler;
        public event EventHandler<GameSelectedEventArgs> OptOutButtonTapped;
        public event EventHandler<GameSelectedEventArgs> OptInButtonTapped;
        
        public PlayerContributedJackpotExtendedToolbarViewModel(Game game, bool? gameInitPusherStatus = null) : base(game)
        {
            // The base constructor has already set Game, and InitializeUIState reads Game rather
            // than its parameter.
            InitializeUIState(game, gameInitPusherStatus);
        }

        /// <summary>
        /// Updates UI state from the game's jackpot and the game initialization status.
        /// </summary>
        public void InitializeUIState(Game game, bool? gameInitPusherStatus = null)
        {
            // Must run first, because the check mark and the init handlers below read the opt
            // flags it sets.
            SetPlayerContributionJackpotMode();
            
            if (Game.MiriLorJackpot.PotsMap.Any())
            {
                JackpotDescription = Game.MiriLorJackpot.Details;
                JackpotTitle = "JACKPOT";
                JackpotHeaderBackgroundColor = Color.Transparent;
                
                if (Game.MiriLorJackpot.IsMultiLevel())
                {
                    // Sets the backing field directly, so no change notification is raised for
                    // this property.
                    _isMiriLorMultiLevelJackpotEnabled = true;
                    JackpotDescription = Game.MiriLorJackpot.Details;
                    JackpotTitle = Casino.Resources.Strings.TieredJackpotText;
                    ShouldShowMultiLevelPlayerContributionTilte = true;
                    JackpotHeaderBackgroundColor = Color.Black;
                    
                    //SET VIEW STATE ON GAME_INIT_SUCCESS
                    //GAME_INIT_SUCCESS DOESN'T MATCH JACKPOT STATE
                    //ON WEBVIEW/CAMPAIGN OPT_IN
                    //BUT BRANDED_GAME_INIT CAN EMIT SUCCESS EVEN IF OPT_IN STATUS IS OFF
                    //ON REFRESH/RESPIN
                    
                    ShouldShowMultiLevelJackpotGreenCheckMark = PCJackpotOptedIn;
                    
                    UpdateMultiLevelAmount();
                }
            }
            //INITIALIZE GAME STATE FROM PUSHER
            switch (gameInitPusherStatus)
            {
                case false:
                    OnGameInitializationFailureEventReceived();
                    break;
                case true:
                    OnGameInitializationSuccessEventReceived();
                    break;
            }
            
            IsJackpotPCOptLoading = false;
            // The amount colour follows PCJackpotOptedIn, so it must be set after the init
            // handlers may have cleared that flag.
            SetPCJackpotUIState();
        }


        private void SetPlayerContributionJackpotMode()
        {
            PCJackpotOptedInAndShowRefresh = false;
            PCJackpotOptedOutAndShowRefresh = false;
            // Any status other than OptedIn counts as opted out.
            if (Game.MiriLorJackpot.UserOptIn == UserOptInStatus.OptedIn)
            {
                PCJackpotOptedIn = true;
                PCJackpotOptedOut = false;
            }
            else
            {
                PCJackpotOptedIn = false;
                PCJackpotOptedOut = true;
            }
        }
        
        /// <summary>
        /// Sets up UI state based on <see cref="PCJackpotOptedIn"/> flag.
        /// </summary>
        private void SetPCJackpotUIState()
        {
            if (PCJackpotOptedIn)
            {
                JackpotAmountLabelColor = ArenaColors.Get(ColorName.Primary, 700); 
            }
            else
            {
                JackpotAmountLabelColor = ArenaColors.Get(ColorName.Neutral, 400);
            }
        }

        /// <summary>
        /// Moves the current opt state into its refresh variant, so exactly one of the four opt
        /// flags stays true.
        /// </summary>
        private void OnGameInitializationFailureEventReceived()
        {
            ShouldShowRefreshOptButton = true;
            if (PCJackpotOptedIn)
            {
                PCJackpotOptedIn = false;
                PCJackpotOptedInAndShowRefresh = true;
            }
            else if (PCJackpotOptedOut)
            {
                PCJackpotOptedOut = false;
                PCJackpotOptedOutAndShowRefresh = true;
            }
            IsJackpotPCOptButtonEnabled = true;
        }

        /// <summary>
        /// Restores the opt state saved in the refresh variant; if no refresh state is set, the opt
        /// flags stay as they are.
        /// </summary>
        private void OnGameInitializationSuccessEventReceived()
        {
            ShouldShowRefreshOptButton = false;
            if (PCJackpotOptedInAndShowRefresh)
            {
                PCJackpotOptedIn = true;
                PCJackpotOptedInAndShowRefresh = false;
            }
            else if(PCJackpotOptedOutAndShowRefresh)
            {
                PCJackpotOptedOut = true;
                PCJackpotOptedOutAndShowRefresh = false;
            }
            IsJackpotPCOptButtonEnabled = true;
        }

        public void Notify(PusherNotifiableEvent pusherNotifiableEvent)
        {
            // Accepts initialization and player jackpot events of any game, but other jackpot
            // events only when their GameId matches this game.
            if (Game.MiriLorJackpot == null || 
                !(pusherNotifiableEvent is GameInitializationEvent) && 
                 !(pusherNotifiableEvent is PlayerJackpotEvent) &&
                !(pusherNotifiableEvent is MiriLorJackpotGameEventArgs eventArgs && eventArgs.GameId.Equals(Game.Guid)))
            {
                return;
            }
            
            switch (pusherNotifiableEvent)
            {
                case JackpotDebitEventArgs gameEventArgs:
                    JackpotDebitEvent?.Invoke(this, gameEventArgs);
                    break;
                // These handlers do not call SetPCJackpotUIState, so the amount colour stays as it
                // was until the next InitializeUIState call.
                case GameInitializationFailureEventArgs _:
                    OnGameInitializationFailureEventReceived();
                    break;
                case GameInitializationSuccessEventArgs _:
                    OnGameInitializationSuccessEventReceived();
                    break;
            }
        }
    }
}
