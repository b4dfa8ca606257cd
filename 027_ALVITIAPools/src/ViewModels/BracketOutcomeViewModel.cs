/*
 * Drives one matchup cell of a pool bracket: two outcome slots, top and bottom, of a
 * MatchOutcomePickItem, exposed as bindable text, colours and layout sizes. The constructor pads
 * the outcome list to two, marks disallowed slots, fills both slots and the selected-team fields
 * through UpdateOutcome, and restores a saved pick through HandleSelectionChange. Taps, Select and
 * SelectOutcome all lead into HandleSelectionChange, which can notify the IOutcomeSelector and
 * broadcast BracketPickedMessage. Each instance subscribes, and BracketPicked copies the picked
 * team into its own slot when its PickItemId equals the sender's ChildPickItemId. Live entries
 * refuse picks and show results through UpdateMatchInfo and UpdateOutcome instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Input;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Formatters;
using Plugin.CrossPlatformTintedImage.Abstractions;
using Rg.Plugins.Popup.Extensions;
using ALVITIA.Pools.Views;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// Many setters below do more than store a value: TopTeamName and BottomTeamName recompute the
    /// info icon, TopYourPick and BottomYourPick set name padding, the YourPickVisible flags set
    /// row heights, TieBreakerVisible sets column widths and SelectedChampion upper-cases its
    /// input. Methods that assign a backing field directly skip both these side effects and change
    /// notification.
    /// </summary>
    public class BracketOutcomeViewModel : GamingBaseViewModel
    {
        /// <summary>
        /// Top and Bottom name the two slots of the cell, and None means no pick. The same values
        /// serve as the slot argument of UpdateOutcome, SetNonPickable and ClearSelection, where
        /// None addresses the selected-team fields instead of a slot. Top is the first member, so
        /// an unassigned SelectedTeam field holds Top.
        /// </summary>
        public enum SelectedTeam
        {
            Top,
            Bottom,
            None
        }

        /// <summary>
        /// Replaced in the constructor by the Random passed in, so cells built with the same
        /// instance draw their RandomPick coin flips from one sequence.
        /// </summary>
        private Random _random = new Random();
        private ISportCustomizer _sportCustomizer;

        /// <summary>
        /// HandleSelectionChange sets the picked slot's background to the POOL_BRACKET_SELECTED
        /// resource and the other to transparent. ResetSelectedTeam, ClearSelected and
        /// ClearSelection set them back to transparent.
        /// </summary>
        private Color _topCellBackground;
        private Color _bottomCellBackground;

        public Color TopCellBackground
        {
            get => _topCellBackground;
            set => SetProperty(ref _topCellBackground, value);
        }

        public Color BottomCellBackground
        {
            get => _bottomCellBackground;
            set => SetProperty(ref _bottomCellBackground, value);
        }

        private ColumnDefinition _column0Width;
        private ColumnDefinition _column1Width;

        public ColumnDefinition Column0Width
        {
            get => _column0Width;
            set => SetProperty(ref _column0Width, value);
        }

        public ColumnDefinition Column1Width
        {
            get => _column1Width;
            set => SetProperty(ref _column1Width, value);
        }

        private string _topTeamName;
        private string _bottomTeamName;
        private string _selectedTeamName;
        private string _matchStatus;
        private string _pickItemMatchStatus;
        private FontAttributes _matchStatusFontAttr;
        private string _topTeamSeed;
        private string _bottomTeamSeed;
        private string _selectedTeamSeed;
        /// <summary>
        /// Which slot is picked. The constructor derives it from the outcomes' isSelected flags.
        /// After that, HandleSelectionChange, TopSelected, BottomSelected and ResetSelectedTeam
        /// change it. UpdateOutcome reads it to decide whether a slot's name gets the picked style.
        /// </summary>
        private SelectedTeam _currentlySelected;
        private string _selectedMatchStatus;
        private string _iconValue;

        private string _iconValue2;
        private string _iconOverlayValue;
        private Color _topTeamColor;
        private Color _bottomTeamColor;
        private Color _topTeamColor2;
        private Color _bottomTeamColor2;
        private Color _selectedTeamColor;
        private Color _overlayColor;
        private Color _triangleColor;
        private Color _topTeamNameColor;
        private Color _bottomTeamNameColor;
        private Color _topTeamNameBackgroundColor;
        private Color _bottomTeamNameBackgroundColor;
        private long _selectedTeamId;
        private long _topTeamId;
        private long _bottomTeamId;
        private SKCanvasView _topBackground;
        private SKCanvasView _bottomBackground;
        private SKCanvasView _selectedBackground;
        private SKCanvasView _downConnector;
        private SKCanvasView _upConnector;
        /// <summary>
        /// Row position of the cell. The value 2 makes IsTopBracket true and
        /// SelectedMatchStatusVisible true. In BracketPicked, the sender's IsTopBracket decides
        /// which slot of the receiving cell gets the pick.
        /// </summary>
        private int _selectedRow;
        private int _lastRowHeight;
        private bool _selectedMatchStatusVisible;
        /// <summary>
        /// True while a slot is picked. SelectOutcome skips cells where this is set unless
        /// overridePick is true, and ClearSelected acts only when it is set.
        /// </summary>
        private bool _isPicked;
        private long _roundNumber;

        /// <summary>
        /// Receives OnOutcomeSelected and OnBracketOutcomeSelected for each successful pick, except
        /// the constructor's restore of a saved pick. It is assigned after the first UpdateOutcome
        /// calls, which do not use it.
        /// </summary>
        private IOutcomeSelector _outcomeSelector;
        private IGamingNavigationContext _navigationContext;

        private MatchOutcomePickItem _pickItem;
        private DKPoolsSportingEvent _currentSport;

        /// <summary>
        /// The slots' outcomes, chosen from pickItem.Outcomes by isTopBracketItem in the
        /// constructor. SetTopOutcome, SetBottomOutcome and ClearSelection overwrite their team
        /// fields. HandleSelectionChange needs a teamId on the slot's outcome before a pick
        /// succeeds.
        /// </summary>
        private MatchOutcomePickItemOutcome _topOutcome;
        private MatchOutcomePickItemOutcome _bottomOutcome;
        private MatchOutcomePickItemOutcome _selectedOutcome;

        public ICommand TopClicked { get; set; }
        public ICommand BottomClicked { get; set; }
        public ICommand DisplayActionSheetTop { get; set; }
        public ICommand DisplayActionSheetBottom { get; set; }
        public ICommand DisplayNotPickable { get; set; }
        public ICommand RepaintCanvas { get; set; }
        public ICommand EntryFocused { get; set; }
        public ICommand InfoTapped { get; set; }

        public bool SelectedMatchStatusVisible
        {
            get => _selectedMatchStatusVisible;
            set => SetProperty(ref _selectedMatchStatusVisible, value);
        }

        public bool IsPicked
        {
            get => _isPicked;
            set => SetProperty(ref _isPicked, value);
        }

        /// <summary>
        /// Supplied by the creator. The DisplayActionSheetTop and DisplayActionSheetBottom commands
        /// run these with this view model as the parameter.
        /// </summary>
        private Command<BracketOutcomeViewModel> _displayActionSheetTop;
        private Command<BracketOutcomeViewModel> _displayActionSheetBottom;

        private ImageSource _championshipImage;

        public Grid BracketGrid;
        private List<TieBreakerPickItem> _tieBreakerPickItems;

        private Pool _pool;
        private bool _isLiveEntry;
        private bool _topNotPickable;
        private bool _bottomNotPickable;
        private bool _topPickable;
        private bool _bottomPickable;
        private bool _shouldDisplayTopChevron;
        private bool _shouldDisplayBottomChevron;
        private Color _notSelectableColor;

        /// <summary>
        /// Position bookkeeping. SetInitialPosition and MoveTo store target coordinates, and MoveTo
        /// also stores the translation offsets it animates.
        /// </summary>
        private long _currentX;
        private long _currentY;
        private long _actualY;
        private long _offsetX;
        private long _offsetY;
        private bool _isPickable;
        private string _tieBreakerText;
        private string _tieBreakerTextDesc;
        private string _preText;
        private FontAttributes _topYourPickFontAttr;
        private FontAttributes _bottomYourPickFontAttr;
        private TextDecorations _topYourPickTextDecorations;
        private TextDecorations _bottomYourPickTextDecorations;

        private TextDecorations _topTeamNameTextDecorations;

        private TextDecorations _bottomTeamNameTextDecorations;

        private bool _hasTieBreaker;
        /// <summary>
        /// Prefix of the pick label: "Your" when the entry is the viewer's own and "Their"
        /// otherwise. The label then reads "Your Pick" or "Their Pick".
        /// </summary>
        private string _yourString;
        private string _roundName;

        private bool _tieBreakerVisible;
        private TieBreakerPickItem _tieBreakerPickItem;
        private string _topYourPick;
        private string _bottomYourPick;
        private bool _bottomYourPickVisible;
        private bool _topYourPickVisible;

        /// <summary>
        /// Assigned from outside. EntryDoFocus focuses it and does nothing while it is null.
        /// </summary>
        public Entry EntryField;

        private TextAlignment _topTeamNameVerticalAlignment;
        private TextAlignment _bottomTeamNameVerticalAlignment;
        private Thickness _topTeamNameMargin;
        private Thickness _bottomTeamNameMargin;
        private string _topScore;
        private string _bottomScore;
        private Color _topScoreColor;
        private Color _bottomScoreColor;
        private Color _matchStatusColor;

        private string _topIconValue;
        private string _bottomIconValue;
        private Color _mainBorderColor;

        private string _selectedChampion;
        private bool _isChampionship;
        private long _bracketWidth;
        private GridLength _topColumn1SubWidth;
        private GridLength _topColumn2SubWidth;
        private GridLength _topColumn4SubWidth;
        private GridLength _bottomColumn1SubWidth;
        private GridLength _bottomColumn2SubWidth;
        private GridLength _bottomColumn4SubWidth;
        private string _topIconCheckValue;
        private string _bottomIconCheckValue;
        private string _topWinningScoreValue;
        private string _bottomWinningScoreValue;
        private ImageSource _infoIconImageSource;
        private bool _infoIconVisible;
        private Color _topTeamCheckColor;
        private Color _bottomTeamCheckColor;
        private double _topTeamCheckOpacity;
        private double _bottomTeamCheckOpacity;
        private GridLength _topRowNameHeight;
        private GridLength _topRowPickHeight;
        private GridLength _bottomRowNameHeight;
        private GridLength _bottomRowPickHeight;
        private GridLength _mainColumn0Width;
        private GridLength _mainColumn1Width;
        private GridLength _mainColumn2Width;

        private Thickness _entryMargin;
        /// <summary>
        /// Starts true and is set to the inverse of IsLiveEntry in the constructor. Nothing here
        /// keeps the two in step afterwards.
        /// </summary>
        private bool _isNotLive = true;
        private bool _isMine;

        /// <summary>
        /// The steps run in a fixed order. First the outcomes are padded and split into slots, and
        /// pickability is set from DisallowPicking. Then both slots and the selected fields are
        /// filled through UpdateOutcome, and the saved pick is read from isSelected and restored
        /// through HandleSelectionChange. Tie breaker, messaging, chevrons and layout follow.
        /// firstRoundPickItems is only passed on to the team card modal. pool is dereferenced for
        /// its EventCategoryId, so it must be non-null.
        /// </summary>
        public BracketOutcomeViewModel(IGamingNavigationContext navigationContext, ISportCustomizer sportCustomizer, IOutcomeSelector outcomeSelector,
            DKPoolsSportingEvent currentSport, MatchOutcomePickItem pickItem, int selectedRow, Random r, Command<BracketOutcomeViewModel> displayActionSheetTop,
            Command<BracketOutcomeViewModel> displayActionSheetBottom, bool isChampionship, Pool pool, List<TieBreakerPickItem> tieBreakerPickItems, bool isLive,
            bool isMine, string roundName, List<MatchOutcomePickItem> firstRoundPickItems = null)
        {
            _random = r;
            _roundName = roundName;
            // Set before any step that reads it. SetNonPickable, UpdateOutcome and
            // HandleSelectionChange all branch on it.
            IsLiveEntry = isLive;
            _pool = pool;
            _isMine = isMine;
            _yourString = "Their";
            if (_isMine)
                _yourString = "Your";
            _firstRoundPickItems = firstRoundPickItems;

            IsNotLive = !IsLiveEntry;
            _navigationContext = navigationContext;

            _sportCustomizer = sportCustomizer;
            _currentSport = currentSport;
            _pickItem = pickItem;

            _tieBreakerPickItems = tieBreakerPickItems;

            IsPickable = true;
            IsPicked = false;
            MainBorderColor = ArenaColors.Get((ColorName.GRAY), 500);

            // Android gets a transparent entry underline and a bottom margin of 2. Other platforms
            // keep a GRAY 800 line and a margin of 20.
            EntryLineColor = ArenaColors.Get(ColorName.GRAY, 800);
            EntryMargin = new Thickness(0, 0, 0, 20);
            if (Device.RuntimePlatform == Device.Android)
            {
                EntryLineColor = Color.Transparent;
                EntryMargin = new Thickness(0, 0, 0, 2);
            }


            // Pads the outcome list so both slots exist. With no outcomes, a top and a bottom
            // placeholder are added, neither selected. With one, the missing side is added. If
            // that outcome's isTopBracketItem is false or null, a top placeholder is appended at
            // index 1, and the split below takes it as top.
            if (pickItem.Outcomes.Count == 0)
            {
                var topOutcome = new MatchOutcomePickItemOutcome();
                topOutcome.isTopBracketItem = true;
                topOutcome.isSelected = false;
                var bottomOutcome = new MatchOutcomePickItemOutcome();
                bottomOutcome.isTopBracketItem = false;
                bottomOutcome.isSelected = false;
                pickItem.Outcomes.Add(topOutcome);
                pickItem.Outcomes.Add(bottomOutcome);
            }
            if (pickItem.Outcomes.Count == 1)
            {
                if (pickItem.Outcomes[0].isTopBracketItem == true)
                {
                    var bottomOutcome = new MatchOutcomePickItemOutcome();
                    bottomOutcome.isTopBracketItem = false;
                    bottomOutcome.isSelected = false;
                    pickItem.Outcomes.Add(bottomOutcome);
                }
                else
                {
                    var topOutcome = new MatchOutcomePickItemOutcome();
                    topOutcome.isTopBracketItem = true;
                    topOutcome.isSelected = false;
                    pickItem.Outcomes.Add(topOutcome);
                }
            }
            // The pick item must hold exactly two outcomes here. A null isTopBracketItem on
            // Outcomes[0] counts as bottom. Whichever outcome is not flagged as top becomes the
            // bottom.
            _topOutcome = pickItem.Outcomes[0].isTopBracketItem == true ? pickItem.Outcomes[0] : pickItem.Outcomes[1];
            _bottomOutcome = pickItem.Outcomes[0].isTopBracketItem == true ? pickItem.Outcomes[1] : pickItem.Outcomes[0];

            PickItemMatchStatus = pickItem.MatchStatus;

            // Both slots start pickable, and SetNonPickable is applied for each DisallowPicking
            // flag. The names are still null here, so SetNonPickable's "Not Selectable"
            // substitution, which tests for an empty string, does not fire. UpdateOutcome below
            // supplies that text for empty slots marked NotPickable.
            TopNotPickable = false;
            TopPickable = true;
            if (_topOutcome.DisallowPicking == true)
                SetNonPickable(SelectedTeam.Top);
            BottomNotPickable = false;
            BottomPickable = true;
            if (_bottomOutcome.DisallowPicking == true)
                SetNonPickable(SelectedTeam.Bottom);

            // These setters also set the name padding. The explicit padding lines restate the same
            // value of 4.
            TopYourPick = "";
            TopNamePadding = new Thickness(4);
            BottomYourPick = "";
            BottomNamePadding = new Thickness(4);

            TopTeamNameMargin = new Thickness(0);
            BottomTeamNameMargin = new Thickness(0);

            TopTeamNameColor = Color.White;
            BottomTeamNameColor = Color.White;

            TopIconCheckValue = "";
            BottomIconCheckValue = "";

            // _currentlySelected is still at its default, Top, during these calls, so in a
            // non-live entry the top name gets the picked style until HandleSelectionChange
            // restyles both names. IsPicked is false, so the slot calls leave SelectedChampion
            // alone. _selectedRow is not assigned yet, so IsTopBracket reads false in the None
            // call. That call therefore tests BottomNotPickable for its "Not Selectable" text.
            UpdateOutcome(SelectedTeam.Top, _topOutcome, pickItem.MatchStatus);
            UpdateOutcome(SelectedTeam.Bottom, _bottomOutcome, pickItem.MatchStatus);
            _selectedOutcome = _topOutcome;
            UpdateOutcome(SelectedTeam.None, _selectedOutcome, pickItem.MatchStatus);

            _outcomeSelector = outcomeSelector;

            // First of two UpdateMatchInfo calls. The second runs after the saved pick is restored
            // and reapplies status, scores and final-match name colours over the selection
            // styling.
            UpdateMatchInfo(pickItem);

            _selectedRow = selectedRow;

            // Icons come from the sport customizer, keyed by the pool's event category. Both slots
            // start with the primary small icon.
            var metaEventType = DKPoolsSportingEventType.FromLong(pool.EventCategoryId);
            IconValue = _sportCustomizer.GetSmallIcon(metaEventType);
            IconValue2 = _sportCustomizer.GetSecondarySmallIcon(metaEventType);
            IconOverlayValue = _sportCustomizer.GetSmallIconOverlay(metaEventType);
            OverlayColor = Color.Black.MultiplyAlpha(0.2);
            TopIconValue = IconValue;
            BottomIconValue = IconValue;

            _triangleColor = Color.Black.MultiplyAlpha(0.2);

            TopClicked = new Command(TopClickedCommand);
            BottomClicked = new Command(BottomClickedCommand);
            InfoTapped = new Command(InfoTappedCommand);

            // The saved pick is read from the outcomes' isSelected flags. Bottom is checked last,
            // so if both are flagged, Bottom wins. A null flag counts as not selected.
            _currentlySelected = SelectedTeam.None;

            if (_topOutcome.isSelected.HasValue)
            {
                if (_topOutcome.isSelected == true)
                {
                    _currentlySelected = SelectedTeam.Top;
                }
            }
            if (_bottomOutcome.isSelected.HasValue)
            {
                if (_bottomOutcome.isSelected == true)
                {
                    _currentlySelected = SelectedTeam.Bottom;
                }
            }

            _roundNumber = pickItem.RoundNumber;

            // Restores the saved pick. isInitSelection true keeps it away from the outcome
            // selector, and shouldSwitch false keeps it from being broadcast. In a live entry the
            // call only clears the name backgrounds. If the flagged outcome has no teamId, the
            // call fails: _currentlySelected stays set but IsPicked stays false.
            HandleSelectionChange(_currentlySelected, false, true);

            UpdateMatchInfo(pickItem);
            _selectedMatchStatusVisible = false;
            // Row 2 is the same test IsTopBracket uses, and only those cells show the selected
            // match status. The backing field is set directly, so no change notification is
            // raised.
            if (_selectedRow == 2)
            {
                _selectedMatchStatusVisible = true;
            }

            _displayActionSheetTop = displayActionSheetTop;
            _displayActionSheetBottom = displayActionSheetBottom;

            // DisplayActionSheetTop and DisplayActionSheetBottom pass this view model to the
            // creator's commands. DisplayNotPickable shows the restriction message.
            DisplayActionSheetTop = new Command(ShowActionSheetTop);
            DisplayActionSheetBottom = new Command(ShowActionSheetBottom);
            DisplayNotPickable = new Command(ShowNotPickable);
            EntryFocused = new Command(EntryDoFocus);

            _championshipImage = ImageUtility.ImageFromLocalResource("bracketsChampionshipImage.png", ImageDirectory.Misc);


            _isChampionship = isChampionship;

            // Only the first tie-breaker item is used, and only when AnyAndNotNull holds for the
            // list and that item has a name. A live entry shows the saved answer as text.
            // Otherwise the text stays empty until EntryTextChanged stores what is typed.
            TieBreakerText = "";
            TieBreakerTextDesc = "";
            HasTieBreaker = false;
            if (_tieBreakerPickItems.AnyAndNotNull() && _tieBreakerPickItems[0].Name != null)
            {
                TieBreakerPickItem = _tieBreakerPickItems[0];
                HasTieBreaker = true;
                TieBreakerTextDesc = _tieBreakerPickItems[0].Name + ":";
                if (IsLiveEntry)
                {
                    if (TieBreakerPickItem.SelectedAnswer.HasValue)
                    {
                        TieBreakerText = TieBreakerPickItem.SelectedAnswer.ToString() ?? "";
                    }
                }
            }

            NotSelectableColor = Color.Black.MultiplyAlpha(0.3);


            // Each instance receives every BracketPickedMessage, its own included. BracketPicked
            // ignores those whose ChildPickItemId does not equal this cell's PickItemId.
            SafeMessagingCenter.Subscribe<Application, BracketOutcomeViewModel>(this, DKPoolsMessagingCenterKeys.BracketPickedMessage.ToString(),
                (s, bracketOutcomeViewModel) =>
                {
                    BracketPicked(this, bracketOutcomeViewModel);
                });

            // UpdateDisplayChevron runs right after and recomputes both flags from names,
            // pickability and liveness, replacing these championship-based values.
            ShouldDisplayTopChevron = !IsChampionship;
            ShouldDisplayBottomChevron = !IsChampionship;

            UpdateDisplayChevron();

            // Non-live entries centre the names and hide the pick labels. The visibility setters
            // give the name rows the full 100-star height and collapse the pick rows to 0.
            if (!IsLiveEntry)
            {
                BottomTeamNameVerticalAlignment = TextAlignment.Center;
                TopTeamNameVerticalAlignment = TextAlignment.Center;
                TopYourPick = "";
                BottomYourPick = "";
                BottomYourPickVisible = false;
                TopYourPickVisible = false;
                TopNamePadding = new Thickness(4);
                BottomNamePadding = new Thickness(4);
            }

            // The cell width comes from a BracketPositions built with the argument 1.
            var bracketPositions = new BracketPositions(1);

            BracketWidth = bracketPositions.CellWidth;

            // True only on the championship cell when a tie breaker exists. The setter splits the
            // main columns 75/25 when shown and 100/0 when hidden.
            TieBreakerVisible = false;
            if (_isChampionship && _hasTieBreaker)
            {
                TieBreakerVisible = true;
            }

            // The header is the bracket section name when one is present, otherwise the round
            // name, upper-cased either way.
            if (pickItem.BracketSectionName != null)
            {
                PreText = pickItem.BracketSectionName.ToUpper();
            }
            else
            {
                PreText = roundName.ToUpper();
            }
        }

        /// <summary>
        /// Marks one slot as not pickable. In every mode TopPickable or BottomPickable goes false
        /// and the chevron is hidden. The NotPickable flags, which drive the restriction message
        /// and the "Not Selectable" label, are set only for non-live entries. A name is replaced
        /// only if it is exactly the empty string. IsPickable is then recomputed and is false only
        /// when both NotPickable flags are set. Example: in a live entry both flags stay false, so
        /// IsPickable stays true even with both slots disallowed.
        /// </summary>
        public void SetNonPickable(SelectedTeam selectedTeam)
        {
            switch (selectedTeam)
            {
                case SelectedTeam.Top:
                    {
                        if (!IsLiveEntry)
                        {
                            TopNotPickable = true;
                        }
                        ShouldDisplayTopChevron = false;
                        TopPickable = false;
                        if (TopTeamName == "")
                        {
                            TopTeamName = "Not Selectable";
                        }
                        break;
                    }
                case SelectedTeam.Bottom:
                    {
                        if (!IsLiveEntry)
                        {
                            BottomNotPickable = true;
                        }
                        ShouldDisplayBottomChevron = false;
                        BottomPickable = false;
                        if (BottomTeamName == "")
                        {
                            BottomTeamName = "Not Selectable";
                        }
                        break;
                    }
                case SelectedTeam.None:
                    break;
            }

            if (TopNotPickable && BottomNotPickable)
            {
                IsPickable = false;
            }
            else
            {
                IsPickable = true;
            }
        }

        /// <summary>
        /// Sets status, scores and result colours from a pick item. The status starts as the TBD
        /// text or the formatted start time. Any MatchStatusText other than UPCOMING, compared
        /// upper-cased, shows both scores and a bold status. If it is also not FINAL, the border
        /// takes the POOL_BRACKET_CHAMP resource and the status turns orange. FINAL greys the
        /// border and turns the status red, then shows each correct outcome in white with the
        /// winning-score glyph and the other in GRAY 400. Scores come from this cell's own slot
        /// outcomes.
        /// </summary>
        public void UpdateMatchInfo(MatchOutcomePickItem pickItem)
        {
            MatchStatus = pickItem.IsStartTimeTbd ? pickItem.MatchStartTimeTbdDisplay : EntryTimeDateFormatting.FormatEntryPostedDate(pickItem.MatchStartTime);
            MatchStatusColor = ArenaColors.Get(ColorName.GRAY, 400);
            MatchStatusFontAttr = FontAttributes.None;
            // Taken before the status text may be replaced below, so it keeps the start time or
            // TBD text even for live or final matches.
            SelectedMatchStatus = _matchStatus;
            PickItemMatchStatus = pickItem.MatchStatus;
            TopScore = "";
            BottomScore = "";
            TopScoreColor = Color.White;
            BottomScoreColor = Color.White;
            TieBreakerBorder = Color.White;

            if (pickItem.MatchStatusText.ToUpper() != "UPCOMING")
            {
                TopScore = _topOutcome.Score.ToString() ?? "";
                BottomScore = _bottomOutcome.Score.ToString() ?? "";
                MatchStatus = pickItem.MatchStatusText?.ToUpper();
                MatchStatusFontAttr = FontAttributes.Bold;

                if (pickItem.MatchStatusText.ToUpper() != "FINAL")
                {
                    // The in-progress branch clears both checks first. It then re-adds a
                    // half-opacity check only for a slot that is both correct and selected,
                    // replacing any full check UpdateOutcome had set.
                    TopIconCheckValue = "";
                    BottomIconCheckValue = "";
                    MainBorderColor = (Color)Application.Current.Resources["POOL_BRACKET_CHAMP"];
                    MatchStatusColor = ArenaColors.Get(ColorName.ORANGE, 400);

                    if (_topOutcome.CorrectOutcome)
                    {
                        if (_topOutcome.isSelected == true)
                        {
                            SetTopCorrectCheck(true);
                        }
                    }
                    if (_bottomOutcome.CorrectOutcome)
                    {
                        if (_bottomOutcome.isSelected == true)
                        {
                            SetBottomCorrectCheck(true);
                        }
                    }
                }
                else
                {
                    // The final branch neither sets nor clears the check icons, so any check
                    // placed by UpdateOutcome stays.
                    MainBorderColor = ArenaColors.Get(ColorName.GRAY, 500);
                    MatchStatusColor = ArenaColors.Get(ColorName.RED, 400);

                    var topColor = _topOutcome.CorrectOutcome ? Color.White : ArenaColors.Get(ColorName.GRAY, 400);
                    TopTeamNameColor = topColor;
                    TopScoreColor = topColor;
                    TopWinningScoreValue = _topOutcome.CorrectOutcome ? "\uF04B" : "";

                    var bottomColor = _bottomOutcome.CorrectOutcome ? Color.White : ArenaColors.Get(ColorName.GRAY, 400);
                    BottomTeamNameColor = bottomColor;
                    BottomScoreColor = bottomColor;
                    BottomWinningScoreValue = _bottomOutcome.CorrectOutcome ? "\uF04B" : "";
                }
            }
        }

        /// <summary>
        /// Flashes the tie-breaker border four times on the main thread. The tie-break colour and
        /// white alternate every 300 ms, 2.4 seconds in all, ending on white. The method returns at
        /// once without waiting for the flashing.
        /// </summary>
        public void HighlightTieBreaker()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                TieBreakerBorder = (Color)Application.Current.Resources["POOL_BRACKET_TIE_BREAK"];
                await Task.Delay(300);
                TieBreakerBorder = Color.White;
                await Task.Delay(300);
                TieBreakerBorder = (Color)Application.Current.Resources["POOL_BRACKET_TIE_BREAK"];
                await Task.Delay(300);
                TieBreakerBorder = Color.White;
                await Task.Delay(300);
                TieBreakerBorder = (Color)Application.Current.Resources["POOL_BRACKET_TIE_BREAK"];
                await Task.Delay(300);
                TieBreakerBorder = Color.White;
                await Task.Delay(300);
                TieBreakerBorder = (Color)Application.Current.Resources["POOL_BRACKET_TIE_BREAK"];
                await Task.Delay(300);
                TieBreakerBorder = Color.White;
                await Task.Delay(300);
            });
        }

        /// <summary>
        /// Shows an outcome in the top slot and copies its team id, market, seed, colours and
        /// pickItemOutcomeId into _topOutcome. Other fields of _topOutcome, such as isSelected and
        /// CorrectOutcome, are kept. TopTeamId changes only when the source has a teamId, so a
        /// source without one leaves the previous id.
        /// </summary>
        private void SetTopOutcome(MatchOutcomePickItemOutcome outcome)
        {
            TopTeamSeed = "";
            if (outcome.Seed.HasValue)
            {
                TopTeamSeed = outcome.Seed.ToString() ?? "";
            }

            TopTeamName = outcome.teamMarket;
            TopTeamColor = GetPrimaryTeamColor(outcome.TeamColors);
            TopTeamColor2 = GetSecondaryTeamColor(outcome.TeamColors);

            // TopTeamName's setter has just chosen the info icon from both names. This line
            // replaces that choice with one based on the bottom name alone.
            InfoIconImageSource =
                BottomTeamName != "" ? ImageUtility.ImageFromLocalResource("info-enabled.png", ImageDirectory.Misc) : ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
            InfoIconVisible = true;

            if (outcome.teamId.HasValue)
            {
                TopTeamId = outcome.teamId.Value;
            }
            _topOutcome.teamId = outcome.teamId;
            _topOutcome.teamMarket = outcome.teamMarket;
            _topOutcome.Seed = outcome.Seed;
            _topOutcome.TeamColors = outcome.TeamColors;
            _topOutcome.pickItemOutcomeId = outcome.pickItemOutcomeId;
        }

        private void SetBottomOutcome(MatchOutcomePickItemOutcome outcome)
        {
            BottomTeamSeed = "";
            if (outcome.Seed.HasValue)
            {
                BottomTeamSeed = outcome.Seed.ToString() ?? "";
            }

            BottomTeamName = outcome.teamMarket;
            BottomTeamColor = GetPrimaryTeamColor(outcome.TeamColors);
            BottomTeamColor2 = GetSecondaryTeamColor(outcome.TeamColors);

            InfoIconImageSource =
                TopTeamName != "" ? ImageUtility.ImageFromLocalResource("info-enabled.png", ImageDirectory.Misc) : ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
            InfoIconVisible = true;

            if (outcome.teamId.HasValue)
            {
                BottomTeamId = outcome.teamId.Value;
            }
            _bottomOutcome.teamId = outcome.teamId;
            _bottomOutcome.teamMarket = outcome.teamMarket;
            _bottomOutcome.Seed = outcome.Seed;
            _bottomOutcome.TeamColors = outcome.TeamColors;
            _bottomOutcome.pickItemOutcomeId = outcome.pickItemOutcomeId;
        }

        /// <summary>
        /// Shows the green check on the top slot, at half opacity while the match is in progress
        /// and at full opacity once it is final.
        /// </summary>
        private void SetTopCorrectCheck(bool inProgress = false)
        {
            TopIconCheckValue = "\uF058";
            TopTeamCheckColor = ArenaColors.Get(ColorName.GREEN, 400);
            TopTeamCheckOpacity = inProgress ? 0.5 : 1;
        }

        private void SetBottomCorrectCheck(bool inProgress = false)
        {
            BottomIconCheckValue = "\uF058";
            BottomTeamCheckColor = ArenaColors.Get(ColorName.GREEN, 400);
            BottomTeamCheckOpacity = inProgress ? 0.5 : 1;
        }

        /// <summary>
        /// Shows a team name in the bottom pick label, bold and struck through. Callers pass the
        /// expected outcome's market, or an empty string when none is known. The label's visibility
        /// is left unchanged.
        /// </summary>
        private void SetBottomYourPickIncorrect(string team)
        {
            BottomYourPick = team;
            BottomYourPickFontAttr = FontAttributes.Bold;
            BottomYourPickTextDecorations = TextDecorations.Strikethrough;
        }

        private void SetTopYourPickIncorrect(string team)
        {
            TopYourPick = team;
            TopYourPickFontAttr = FontAttributes.Bold;
            TopYourPickTextDecorations = TextDecorations.Strikethrough;
        }

        /// <summary>
        /// Strikes through and greys the top team's own name. The Your-pick variants decorate the
        /// separate pick label instead.
        /// </summary>
        private void SetTopPickIncorrect()
        {
            TopTeamNameTextDecorations = TextDecorations.Strikethrough;
            TopTeamNameColor = ArenaColors.Get(ColorName.GRAY, 400);
        }

        private void SetBottomPickIncorrect()
        {
            BottomTeamNameTextDecorations = TextDecorations.Strikethrough;
            BottomTeamNameColor = ArenaColors.Get(ColorName.GRAY, 400);
        }

        /// <summary>
        /// Sets the top pick label to "Your Pick" or "Their Pick" in italics. Through TopYourPick's
        /// setter this also sets the vertical name padding to 0. Any strikethrough already on the
        /// label is kept.
        /// </summary>
        private void SetTopYourPick()
        {
            TopYourPick = _yourString + " Pick";
            TopYourPickFontAttr = FontAttributes.Italic;
        }

        private void SetBottomYourPick()
        {
            BottomYourPick = _yourString + " Pick";
            BottomYourPickFontAttr = FontAttributes.Italic;
        }

        /// <summary>
        /// Live entries never show chevrons. Otherwise a slot shows one when its name is not the
        /// empty string and the slot is not marked NotPickable. A null name counts as non-empty.
        /// Example: a slot named "Not Selectable" with its NotPickable flag set shows no chevron.
        /// </summary>
        private void UpdateDisplayChevron()
        {
            if (IsLiveEntry)
            {
                ShouldDisplayBottomChevron = false;
                ShouldDisplayTopChevron = false;
            }
            else
            {

                ShouldDisplayTopChevron = TopTeamName != "" && TopNotPickable == false;
                ShouldDisplayBottomChevron = BottomTeamName != "" && BottomNotPickable == false;
            }
        }

        /// <summary>
        /// Stores the typed tie-breaker value and sends RecalculatePickCountsMessage with no
        /// payload on each change.
        /// </summary>
        public void EntryTextChanged(string newValue)
        {
            TieBreakerText = newValue;
            SafeMessagingCenter.Send<Application>(Application.Current, DKPoolsMessagingCenterKeys.RecalculatePickCountsMessage.ToString());
        }

        /// <summary>
        /// Handles a pick made in another cell. It acts only when this cell's PickItemId equals the
        /// sender's ChildPickItemId. The sender's top outcome is taken when its state is Top, and
        /// its bottom outcome for any other state. The team goes into this cell's top slot when the
        /// sender is a top bracket and into the bottom slot otherwise, using the sender's
        /// MatchStatus. Example: a row-2 cell with ChildPickItemId 20 picks its bottom team, and
        /// the cell with PickItemId 20 shows that team in its top slot.
        /// </summary>
        private void BracketPicked(object sender, BracketOutcomeViewModel pickedModel)
        {
            var pickItem = pickedModel.PickItem;

            if (PickItem.PickItemId == pickedModel.PickItem.ChildPickItemId)
            {
                MatchOutcomePickItemOutcome outcome;

                if (pickedModel.CurrentlySelected == SelectedTeam.Top)
                {
                    outcome = pickedModel.TopOutcome;
                }
                else
                {
                    outcome = pickedModel.BottomOutcome;
                }

                // No message is sent from here, so each pick moves a team forward one round only.
                // If this cell had already picked the slot being filled, UpdateOutcome may refresh
                // SelectedChampion. SelectedTeamName and SelectedTeamId keep the earlier team.
                if (pickedModel.IsTopBracket)
                {
                    UpdateOutcome(SelectedTeam.Top, outcome, pickItem.MatchStatus);
                }
                else
                {
                    UpdateOutcome(SelectedTeam.Bottom, outcome, pickItem.MatchStatus);
                }
            }
        }

        private void ShowActionSheetTop(object obj)
        {
            _displayActionSheetTop?.Execute(this);
        }

        private void ShowActionSheetBottom(object obj)
        {
            _displayActionSheetBottom?.Execute(this);
        }

        /// <summary>
        /// Focuses and enables EntryField after a 250 ms delay on the main thread, unless it
        /// already has focus. Live entries and a null field do nothing.
        /// </summary>
        private void EntryDoFocus(object obj)
        {
            if (IsLiveEntry) return;
            if (EntryField != null)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(250);
                    if (!EntryField.IsFocused)
                    {
                        EntryField.Focus();
                        EntryField.IsEnabled = true;
                    }

                });
            }
        }

        /// <summary>
        /// Shows the fixed regulation-restriction error through the navigation context.
        /// </summary>
        private void ShowNotPickable(object obj)
        {
            ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Regulation Restriction", "Due to gaming restrictions, this team can not be selected in this contest. They will be displayed in the contest but may not be chosen as the winner of any game.\n\nIn the event where two ineligible teams play, the entire game will not be counted in the final scoring.");
        }

        /// <summary>
        /// Passing true marks this as a tap, so a successful pick is broadcast to the next round.
        /// Live entries ignore taps.
        /// </summary>
        private void TopClickedCommand()
        {
            if (IsLiveEntry) return;
            TopSelected(true);
        }

        private void BottomClickedCommand()
        {
            if (IsLiveEntry) return;
            BottomSelected(true);
        }

        /// <summary>
        /// Opens the team card modal only when the first two outcomes both have a non-empty team
        /// market. The modal's back command pops the popup.
        /// </summary>
        private async void InfoTappedCommand()
        {
            if (_pickItem.Outcomes?.Count < 2) return;
            if (_pickItem.Outcomes[0].teamMarket == null || _pickItem.Outcomes[0].teamMarket == "") return;
            if (_pickItem.Outcomes[1].teamMarket == null || _pickItem.Outcomes[1].teamMarket == "") return;
            Command backCommand = new Command(() =>
            {
                _navigationContext.PopPopupAsync();
            });
            BracketTeamCardModalViewModel modalTeamCardViewModel = new BracketTeamCardModalViewModel(backCommand, _pickItem, _firstRoundPickItems, _roundName);
            var bracketTeamCardModal = new BracketTeamCardModal();
            bracketTeamCardModal.BindingContext = modalTeamCardViewModel;
            // The push is awaited, so IsPageOpen is set and the team_card click event is tracked
            // only after the popup has been shown.
            await _navigationContext.PushPopupAsync(bracketTeamCardModal);

            modalTeamCardViewModel.IsPageOpen = true;
            // Tracking => Team Card Tap Event
            Dictionary<string, object> trackDictionary = TrackingUtility.CreatePicksScreenEventParameters(
                "click", "pools_pick_selection", null, _pool.GameTypeName, _pool.EventCategoryName, "team_card");
            Tracker?.TrackEvent("pools", trackDictionary);
        }

        /// <summary>
        /// obj must be null or a boxed bool. True means a tap whose pick is broadcast, and null
        /// means a quick pick that is not. A slot marked NotPickable shows the restriction message
        /// instead. On success the name colours are set again to the picked style
        /// HandleSelectionChange applied. On failure they are left alone.
        /// </summary>
        public void TopSelected(object obj)
        {
            if (TopNotPickable == true)
            {
                ShowNotPickable(null);
                return;
            }
            bool shouldSwitch = false;

            if (obj != null)
            {
                shouldSwitch = (bool)obj;
            }

            var selected = HandleSelectionChange(SelectedTeam.Top, shouldSwitch);

            if (selected)
            {
                _currentlySelected = SelectedTeam.Top;
                TopTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                TopTeamNameBackgroundColor = Color.White;
                BottomTeamNameColor = Color.White;
                BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
            }
        }

        /// <summary>
        /// Mirror of TopSelected for the bottom slot, with the picked style applied to the bottom
        /// name.
        /// </summary>
        public void BottomSelected(object obj)
        {
            if (BottomNotPickable == true)
            {
                ShowNotPickable(null);
                return;
            }
            bool shouldSwitch = false;

            if (obj != null)
            {
                shouldSwitch = (bool)obj;
            }

            var selected = HandleSelectionChange(SelectedTeam.Bottom, shouldSwitch);

            if (selected)
            {
                _currentlySelected = SelectedTeam.Bottom;
                TopTeamNameColor = Color.White;
                TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                BottomTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                BottomTeamNameBackgroundColor = Color.White;
            }
        }

        /// <summary>
        /// Applies one quick-pick rule to this cell. A cell already picked is skipped unless
        /// overridePick is true. A missing seed counts as 9999. AwayTeam picks bottom and HomeTeam
        /// picks top, each only when that slot is pickable. Favorites prefers the lower seed and
        /// Underdog the higher. Both fall back to the other slot when the preferred one is not
        /// pickable, and equal seeds pick nothing.
        /// </summary>
        public void SelectOutcome(QuickPicksViewModel.QuickPickType selectionType, bool overridePick)
        {

            if (overridePick == false && _isPicked == true) return;

            long topSeed = 9999;
            long bottomSeed = 9999;

            if (_topOutcome != null)
            {
                if (_topOutcome.Seed.HasValue)
                {
                    topSeed = _topOutcome.Seed.Value;
                }
            }

            if (_bottomOutcome != null)
            {
                if (_bottomOutcome.Seed.HasValue)
                {
                    bottomSeed = _bottomOutcome.Seed.Value;
                }
            }

            switch (selectionType)
            {
                case QuickPicksViewModel.QuickPickType.AwayTeam:
                    {
                        if (BottomPickable)
                            BottomSelected(null);
                        return;
                    }
                case QuickPicksViewModel.QuickPickType.HomeTeam:
                    {
                        if (TopPickable)
                            TopSelected(null);
                        return;
                    }
                // Favorites also requires the other seed to be known. Example: top seed 3 and
                // bottom seed 14 pick top, but top seed 3 with an unseeded bottom (9999) picks
                // nothing. If top is not pickable, bottom is picked as long as top's seed is
                // known.
                case QuickPicksViewModel.QuickPickType.Favorites:
                    {
                        if (topSeed < bottomSeed)
                        {
                            if (TopPickable)
                            {
                                if (bottomSeed != 9999)
                                {
                                    TopSelected(null);
                                }
                            }
                            else if (BottomPickable)
                            {
                                if (topSeed != 9999)
                                {
                                    BottomSelected(null);
                                }
                            }
                        }
                        else if (topSeed > bottomSeed)
                        {
                            if (BottomPickable)
                            {
                                if (topSeed != 9999)
                                {
                                    BottomSelected(null);
                                }
                            }
                            else if (TopPickable)
                            {
                                if (bottomSeed != 9999)
                                {
                                    TopSelected(null);
                                }
                            }
                        }

                        return;
                    }
                // With both slots pickable, a coin flip from the Random decides. Otherwise bottom
                // is chosen when TopNotPickable is set and bottom is pickable. When TopNotPickable
                // is false, top is chosen without checking TopPickable.
                case QuickPicksViewModel.QuickPickType.RandomPick:
                    {
                        if (TopPickable && BottomPickable)
                        {
                            if (NumberGeneratorUtility.GetRandomBoolean(_random))
                            {
                                TopSelected(null);
                            }
                            else
                            {
                                BottomSelected(null);
                            }

                            return;

                        }
                        if (TopNotPickable == true)
                        {
                            if (BottomPickable)
                            {
                                BottomSelected(null);
                            }
                        }
                        else
                        {
                            TopSelected(null);
                        }
                        return;
                    }
                // An unseeded team counts as 9999 and so as the underdog. Example: an unseeded top
                // and a bottom seeded 2 pick top. That pick succeeds only if top has a teamId.
                case QuickPicksViewModel.QuickPickType.Underdog:
                    {
                        if (topSeed > bottomSeed)
                        {
                            if (TopPickable)
                            {
                                TopSelected(null);
                            }
                            else if (BottomPickable)
                            {
                                BottomSelected(null);
                            }
                        }
                        else if (topSeed < bottomSeed)
                        {
                            if (BottomPickable)
                            {
                                BottomSelected(null);
                            }
                            else if (TopPickable)
                            {
                                TopSelected(null);
                            }
                        }
                    }
                    return;

            }
        }

        /// <summary>
        /// Falls back to the GRAY_8 application resource when no team colours are given. The
        /// secondary colour falls back to GRAY_4.
        /// </summary>
        public Color GetPrimaryTeamColor(TeamColors teamColors)
        {
            if (teamColors == null) return (Color)Application.Current.Resources["GRAY_8"];
            return teamColors.PrimaryColor;
        }

        public Color GetSecondaryTeamColor(TeamColors teamColors)
        {
            if (teamColors == null) return (Color)Application.Current.Resources["GRAY_4"];
            return teamColors.SecondaryColor;
        }

        /// <summary>
        /// Refreshes one slot, or with None the selected-team fields, from an outcome. A slot with
        /// no team market is blanked, or labelled "Not Selectable" when marked NotPickable.
        /// Otherwise SetTopOutcome or SetBottomOutcome shows the outcome. In live entries the pick
        /// label, strikethroughs and checks then follow from the outcome's BracketStatus and from
        /// matchStatus, compared exactly against "InProgress", "Upcoming" and "Final". Every call
        /// ends by hiding the info icon in live entries and recomputing the chevrons.
        /// </summary>
        public void UpdateOutcome(SelectedTeam selectedTeam, MatchOutcomePickItemOutcome outcome, string matchStatus)
        {
            switch (selectedTeam)
            {
                case SelectedTeam.Top:
                    {
                        if (string.IsNullOrEmpty(outcome.teamMarket))
                        {
                            TopTeamName = "";
                            if (TopNotPickable == true)
                            {
                                TopTeamName = "Not Selectable";
                            }
                            TopTeamSeed = "";
                            TopTeamColor = GetPrimaryTeamColor(null);
                            TopTeamColor2 = GetSecondaryTeamColor(null);
                            InfoIconImageSource = ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
                            InfoIconVisible = true;

                        }
                        else
                        {
                            SetTopOutcome(outcome);
                            // Only a non-live entry whose top slot is picked gets the
                            // dark-on-white picked style. Every other case gets white on GRAY 800.
                            if (!IsLiveEntry && _currentlySelected == SelectedTeam.Top)
                            {
                                TopTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                                TopTeamNameBackgroundColor = Color.White;
                            }
                            else
                            {
                                TopTeamNameColor = Color.White; ;
                                TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                            }
                        }
                        // The top branch refreshes SelectedChampion here even for an empty slot.
                        // The bottom branch does so only when a market is present.
                        if (IsPicked && _currentlySelected == SelectedTeam.Top)
                        {
                            SelectedChampion = _topTeamName;
                        }
                        // The pick label is cleared before the live rules below, so each call
                        // starts with no label and padding 4. Text decorations and check icons are
                        // not reset here.
                        TopYourPick = "";
                        TopYourPickVisible = false;
                        TopNamePadding = new Thickness(4);
                        // In progress without BracketStatus, a selected outcome gets the pick
                        // label. With BracketStatus, a selected outcome whose id equals the
                        // expected outcome's id gets the pick label, and a matching unselected one
                        // gets nothing. Any mismatch shows the expected team's market struck
                        // through. A correct, selected outcome also gets the half-opacity check.
                        if (IsLiveEntry && matchStatus == "InProgress")
                        {
                            //pick lock
                            if (outcome.BracketStatus == null)
                            {
                                if (outcome.isSelected == true)
                                {
                                    SetTopYourPick();
                                }

                            }
                            else
                            {
                                if (outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId && outcome.isSelected == true)
                                {
                                    SetTopYourPick();
                                }
                                else if (outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId)
                                {

                                }
                                else
                                {
                                    SetTopYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                                }
                            }

                            // result
                            if (outcome.CorrectOutcome)
                            {
                                if (outcome.isSelected == true)
                                {
                                    SetTopCorrectCheck(true);
                                }
                            }
                        }

                        // Upcoming: an outcome with id 0 that has an expected outcome is shown as
                        // that expected team, and SetTopOutcome also copies the expected
                        // pickItemOutcomeId into _topOutcome. That name is struck through if the
                        // bracket is not intact, or gets the pick label if the expected outcome is
                        // selected. For a non-zero id in a broken bracket, an id that differs from
                        // the expected one shows the expected market struck through. A selected
                        // outcome then gets the pick label text.
                        if (IsLiveEntry && matchStatus == "Upcoming")
                        {
                            if (outcome.pickItemOutcomeId == 0)
                            {
                                if (outcome.BracketStatus?.ExpectedPickItemOutcome != null)
                                {
                                    // bracket broken prior to the game starting
                                    SetTopOutcome(outcome.BracketStatus.ExpectedPickItemOutcome);
                                    if (outcome.BracketStatus?.Intact == false)
                                    {
                                        SetTopPickIncorrect();
                                    }
                                    else if (outcome.BracketStatus?.ExpectedPickItemOutcome?.isSelected == true)
                                    {
                                        SetTopYourPick();
                                    }
                                }
                            }
                            else if (outcome.BracketStatus?.Intact == false)
                            {
                                // broken bracket calculation is dependent on game state
                                if (outcome.pickItemOutcomeId != outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId)
                                {
                                    SetTopYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                                }
                            }
                            if (outcome.isSelected == true)
                            {
                                // team selected has "your pick" color
                                SetTopYourPick();
                            }
                        }

                        // Final without BracketStatus: a selected outcome gets a full check when
                        // correct and a struck, grey name when not. With BracketStatus only
                        // non-zero ids are judged. An id that differs from the expected one shows
                        // the expected market struck through, and a matching id is judged as in
                        // the case without status.
                        if (IsLiveEntry && matchStatus == "Final")
                        {
                            if (outcome.BracketStatus == null)
                            {
                                if (outcome.CorrectOutcome)
                                {
                                    if (outcome.isSelected == true)
                                    {
                                        SetTopCorrectCheck();
                                    }
                                }
                                if (outcome.CorrectOutcome == false)
                                {
                                    if (outcome.isSelected == true)
                                    {
                                        SetTopPickIncorrect();
                                    }
                                }
                            }
                            else
                            {
                                if (outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId != outcome.pickItemOutcomeId)
                                {
                                    SetTopYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                                }
                                if (outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId)
                                {
                                    //correct result
                                    if (outcome.CorrectOutcome)
                                    {
                                        if (outcome.isSelected == true)
                                        {
                                            SetTopCorrectCheck();
                                        }
                                    }
                                }
                                if (outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId)
                                {
                                    //incorrect result
                                    if (outcome.CorrectOutcome == false)
                                    {
                                        if (outcome.isSelected == true)
                                        {
                                            //your pick (wrong result) 
                                            SetTopPickIncorrect();
                                        }
                                    }
                                }
                            }
                        }


                        break;
                    }
                case SelectedTeam.Bottom:
                    {
                        if (string.IsNullOrEmpty(outcome.teamMarket))
                        {
                            BottomTeamName = "";
                            if (BottomNotPickable == true)
                            {
                                BottomTeamName = "Not Selectable";
                            }
                            BottomTeamSeed = "";
                            BottomTeamColor = GetPrimaryTeamColor(null);
                            BottomTeamColor2 = GetSecondaryTeamColor(null);
                            InfoIconImageSource = ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
                            InfoIconVisible = true;
                        }
                        else
                        {
                            // Mirror of the top branch, except that SelectedChampion is refreshed
                            // only inside this non-empty branch.
                            SetBottomOutcome(outcome);
                            if (!IsLiveEntry && _currentlySelected == SelectedTeam.Bottom)
                            {
                                BottomTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                                BottomTeamNameBackgroundColor = Color.White;
                            }
                            else
                            {
                                BottomTeamNameColor = Color.White;
                                BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                            }
                            if (IsPicked && _currentlySelected == SelectedTeam.Bottom)
                            {
                                SelectedChampion = _bottomTeamName;
                            }
                        }

                        BottomYourPick = "";
                        BottomYourPickVisible = false;
                        BottomNamePadding = new Thickness(4);
                        if (IsLiveEntry && matchStatus == "InProgress")
                        {
                            //pick lock
                            if (outcome.BracketStatus == null)
                            {
                                if (outcome.isSelected == true)
                                {
                                    SetBottomYourPick();
                                }

                            }
                            else
                            {
                                if (outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId && outcome.isSelected == true)
                                {
                                    SetBottomYourPick();
                                }
                                else if (outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId)
                                {

                                }
                                else
                                {
                                    SetBottomYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                                }
                            }

                            // result
                            if (outcome.CorrectOutcome)
                            {
                                if (outcome.isSelected == true)
                                {
                                    SetBottomCorrectCheck(true);
                                }
                            }
                        }

                        if (IsLiveEntry && matchStatus == "Upcoming")
                        {
                            if (outcome.pickItemOutcomeId == 0)
                            {
                                if (outcome.BracketStatus?.ExpectedPickItemOutcome != null)
                                {
                                    // bracket broken prior to the game starting
                                    SetBottomOutcome(outcome.BracketStatus.ExpectedPickItemOutcome);
                                    if (outcome.BracketStatus?.Intact == false)
                                    {
                                        SetBottomPickIncorrect();
                                    }
                                    else if (outcome.BracketStatus?.ExpectedPickItemOutcome?.isSelected == true)
                                    {
                                        SetBottomYourPick();
                                    }
                                }
                            }
                            else if (outcome.BracketStatus?.Intact == false)
                            {
                                // broken bracket calculation is dependent on game state
                                if (outcome.pickItemOutcomeId != outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId)
                                {
                                    SetBottomYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                                }
                            }
                            if (outcome.isSelected == true)
                            {
                                // team selected has "your pick" color
                                SetBottomYourPick();
                            }
                        }

                        if (IsLiveEntry && matchStatus == "Final")
                        {
                            if (outcome.BracketStatus == null)
                            {
                                if (outcome.CorrectOutcome)
                                {
                                    if (outcome.isSelected == true)
                                    {
                                        SetBottomCorrectCheck();
                                    }
                                }
                                if (outcome.CorrectOutcome == false)
                                {
                                    if (outcome.isSelected == true)
                                    {
                                        SetBottomPickIncorrect();
                                    }
                                }
                            }
                            else
                            {
                                if (outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId != outcome.pickItemOutcomeId)
                                {
                                    SetBottomYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                                }
                                if (outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId)
                                {
                                    //correct result
                                    if (outcome.CorrectOutcome)
                                    {
                                        if (outcome.isSelected == true)
                                        {
                                            SetBottomCorrectCheck();
                                        }
                                    }
                                    else
                                    {
                                        if (outcome.isSelected == true)
                                        {
                                            SetBottomPickIncorrect();
                                        }
                                    }
                                }

                            }
                        }

                        break;
                    }
                // Clears the selected-team fields. outcome is not read in this case or after the
                // switch, so ClearSelected can pass null. The "Not Selectable" text follows the
                // top flag for a row-2 cell and the bottom flag otherwise. SelectedChampion takes
                // the resulting name, upper-cased.
                case SelectedTeam.None:
                    {
                        SelectedTeamName = "";

                        if (IsTopBracket)
                        {
                            if (TopNotPickable == true)
                            {
                                SelectedTeamName = "Not Selectable";
                            }
                        }
                        else
                        {
                            if (BottomNotPickable == true)
                            {
                                SelectedTeamName = "Not Selectable";
                            }
                        }

                        SelectedTeamSeed = "";
                        SelectedTeamColor = (Color)Application.Current.Resources["GRAY_8"];
                        SelectedTeamId = 0;
                        SelectedChampion = _selectedTeamName;
                        break;
                    }
            }

            // Overrides the info icon choices made above, so live entries never show it.
            if (IsLiveEntry)
            {
                InfoIconImageSource = "";
                InfoIconVisible = false;
            }

            UpdateDisplayChevron();
        }

        /// <summary>
        /// Selects the slot whose pickItemOutcomeId matches the given outcome, trying top first and
        /// skipping slots marked NotPickable. With no match, the pick is cleared through the None
        /// case. shouldSwitch is true, so a successful pick of a real team is broadcast. Example:
        /// if both slots and the outcome all have id 0, top is chosen.
        /// </summary>
        public void Select(MatchOutcomePickItemOutcome outcome)
        {
            SelectedTeam teamSelectionState = SelectedTeam.None;
            if (TopOutcome.pickItemOutcomeId == outcome.pickItemOutcomeId && TopNotPickable == false)
            {
                teamSelectionState = SelectedTeam.Top;
            }
            else if (BottomOutcome.pickItemOutcomeId == outcome.pickItemOutcomeId && BottomNotPickable == false)
            {
                teamSelectionState = SelectedTeam.Bottom;
            }
            HandleSelectionChange(teamSelectionState, true);
        }

        /// <summary>
        /// The selected name, seed, colour and id go through their setters, so bindings to those
        /// properties are notified. SelectedChampion goes through its setter and is
        /// updated.
        /// </summary>
        public void ResetSelectedTeam()
        {

            // Name backgrounds end transparent here, whereas the None case of
            // HandleSelectionChange sets them to GRAY 800. Nothing is sent to the outcome selector
            // or broadcast.
            IsPicked = false;
            _currentlySelected = SelectedTeam.None;

            SelectedTeamName = "";
            SelectedTeamSeed = "";
            SelectedTeamColor = (Color)Application.Current.Resources["GRAY_8"];
            SelectedTeamId = 0;
            SelectedChampion = _selectedTeamName;

            TopTeamNameColor = Color.White;
            BottomTeamNameColor = Color.White;
            TopTeamNameBackgroundColor = Color.Transparent;
            BottomTeamNameBackgroundColor = Color.Transparent;
            TopCellBackground = Color.Transparent;
            BottomCellBackground = Color.Transparent;
        }

        /// <summary>
        /// Acts only on a pickable cell that holds a pick. It resets the selected fields, repaints
        /// through RepaintCanvas when that command is set and can execute, and restates the reset
        /// colours. The cleared pick is not reported to the outcome selector.
        /// </summary>
        public void ClearSelected()
        {
            if (IsPickable == true && IsPicked == true)
            {
                ResetSelectedTeam();

                UpdateOutcome(SelectedTeam.None, null, "");
                UpdateDisplayChevron();

                if (RepaintCanvas != null)
                {
                    if (RepaintCanvas.CanExecute(null))
                    {
                        RepaintCanvas.Execute(null);
                    }
                }

                TopTeamNameColor = Color.White;
                BottomTeamNameColor = Color.White;
                TopCellBackground = Color.Transparent;
                BottomCellBackground = Color.Transparent;
            }
        }

        /// <summary>
        /// Empties one slot. If the selected name equals that slot's name, the pick is reset first.
        /// The slot's outcome loses its team id, market, seed and colours but keeps its
        /// pickItemOutcomeId. SelectedChampion is then set from the slot's new name: empty, or NOT
        /// SELECTABLE when the slot is marked NotPickable.
        /// </summary>
        public void ClearSelection(SelectedTeam selectedTeam)
        {
            switch (selectedTeam)
            {
                case SelectedTeam.Top:
                    {
                        if (_selectedTeamName == _topTeamName)
                        {
                            ResetSelectedTeam();
                        }
                        TopTeamName = "";
                        if (TopNotPickable == true)
                        {
                            TopTeamName = "Not Selectable";
                        }
                        TopTeamSeed = "";
                        TopTeamNameColor = Color.White;
                        TopTeamNameBackgroundColor = Color.Transparent;
                        ShouldDisplayTopChevron = false;
                        TopTeamColor = GetPrimaryTeamColor(null);
                        TopTeamColor2 = GetSecondaryTeamColor(null);

                        _topTeamId = 0;
                        _topOutcome.teamId = null;
                        _topOutcome.teamMarket = "";
                        _topOutcome.Seed = null;
                        _topOutcome.TeamColors = null;
                        SelectedChampion = _topTeamName;
                        TopCellBackground = Color.Transparent;

                        // A missing top canvas ends the method here. Nothing follows the switch,
                        // so only the repaint is skipped.
                        if (TopBackground == null) return;
                        TopBackground.InvalidateSurface();

                        break;
                    }
                case SelectedTeam.Bottom:
                    {
                        if (_selectedTeamName == _bottomTeamName)
                        {
                            ResetSelectedTeam();
                        }
                        BottomTeamName = "";
                        if (BottomNotPickable == true)
                        {
                            BottomTeamName = "Not Selectable";
                        }
                        BottomTeamNameColor = Color.White;
                        BottomTeamNameBackgroundColor = Color.Transparent;
                        ShouldDisplayBottomChevron = false;
                        BottomTeamSeed = "";
                        BottomTeamColor = GetPrimaryTeamColor(null);
                        BottomTeamColor2 = GetSecondaryTeamColor(null);

                        _bottomTeamId = 0;
                        _bottomOutcome.teamId = null;
                        _bottomOutcome.teamMarket = "";
                        _bottomOutcome.Seed = null;
                        _bottomOutcome.TeamColors = null;
                        BottomCellBackground = Color.Transparent;

                        if (BottomBackground != null)
                        {
                            BottomBackground.InvalidateSurface();
                        }
                        SelectedChampion = _bottomTeamName;
                        break;
                    }

                case SelectedTeam.None:
                    break;
            }

        }

        /// <summary>
        /// Main selection path. Live entries only clear the name backgrounds and return false. Top
        /// or Bottom succeeds only when that slot's outcome has a teamId. Then the selected name,
        /// seed and colour are copied from the slot and IsPicked is set. The outcome selector is
        /// told unless isInitSelection is true. On success the cell backgrounds and name colours
        /// are restyled, and RepaintCanvas runs when available. Returns whether the change took
        /// place.
        /// </summary>
        private bool HandleSelectionChange(SelectedTeam newSelection, bool shouldSwitch, bool isInitSelection = false)
        {
            if (IsLiveEntry)
            {
                BottomTeamNameBackgroundColor = Color.Transparent;
                TopTeamNameBackgroundColor = Color.Transparent;

                return false;
            }

            bool success = true;

            switch (newSelection)
            {
                case SelectedTeam.Bottom:
                    {
                        if (_bottomOutcome.teamId.HasValue == false)
                        {
                            success = false;
                        }
                        else
                        {
                            SelectedTeamColor = _bottomTeamColor;
                            SelectedTeamName = BottomTeamName;
                            SelectedTeamSeed = BottomTeamSeed;

                            IsPicked = true;

                            // _selectedTeamId and _selectedTeamName are written directly, so these
                            // assignments raise no change notification. SelectedTeamName was
                            // already notified with the display name above.
                            if (_bottomOutcome.teamId.HasValue)
                            {
                                _selectedTeamId = _bottomOutcome.teamId.Value;
                                _selectedTeamName = _bottomOutcome.teamMarket;
                            }

                            _currentlySelected = SelectedTeam.Bottom;
                            if (_outcomeSelector != null && isInitSelection == false)
                            {
                                _outcomeSelector.OnOutcomeSelected(_bottomOutcome);
                                _outcomeSelector.OnBracketOutcomeSelected(_bottomOutcome, _pickItem, IsTopBracket);
                            }
                            SelectedChampion = BottomTeamName;
                        }

                        break;
                    }
                case SelectedTeam.Top:
                    {
                        if (_topOutcome.teamId.HasValue == false)
                        {
                            success = false;
                        }
                        else
                        {
                            SelectedTeamColor = _topTeamColor;
                            SelectedTeamName = TopTeamName;
                            SelectedTeamSeed = TopTeamSeed;

                            IsPicked = true;

                            if (_topOutcome.teamId.HasValue)
                            {
                                _selectedTeamId = _topOutcome.teamId.Value;
                                _selectedTeamName = _topOutcome.teamMarket;
                            }

                            _currentlySelected = SelectedTeam.Top;
                            if (_outcomeSelector != null && isInitSelection == false)
                            {
                                _outcomeSelector.OnOutcomeSelected(_topOutcome);
                                _outcomeSelector.OnBracketOutcomeSelected(_topOutcome, _pickItem, IsTopBracket);
                            }

                            SelectedChampion = TopTeamName;
                        }

                        break;
                    }
                case SelectedTeam.None:
                    {
                        // None never fails. IsPicked goes false, the selected id returns to 0 and
                        // both names take the unpicked white-on-GRAY-800 style.
                        SelectedTeamName = "";
                        TopTeamNameColor = Color.White;
                        TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                        BottomTeamNameColor = Color.White;
                        BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                        SelectedTeamSeed = "";
                        SelectedTeamColor = (Color)Application.Current.Resources["GRAY_8"];
                        IsPicked = false;
                        _selectedTeamId = 0;
                        SelectedChampion = SelectedTeamName;

                        _currentlySelected = SelectedTeam.None;
                        break;
                    }
            }

            // On failure none of this runs, so the previous pick and styling stay in place.
            if (success)
            {
                UpdateDisplayChevron();

                if (_currentlySelected == SelectedTeam.Top)
                {
                    TopCellBackground = (Color)Application.Current.Resources["POOL_BRACKET_SELECTED"];
                    BottomCellBackground = Color.Transparent;
                    TopTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                    TopTeamNameBackgroundColor = Color.White;
                    BottomTeamNameColor = Color.White;
                    BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                }

                if (_currentlySelected == SelectedTeam.Bottom)
                {
                    TopCellBackground = Color.Transparent;
                    TopTeamNameColor = Color.White;
                    TopTeamNameBackgroundColor = Color.Transparent;
                    BottomCellBackground = (Color)Application.Current.Resources["POOL_BRACKET_SELECTED"];
                    BottomTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                    BottomTeamNameBackgroundColor = Color.White;
                }

                if (_currentlySelected == SelectedTeam.None)
                {
                    TopCellBackground = Color.Transparent;
                    BottomCellBackground = Color.Transparent;
                }

                if (RepaintCanvas != null)
                {
                    if (RepaintCanvas.CanExecute(null))
                    {
                        RepaintCanvas.Execute(null);
                    }
                }
            }

            // The pick is broadcast only for a real team and only when shouldSwitch is true. That
            // happens on user taps and Select. It does not happen on quick picks, which pass null,
            // or on construction. A failed pick is not broadcast.
            if (success && newSelection != SelectedTeam.None)
            {
                if (shouldSwitch)
                {
                    SafeMessagingCenter.Send<Application, BracketOutcomeViewModel>(Application.Current, DKPoolsMessagingCenterKeys.BracketPickedMessage.ToString(),
                        this);
                }
            }

            return success;
        }

        /// <summary>
        /// Records coordinates without moving anything. MoveTo later measures its offsets from the
        /// view's laid-out position, not from these values.
        /// </summary>
        public void SetInitialPosition(long x, long y)
        {
            _currentX = x;
            _currentY = y;
        }

        /// <summary>
        /// Example: with view.X at 100 and a target x of 250, offsetX is 150 and the view slides
        /// 150 units right over 300 ms. The returned animation task is not awaited.
        /// </summary>
        public void MoveTo(View view, long x, long y)
        {
            // work out the x difference based on the current actual bounds
            // this makes the movement on the correct porition since we are using translate!
            var offsetX = x - (long)view.X;
            var offsetY = y - (long)view.Y;

            _currentX = x;
            _currentY = y;
            _offsetX = offsetX;
            _offsetY = offsetY;

            view.TranslateTo(offsetX, offsetY, 300);

        }

        /// <summary>
        /// Maps the picked slot's team market to an outcome id through the given lookup, skipping
        /// markets the lookup lacks, so the list holds zero, one or two ids. The two checks run
        /// independently. When SelectedTeamName equals both names, as when all three are empty,
        /// both markets are looked up.
        /// </summary>
        public List<long> GetSelectedOutcomeIds(Dictionary<string, long> teamPickOutcomeIdLookup)
        {
            var idList = new List<long>();

            if (SelectedTeamName == TopTeamName)
            {
                if (_topOutcome.teamMarket != null && teamPickOutcomeIdLookup.ContainsKey(_topOutcome.teamMarket))
                {
                    idList.Add(teamPickOutcomeIdLookup[_topOutcome.teamMarket]);
                }
            }

            if (SelectedTeamName == BottomTeamName)
            {
                if (_bottomOutcome.teamMarket != null && teamPickOutcomeIdLookup.ContainsKey(_bottomOutcome.teamMarket))
                {
                    idList.Add(teamPickOutcomeIdLookup[_bottomOutcome.teamMarket]);
                }
            }

            return idList;
        }

        /// <summary>
        /// Only match status, scores and result colours are refreshed. The stored pick item and
        /// slot outcomes are not replaced, so scores still come from the existing slot outcomes.
        /// </summary>
        public void UpdatePickItem(MatchOutcomePickItem pickItem)
        {
            UpdateMatchInfo(pickItem);
        }
        #region Properties 

        public SelectedTeam CurrentlySelected
        {
            get => _currentlySelected;
            set => SetProperty(ref _currentlySelected, value);
        }

        public ImageSource ChampionshipImage
        {
            get => _championshipImage;
            set => SetProperty(ref _championshipImage, value);
        }

        public MatchOutcomePickItemOutcome TopOutcome
        {
            get => _topOutcome;
            set => SetProperty(ref _topOutcome, value);
        }

        public MatchOutcomePickItemOutcome BottomOutcome
        {
            get => _bottomOutcome;
            set => SetProperty(ref _bottomOutcome, value);
        }

        public string TopTeamSeed
        {
            get => _topTeamSeed;
            set => SetProperty(ref _topTeamSeed, value);
        }

        public string BottomTeamSeed
        {
            get => _bottomTeamSeed;
            set => SetProperty(ref _bottomTeamSeed, value);
        }

        public string SelectedTeamSeed
        {
            get => _selectedTeamSeed;
            set => SetProperty(ref _selectedTeamSeed, value);
        }

        public string SelectedMatchStatus
        {
            get => _selectedMatchStatus;
            set => SetProperty(ref _selectedMatchStatus, value);
        }

        public string IconValue
        {
            get => _iconValue;
            set => SetProperty(ref _iconValue, value);
        }
        public string IconValue2
        {
            get => _iconValue2;
            set => SetProperty(ref _iconValue2, value);
        }
        public string IconOverlayValue
        {
            get => _iconOverlayValue;
            set => SetProperty(ref _iconOverlayValue, value);
        }

        public Color TriangleColor
        {
            get => _triangleColor;
            set => SetProperty(ref _triangleColor, value);
        }

        public Color OverlayColor
        {
            get => _overlayColor;
            set => SetProperty(ref _overlayColor, value);
        }

        public Color TopTeamColor
        {
            get => _topTeamColor;
            set => SetProperty(ref _topTeamColor, value);
        }

        public Color BottomTeamColor
        {
            get => _bottomTeamColor;
            set => SetProperty(ref _bottomTeamColor, value);
        }
        public Color TopTeamColor2
        {
            get => _topTeamColor2;
            set => SetProperty(ref _topTeamColor2, value);
        }

        public Color BottomTeamColor2
        {
            get => _bottomTeamColor2;
            set => SetProperty(ref _bottomTeamColor2, value);
        }

        public Color SelectedTeamColor
        {
            get => _selectedTeamColor;
            set => SetProperty(ref _selectedTeamColor, value);
        }

        public Color TopTeamNameColor
        {
            get => _topTeamNameColor;
            set => SetProperty(ref _topTeamNameColor, value);
        }

        public Color BottomTeamNameColor
        {
            get => _bottomTeamNameColor;
            set => SetProperty(ref _bottomTeamNameColor, value);
        }

        public Color TopTeamNameBackgroundColor
        {
            get => _topTeamNameBackgroundColor;
            set => SetProperty(ref _topTeamNameBackgroundColor, value);
        }

        public Color BottomTeamNameBackgroundColor
        {
            get => _bottomTeamNameBackgroundColor;
            set => SetProperty(ref _bottomTeamNameBackgroundColor, value);
        }


        public int SelectedRow
        {
            get => _selectedRow;
            set => SetProperty(ref _selectedRow, value);
        }

        public long RoundNumber
        {
            get => _roundNumber;
            set => SetProperty(ref _roundNumber, value);
        }

        public string MatchStatus
        {
            get => _matchStatus;
            set => SetProperty(ref _matchStatus, value);
        }

        public string PickItemMatchStatus
        {
            get => _pickItemMatchStatus;
            set => SetProperty(ref _pickItemMatchStatus, value);
        }

        public FontAttributes MatchStatusFontAttr
        {
            get => _matchStatusFontAttr;
            set => SetProperty(ref _matchStatusFontAttr, value);
        }
        /// <summary>
        /// Besides storing the name, the setter enables the info icon only when both names are
        /// non-empty, and a null name counts as non-empty. Example: top "A" with bottom "" gives
        /// the disabled icon.
        /// </summary>
        public string TopTeamName
        {
            get => _topTeamName;

            set
            {
                SetProperty(ref _topTeamName, value);

                InfoIconImageSource =
                    value != "" && BottomTeamName != "" ? ImageUtility.ImageFromLocalResource("info-enabled.png", ImageDirectory.Misc) : ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
            }
        }
        public string BottomTeamName
        {
            get => _bottomTeamName;

            set
            {
                SetProperty(ref _bottomTeamName, value);

                InfoIconImageSource =
                    value != "" && TopTeamName != "" ? ImageUtility.ImageFromLocalResource("info-enabled.png", ImageDirectory.Misc) : ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
            }
        }

        public string SelectedTeamName
        {
            get => _selectedTeamName;
            set => SetProperty(ref _selectedTeamName, value);
        }

        public SKCanvasView TopBackground
        {
            get => _topBackground;
            set => SetProperty(ref _topBackground, value);
        }

        public SKCanvasView BottomBackground
        {
            get => _bottomBackground;
            set => SetProperty(ref _bottomBackground, value);
        }

        public SKCanvasView SelectedBackground
        {
            get => _selectedBackground;
            set => SetProperty(ref _selectedBackground, value);
        }

        public SKCanvasView DownConnector
        {
            get => _downConnector;
            set => SetProperty(ref _downConnector, value);
        }

        public SKCanvasView UpConnector
        {
            get => _upConnector;
            set => SetProperty(ref _upConnector, value);
        }

        public int LastRowHeight
        {
            get => _lastRowHeight;
            set => SetProperty(ref _lastRowHeight, value);
        }

        public MatchOutcomePickItem PickItem
        {
            get => _pickItem;
            set => SetProperty(ref _pickItem, value);
        }

        public long SelectedTeamId
        {
            get => _selectedTeamId;
            set => SetProperty(ref _selectedTeamId, value);
        }

        public long TopTeamId
        {
            get => _topTeamId;
            set => SetProperty(ref _topTeamId, value);
        }

        public long BottomTeamId
        {
            get => _bottomTeamId;
            set => SetProperty(ref _bottomTeamId, value);
        }

        public Color NotSelectableColor
        {
            get => _notSelectableColor;
            set => SetProperty(ref _notSelectableColor, value);
        }

        public FontAttributes TopYourPickFontAttr
        {
            get => _topYourPickFontAttr;
            set => SetProperty(ref _topYourPickFontAttr, value);
        }

        public FontAttributes BottomYourPickFontAttr
        {
            get => _bottomYourPickFontAttr;
            set => SetProperty(ref _bottomYourPickFontAttr, value);
        }

        public TextDecorations TopYourPickTextDecorations
        {
            get => _topYourPickTextDecorations;
            set => SetProperty(ref _topYourPickTextDecorations, value);
        }

        public TextDecorations BottomYourPickTextDecorations
        {
            get => _bottomYourPickTextDecorations;
            set => SetProperty(ref _bottomYourPickTextDecorations, value);
        }

        public TextDecorations TopTeamNameTextDecorations
        {
            get => _topTeamNameTextDecorations;
            set => SetProperty(ref _topTeamNameTextDecorations, value);
        }

        public TextDecorations BottomTeamNameTextDecorations
        {
            get => _bottomTeamNameTextDecorations;
            set => SetProperty(ref _bottomTeamNameTextDecorations, value);
        }

        public bool HasTieBreaker
        {
            get => _hasTieBreaker;
            set => SetProperty(ref _hasTieBreaker, value);
        }

        /// <summary>
        /// The setter runs the width update for false as well, giving the tie-breaker column zero
        /// width.
        /// </summary>
        public bool TieBreakerVisible
        {
            get => _tieBreakerVisible;
            set
            {
                SetProperty(ref _tieBreakerVisible, value);
                if (value == true)
                {
                    MainColumn1Width = new GridLength(75, GridUnitType.Star);
                    MainColumn2Width = new GridLength(25, GridUnitType.Star);
                }
                else
                {
                    MainColumn1Width = new GridLength(100, GridUnitType.Star);
                    MainColumn2Width = new GridLength(0, GridUnitType.Star);
                }
            }
        }

        public TieBreakerPickItem TieBreakerPickItem
        {
            get => _tieBreakerPickItem;
            set => SetProperty(ref _tieBreakerPickItem, value);
        }

        /// <summary>
        /// An empty or null label gives padding 4 on all sides. Any text gives 4 horizontally and 0
        /// vertically.
        /// </summary>
        public string TopYourPick
        {
            get => _topYourPick;
            set
            {
                SetProperty(ref _topYourPick, value);
                TopNamePadding = String.IsNullOrEmpty(value) ? new Thickness(4) : new Thickness(4, 0);
            }
        }

        public string BottomYourPick
        {
            get => _bottomYourPick;
            set
            {
                SetProperty(ref _bottomYourPick, value);
                BottomNamePadding = String.IsNullOrEmpty(value) ? new Thickness(4) : new Thickness(4, 0);
            }
        }

        /// <summary>
        /// Shown splits the slot's rows 50/50 between name and pick label. Hidden gives the name
        /// all 100 stars and the pick row 0.
        /// </summary>
        public bool BottomYourPickVisible
        {
            get => _bottomYourPickVisible;
            set
            {
                SetProperty(ref _bottomYourPickVisible, value);
                if (value == true)
                {
                    BottomRowNameHeight = new GridLength(50, GridUnitType.Star);
                    BottomRowPickHeight = new GridLength(50, GridUnitType.Star);
                }
                else
                {
                    BottomRowNameHeight = new GridLength(100, GridUnitType.Star);
                    BottomRowPickHeight = new GridLength(0, GridUnitType.Star);
                }
            }
        }

        public bool TopYourPickVisible
        {
            get => _topYourPickVisible;
            set
            {
                SetProperty(ref _topYourPickVisible, value);
                if (value == true)
                {
                    TopRowNameHeight = new GridLength(50, GridUnitType.Star);
                    TopRowPickHeight = new GridLength(50, GridUnitType.Star);
                }
                else
                {
                    TopRowNameHeight = new GridLength(100, GridUnitType.Star);
                    TopRowPickHeight = new GridLength(0, GridUnitType.Star);
                }
            }
        }

        public TextAlignment TopTeamNameVerticalAlignment
        {
            get => _topTeamNameVerticalAlignment;
            set => SetProperty(ref _topTeamNameVerticalAlignment, value);
        }

        public TextAlignment BottomTeamNameVerticalAlignment
        {
            get => _bottomTeamNameVerticalAlignment;
            set => SetProperty(ref _bottomTeamNameVerticalAlignment, value);
        }

        public Thickness TopTeamNameMargin
        {
            get => _topTeamNameMargin;
            set => SetProperty(ref _topTeamNameMargin, value);
        }

        public Thickness BottomTeamNameMargin
        {
            get => _bottomTeamNameMargin;
            set => SetProperty(ref _bottomTeamNameMargin, value);
        }

        public string TopScore
        {
            get => _topScore;
            set => SetProperty(ref _topScore, value);
        }
        public string BottomScore
        {
            get => _bottomScore;
            set => SetProperty(ref _bottomScore, value);
        }

        public Color TopScoreColor
        {
            get => _topScoreColor;
            set => SetProperty(ref _topScoreColor, value);
        }
        public Color BottomScoreColor
        {
            get => _bottomScoreColor;
            set => SetProperty(ref _bottomScoreColor, value);
        }

        public Color MatchStatusColor
        {
            get => _matchStatusColor;
            set => SetProperty(ref _matchStatusColor, value);
        }

        public string TopIconValue
        {
            get => _topIconValue;
            set => SetProperty(ref _topIconValue, value);
        }

        public string BottomIconValue
        {
            get => _bottomIconValue;
            set => SetProperty(ref _bottomIconValue, value);
        }

        public Color MainBorderColor
        {
            get => _mainBorderColor;
            set => SetProperty(ref _mainBorderColor, value);
        }

        /// <summary>
        /// Upper-cases every value, so callers must not pass null.
        /// </summary>
        public string SelectedChampion
        {
            get => _selectedChampion;
            set
            {
                value = value.ToUpper();
                SetProperty(ref _selectedChampion, value);
            }
        }

        public bool IsChampionship
        {
            get => _isChampionship;
            set => SetProperty(ref _isChampionship, value);
        }

        /// <summary>
        /// Derived from the championship flag and has no setter.
        /// </summary>
        public bool IsNotChampionship
        {
            get => !_isChampionship;
        }

        public long BracketWidth
        {
            get => _bracketWidth;
            set => SetProperty(ref _bracketWidth, value);
        }

        public GridLength TopColumn1SubWidth
        {
            get => _topColumn1SubWidth;
            set => SetProperty(ref _topColumn1SubWidth, value);
        }

        public GridLength TopColumn2SubWidth
        {
            get => _topColumn2SubWidth;
            set => SetProperty(ref _topColumn2SubWidth, value);
        }

        public GridLength TopColumn4SubWidth
        {
            get => _topColumn4SubWidth;
            set => SetProperty(ref _topColumn4SubWidth, value);
        }

        public GridLength BottomColumn1SubWidth
        {
            get => _bottomColumn1SubWidth;
            set => SetProperty(ref _bottomColumn1SubWidth, value);
        }

        public GridLength BottomColumn2SubWidth
        {
            get => _bottomColumn2SubWidth;
            set => SetProperty(ref _bottomColumn2SubWidth, value);
        }

        public GridLength BottomColumn4SubWidth
        {
            get => _bottomColumn4SubWidth;
            set => SetProperty(ref _bottomColumn4SubWidth, value);
        }

        public string TopIconCheckValue
        {
            get => _topIconCheckValue;
            set => SetProperty(ref _topIconCheckValue, value);
        }

        public string BottomIconCheckValue
        {
            get => _bottomIconCheckValue;
            set => SetProperty(ref _bottomIconCheckValue, value);
        }

        public string TopWinningScoreValue
        {
            get => _topWinningScoreValue;
            set => SetProperty(ref _topWinningScoreValue, value);
        }

        public string BottomWinningScoreValue
        {
            get => _bottomWinningScoreValue;
            set => SetProperty(ref _bottomWinningScoreValue, value);
        }

        public ImageSource InfoIconImageSource
        {
            get => _infoIconImageSource;
            set => SetProperty(ref _infoIconImageSource, value);
        }

        public bool InfoIconVisible
        {
            get => _infoIconVisible;
            set => SetProperty(ref _infoIconVisible, value);
        }

        public Color TopTeamCheckColor
        {
            get => _topTeamCheckColor;
            set => SetProperty(ref _topTeamCheckColor, value);
        }

        public Color BottomTeamCheckColor
        {
            get => _bottomTeamCheckColor;
            set => SetProperty(ref _bottomTeamCheckColor, value);
        }

        public double TopTeamCheckOpacity
        {
            get => _topTeamCheckOpacity;
            set => SetProperty(ref _topTeamCheckOpacity, value);
        }

        public double BottomTeamCheckOpacity
        {
            get => _bottomTeamCheckOpacity;
            set => SetProperty(ref _bottomTeamCheckOpacity, value);
        }

        public GridLength TopRowNameHeight
        {
            get => _topRowNameHeight;
            set => SetProperty(ref _topRowNameHeight, value);
        }

        public GridLength TopRowPickHeight
        {
            get => _topRowPickHeight;
            set => SetProperty(ref _topRowPickHeight, value);
        }

        public GridLength BottomRowNameHeight
        {
            get => _bottomRowNameHeight;
            set => SetProperty(ref _bottomRowNameHeight, value);
        }
        public GridLength BottomRowPickHeight
        {
            get => _bottomRowPickHeight;
            set => SetProperty(ref _bottomRowPickHeight, value);
        }

        public Thickness EntryMargin
        {
            get => _entryMargin;
            set => SetProperty(ref _entryMargin, value);
        }

        public GridLength MainColumn1Width
        {
            get => _mainColumn1Width;
            set => SetProperty(ref _mainColumn1Width, value);
        }
        public GridLength MainColumn2Width
        {
            get => _mainColumn2Width;
            set => SetProperty(ref _mainColumn2Width, value);
        }

        /// <summary>
        /// True only for row 2. In BracketPicked this decides whether the receiving cell fills its
        /// top or bottom slot.
        /// </summary>
        public bool IsTopBracket
        {
            get
            {
                if (_selectedRow == 2) return true;
                return false;
            }
        }

        private Color _entryLineColor;

        public Color EntryLineColor
        {
            get => _entryLineColor;
            set => SetProperty(ref _entryLineColor, value);
        }

        private Color _tieBreakerBorder;

        public Color TieBreakerBorder
        {
            get => _tieBreakerBorder;
            set => SetProperty(ref _tieBreakerBorder, value);
        }

        /// <summary>
        /// Set once in the constructor. Picks, chevrons, pick labels, result marks and the info
        /// icon all branch on it.
        /// </summary>
        public bool IsLiveEntry
        {
            get => _isLiveEntry;
            set => SetProperty(ref _isLiveEntry, value);
        }

        public bool IsNotLive
        {
            get => _isNotLive;
            set => SetProperty(ref _isNotLive, value);
        }

        /// <summary>
        /// Set only for non-live entries, by SetNonPickable. It drives the restriction message, the
        /// "Not Selectable" label and the chevron.
        /// </summary>
        public bool TopNotPickable
        {
            get => _topNotPickable;
            set => SetProperty(ref _topNotPickable, value);
        }

        public bool BottomNotPickable
        {
            get => _bottomNotPickable;
            set => SetProperty(ref _bottomNotPickable, value);
        }

        /// <summary>
        /// SetNonPickable sets this false in every mode. Quick picks in SelectOutcome test these
        /// flags.
        /// </summary>
        public bool TopPickable
        {
            get => _topPickable;
            set => SetProperty(ref _topPickable, value);
        }

        public bool BottomPickable
        {
            get => _bottomPickable;
            set => SetProperty(ref _bottomPickable, value);
        }

        public bool ShouldDisplayTopChevron
        {
            get => _shouldDisplayTopChevron;
            set => SetProperty(ref _shouldDisplayTopChevron, value);
        }

        public bool ShouldDisplayBottomChevron
        {
            get => _shouldDisplayBottomChevron;
            set => SetProperty(ref _shouldDisplayBottomChevron, value);
        }

        /// <summary>
        /// CurrentX and OffsetX write their fields directly and raise no change notification,
        /// unlike CurrentY and OffsetY.
        /// </summary>
        public long CurrentX
        {
            set => _currentX = value;
            get => _currentX;
        }

        public long CurrentY
        {
            set => SetProperty(ref _currentY, value);
            get => _currentY;
        }

        public long OffsetX
        {
            set => _offsetX = value;
            get => _offsetX;
        }

        public long OffsetY
        {
            set => SetProperty(ref _offsetY, value);
            get => _offsetY;
        }

        public long ActualY
        {
            set => SetProperty(ref _actualY, value);
            get => _actualY;
        }

        /// <summary>
        /// False only when both slots are marked NotPickable. ClearSelected does nothing while it
        /// is false.
        /// </summary>
        public bool IsPickable
        {
            set => SetProperty(ref _isPickable, value);
            get => _isPickable;
        }

        public string TieBreakerText
        {
            set => SetProperty(ref _tieBreakerText, value);
            get => _tieBreakerText;
        }

        public string TieBreakerTextDesc
        {
            set => SetProperty(ref _tieBreakerTextDesc, value);
            get => _tieBreakerTextDesc;
        }

        public string PreText
        {
            set => SetProperty(ref _preText, value);
            get => _preText;
        }

        public bool CellIsVisible;

        public Thickness TopNamePadding
        {
            set => SetProperty(ref _topNamePadding, value);
            get => _topNamePadding;
        }
        public Thickness BottomNamePadding
        {
            set => SetProperty(ref _bottomNamePadding, value);
            get => _bottomNamePadding;
        }

        private Thickness _topNamePadding;

        private Thickness _bottomNamePadding;

        /// <summary>
        /// Passed unchanged to the team card modal. It is null when the constructor argument is
        /// omitted.
        /// </summary>
        private List<MatchOutcomePickItem> _firstRoundPickItems;

        #endregion
    }
}
