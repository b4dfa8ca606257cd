/*
 * Backs one side of a match pick cell: it holds a pick outcome, derives team text, visibility
 * flags and colours from it and from the sport customizer, and turns taps into selection changes.
 * The constructor copies flags from the outcome straight into fields, so nothing is reported to
 * the selector during setup, and then calls SetColors once to paint the initial state. Later taps
 * go through HandleViewClick, which checks lock and survivor-contest rules, flips IsSelected
 * (which notifies the IOutcomeSelector and recolours), and then runs the externally assigned
 * OnOutcomeClicked command. The customizer decides per sport whether a jersey is drawn or a team
 * logo is shown.
 */
using System;
using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class OutcomeViewModel : BaseViewModel
    {
        /// <summary>
        /// Pick set type id that turns on survivor rules: already-used or restricted outcomes get a
        /// distinct background in SetColors and are refused in HandleViewClick.
        /// </summary>
        private const int SurvivorContestPickSetTypeId = 6;

        private IOutcomeSelector _outcomeSelector;
        private ISportCustomizer _sportCustomizer;
        private OutcomeSide _outcomeSide;
        private MatchOutcomePickItemOutcome _outcome;
        private readonly string _outcomePosition;
        private SKCanvasView _jerseyCanvasView;
        private ICommand _paintJerseyCommand;
        private Color _outcomeBorderColor;
        private Color _outcomeBackgroundColor;
        private Color _labelColor;
        private Color _oddsColor;
        private string _teamName;
        private string _teamMarket;
        private bool _isPreviouslySelected;
        private bool _isSelected;
        private bool _isHomeTeam;
        private bool _isFavorite;
        private bool _isPercentageVisible;
        private bool _isExtraTextVisible;
        private bool _bothSelected;
        private bool _isSpreadVisible;
        private bool _isLongForm;
        private bool _canShowTeamName;
        private bool _canSelect;
        private int _pickSetTypeId;
        private PickItemTypeIds _pickItemType;
        private DKPoolsSportingEvent _currentSport;
        private bool _notPickable;
        private IGamingNavigationContext _navigationContext;
        private bool _isLocked;
        private string _logoSource;

        /// <summary>
        /// This setter does not recolour; the constructor sets it before its final SetColors call,
        /// so a later change only shows once another setter triggers SetColors.
        /// </summary>
        public bool NotPickable
        {
            get => _notPickable;
            set => SetProperty(ref _notPickable, value);
        }

        /// <summary>
        /// Wired in the constructor to HandleViewClick; OnOutcomeClicked below is never assigned
        /// here, so the owner must set it before the first accepted tap, because HandleViewClick
        /// executes it directly.
        /// </summary>
        public ICommand ViewClicked { get; set; }
        public ICommand OnOutcomeClicked { get; set; }
        
        
        /// <summary>
        /// Holds "Left" or "Right", fixed at construction from the OutcomeSide.
        /// </summary>
        public string OutcomePosition => _outcomePosition;

        /// <summary>
        /// Assigned from outside; OnPaintJersey hands this canvas to the customizer, so it must be
        /// set before a paint event arrives.
        /// </summary>
        public SKCanvasView JerseyCanvasView
        {
            get => _jerseyCanvasView;
            set => SetProperty(ref _jerseyCanvasView, value);
        }

        /// <summary>
        /// Non-null only when the customizer draws jerseys for the current sport; otherwise
        /// LogoSource carries a logo URL instead.
        /// </summary>
        public ICommand PaintJerseyCommand
        {
            get => _paintJerseyCommand;
            private set => SetProperty(ref _paintJerseyCommand, value);
        }

        public Color BackgroundColor => (Color)Application.Current.Resources["FB_PRIMARY_BG"];

        public Color LightColor => (Color)Application.Current.Resources["GRAY_4"];

        public Color OutcomeBorderColor
        {
            get => _outcomeBorderColor;
            private set => SetProperty(ref _outcomeBorderColor, value);
        }

        public Color OutcomeBackgroundColor
        {
            get => _outcomeBackgroundColor;
            set => SetProperty(ref _outcomeBackgroundColor, value);
        }

        public Color OddsColor
        {
            get => _oddsColor;
            set => SetProperty(ref _oddsColor, value);
        }

        public Color LabelColor
        {
            get => _labelColor;
            set => SetProperty(ref _labelColor, value);
        }

        public bool IsSpreadVisible
        {
            get => _isSpreadVisible;
            set => SetProperty(ref _isSpreadVisible, value);
        }

        public bool IsPercentageVisible
        {
            get => _isPercentageVisible;
            set => SetProperty(ref _isPercentageVisible, value);
        }

        public bool IsExtraTextVisible
        {
            get => _isExtraTextVisible;
            set => SetProperty(ref _isExtraTextVisible, value);
        }

        /// <summary>
        /// TeamNameUpper and TeamName share _teamName, so writing either changes both; the Outcome
        /// setter fills the field directly, without raising change notifications for either.
        /// </summary>
        public string TeamNameUpper    
        {
            get => _teamName?.ToUpper();
            set => SetProperty(ref _teamName, value);
        }

        public string TeamMarketUpper
        {
            get => _teamMarket.ToUpper();
            set => SetProperty(ref _teamMarket, value);
        }

        public string TeamName
        {
            get => _teamName;
            set => SetProperty(ref _teamName, value);
        }

        public string TeamMarket
        {
            get => _teamMarket;
            set => SetProperty(ref _teamMarket, value);
        }

        public bool IsLocked
        {
            get => _isLocked;
            set => SetProperty(ref _isLocked, value);
        }

        /// <summary>
        /// Recolours after every assignment, so a survivor outcome marked as already used switches
        /// to the already-picked background at once.
        /// </summary>
        public bool IsPreviouslySelected
        {
            get => _isPreviouslySelected;
            set
            {
                SetProperty(ref _isPreviouslySelected, value);
                SetColors();
            }
        }

        public bool BothSelected
        {
            get => _bothSelected;
            set => SetProperty(ref _bothSelected, value, () =>
            {
                SetColors();
            });
        }

        /// <summary>
        /// The callback given to SetProperty tells the shared selector about the new state through
        /// OnOutcomeSelected or OnOutcomeDeselected; SetColors then runs on every assignment. The
        /// constructor writes _isSelected directly, so the model's initial selection is not
        /// reported to the selector.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                SetProperty(ref _isSelected, value, () =>
                {
                    if (value)
                    {
                        _outcomeSelector.OnOutcomeSelected(Outcome);
                    }
                    else
                    {
                        _outcomeSelector.OnOutcomeDeselected(Outcome);
                    }
                });

                SetColors();
            }
        }

        /// <summary>
        /// Chooses the scheme from current state alone: selected uses the opposite-theme border,
        /// background and text with gray 700 odds; unselected uses a blue 800 border, primary
        /// background, gray 400 odds and primary text. Example: a survivor pick set (type 6) with
        /// NotPickable true and IsSelected false ends with the already-picked background, while the
        /// same outcome when selected keeps the opposite-theme background.
        /// </summary>
        private void SetColors()
        {
           
            if (IsSelected)
            {
                OutcomeBorderColor = (Color)Application.Current.Resources["FB_PRIMARY_BG_OPPOSITE"];
                OutcomeBackgroundColor = (Color)Application.Current.Resources["FB_PRIMARY_BG_OPPOSITE"];
                OddsColor = ArenaColors.Get(ColorName.gray, 700);
                LabelColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT_OPPOSITE"];
            }
            else
            {
                OutcomeBorderColor = ArenaColors.Get(ColorName.blue, 800);
                OutcomeBackgroundColor = (Color)Application.Current.Resources["FB_PRIMARY_BG"];
                OddsColor = ArenaColors.Get(ColorName.gray, 400);

                // Only survivor contests override the unselected background; other pick sets
                // ignore IsPreviouslySelected and NotPickable here.
                if (_pickSetTypeId == SurvivorContestPickSetTypeId)
                {
                    if (IsPreviouslySelected || NotPickable)
                    {
                        OutcomeBackgroundColor = (Color)Application.Current.Resources["POOL_SURVIVOR_ALREADY_PICKED"];
                    }
                }

                LabelColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];

            }
        }

        public bool IsHomeTeam
        {
            get => _isHomeTeam;
            set => SetProperty(ref _isHomeTeam, value);
        }

        public bool IsFavorite
        {
            get => _isFavorite;
            set => SetProperty(ref _isFavorite, value);
        }

        public bool IsLongForm
        {
            get => _isLongForm;
            set => SetProperty(ref _isLongForm, value);
        }

        public bool IsShortForm => !IsLongForm;

        public bool CanShowTeamName
        {
            get => _canShowTeamName;
            set => SetProperty(ref _canShowTeamName, value);
        }

        public string LogoSource
        {
            get => _logoSource;
            set => SetProperty(ref _logoSource, value);
        }

        /// <summary>
        /// Assigning an outcome copies its team name and market into the backing fields, sets
        /// IsFavorite (a null isFavorite counts as false) and upper-cases teamMarketAbbreviation on
        /// the model object itself, so the caller's instance is changed too.
        /// </summary>
        public MatchOutcomePickItemOutcome Outcome
        {
            get => _outcome;
            set => SetProperty(ref _outcome, value, nameof(Outcome), () =>
            {
                _teamName = Outcome.teamName;
                _teamMarket = Outcome.teamMarket;
                IsFavorite = Outcome.isFavorite.HasValue && Outcome.isFavorite.Value;
                Outcome.teamMarketAbbreviation = Outcome.teamMarketAbbreviation?.ToUpper();
            });
        }

        public OutcomeViewModel(IGamingNavigationContext navigationContext, ISportCustomizer sportCustomizer,
            DKPoolsSportingEvent currentSport, MatchOutcomePickItemOutcome outcome, OutcomeSide outcomeSide,
            IOutcomeSelector outcomeSelector, int pickSetTypeId, string eventCategoryName, PickItemTypeIds pickItemType)
        {
            _navigationContext = navigationContext;
            _sportCustomizer = sportCustomizer;
            _currentSport = currentSport;
            _pickSetTypeId = pickSetTypeId;
            _pickItemType = pickItemType;





            // Spread and percentage lines depend on the pick item type: spread only for Spread
            // items, percentage only for GameWinner items that carry a non-empty
            // PercentChanceToWin.
            IsSpreadVisible = _pickItemType == PickItemTypeIds.Spread;


            IsPercentageVisible = !string.IsNullOrEmpty(outcome.PercentChanceToWin) &&
                                  _pickItemType == PickItemTypeIds.GameWinner;


            // Long form and team-name display are written to fields, so no change notification is
            // raised for them during construction.
            _isLongForm = _sportCustomizer.SupportLongFormForGamePickerAndResults(_currentSport);

            _canShowTeamName = _sportCustomizer.CanShowTeamName(_currentSport);

            IsExtraTextVisible = _sportCustomizer.SupportExtraTextOnPickCell(_currentSport);
            
            _outcomeSelector = outcomeSelector;

            ImageUtility.ShouldShowTeamLogo(eventCategoryName);

            _outcomePosition = outcomeSide == OutcomeSide.Left ? "Left" : "Right";

            // Assigned before the flags below, which then write favourite, home-team and selection
            // state straight into fields; _isFavorite is written again below with the same value
            // whenever isFavorite has one.
            Outcome = outcome;

            _outcomeSide = outcomeSide;

            ViewClicked = new Command(HandleViewClick);

            // A null flag leaves its field at the default false.
            if (outcome.isFavorite.HasValue)
            {
                _isFavorite = outcome.isFavorite.Value;
            }
            
            if (outcome.isHomeTeam.HasValue)
            {
                _isHomeTeam = outcome.isHomeTeam.Value;
            }

            if (outcome.isSelected.HasValue)
            {
                _isSelected = outcome.isSelected.Value;
            }

            // BothSelected's setter recolours through its SetProperty callback; the SetColors call
            // at the end repaints anyway.
            BothSelected = false;

            // Both choices ask DrawJerseys, so the jersey command exists only for jersey sports
            // and the logo URL is looked up only for the others.
            _paintJerseyCommand = _sportCustomizer.DrawJerseys(_currentSport)
                ? new Command<SKPaintSurfaceEventArgs>(OnPaintJersey)
                : null;

            _logoSource = _sportCustomizer.DrawJerseys(_currentSport) 
                ? null
                : ImageUtility.GetTeamLogoUrl(eventCategoryName, Outcome.teamCode);

            // A null DisallowPicking leaves the outcome pickable.
            NotPickable = false;

            if (outcome.DisallowPicking.HasValue)
            {
               NotPickable = outcome.DisallowPicking.Value;
            }

            // Needed because selection and pickability above were written without triggering
            // SetColors in their final state.
            SetColors();
        }

        /// <summary>
        /// Guards run in order: a locked cell ignores the tap silently; in a survivor pick set an
        /// already-used outcome is ignored silently, while a restricted one shows the regulation
        /// message instead.
        /// </summary>
        private void HandleViewClick(object obj)
        {
            if (IsLocked)
            {
                return;
            }

            if (_pickSetTypeId == SurvivorContestPickSetTypeId && IsPreviouslySelected)
            {
            // Survivor contest - don't allow picking an already used outcome
                return;
            }

            if (_pickSetTypeId == SurvivorContestPickSetTypeId && NotPickable)
            {
                // Survivor contest - don't allow picking a restricted outcome
                ErrorMessageUtility.ShowErrorMessage(
                    _navigationContext,
                    "Regulation Restriction",
                    "Due to gaming restrictions, selections can not be made for this game. The game will still appear in the contest, but you may not choose a winner.");
                return;
            }
            
           // Toggled before OnOutcomeClicked runs, so its handler already sees the new selection
           // and the selector has already been notified.
           IsSelected = !IsSelected;


           OnOutcomeClicked.Execute(null);

        }

        /// <summary>
        /// Maps the outcome side to the matching jersey position and lets the customizer paint the
        /// team's jersey, using the outcome's team code and colours, onto JerseyCanvasView.
        /// </summary>
        private void OnPaintJersey(SKPaintSurfaceEventArgs args)
        {
            var jerseyImagePosition = _outcomeSide == OutcomeSide.Left
                ? JerseyImagePosition.Left
                : JerseyImagePosition.Right;

            _sportCustomizer.PaintJersey(_currentSport, jerseyImagePosition, Outcome.teamCode, JerseyCanvasView,
                args, 
                Outcome.TeamColors);
        }

    }
}
