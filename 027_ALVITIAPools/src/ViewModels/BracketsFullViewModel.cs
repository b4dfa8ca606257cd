/*
 * Builds and animates a tournament bracket in an AbsoluteLayout: header views from extra view
 * models on top, then one column of outcome cells per round. The constructor derives the round
 * count, CreateBracket (which needs AbsoluteLayout set) groups items by round and creates cell
 * views at positions from BracketPositions, and PostCreate shows the visible ones and jumps to the
 * live round. Cells join the layout lazily through LoadViewsAtY on scroll, while ScrollToRound
 * slides rounds between columns with MoveRoundToLocation, tracking each round's column in
 * _bracketCurrentLocations. A flag selects the standard or the generic pick-item and view types
 * throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Pools.ViewModels
{
    public class BracketsFullViewModel : BaseViewModel
    {
        /// <summary>
        /// Every standard cell view created by CreateRound, paired with its start point;
        /// LoadViewsAtY adds an entry to the layout only once, when its ActualY enters the visible
        /// window, and then marks it displayed.
        /// </summary>
        private List<BracketView> _bracketViewsList;
        /// <summary>
        /// The same standard cell views keyed by round number, in the round's list order;
        /// MoveRoundToLocation walks one round's list and uses each view's index as its row.
        /// </summary>
        private Dictionary<long, List<BracketFullOutcomeView>> _bracketViews = new Dictionary<long, List<BracketFullOutcomeView>>();
        /// <summary>
        /// Generic counterpart of _bracketViews, filled only when the bracket is built with
        /// isGeneric.
        /// </summary>
        private Dictionary<long, List<GenericBracketFullOutcomeView>> _genericBracketViews = new Dictionary<long, List<GenericBracketFullOutcomeView>>();
        /// <summary>
        /// The cells this bracket was built with; the constructor stores the caller's list
        /// reference itself, so IsPicked changes made here are visible to anyone else holding that
        /// list.
        /// </summary>
        private List<BracketsOutcomeViewModel> _bracketItems;
        /// <summary>
        /// Connector images built for round 1; ScrollToRound hides them all during a slide and
        /// shows some of them again afterwards.
        /// </summary>
        private List<Image> _connectorViews = new List<Image>();

        /// <summary>
        /// Horizontal gap in layout units between round columns; it also widens the connector
        /// template to 33.
        /// </summary>
        private int _widthSeparation = 30;
        /// <summary>
        /// Output of GroupBracketItems: round number to that round's cells, ordered so each later
        /// round follows the order of the games feeding it.
        /// </summary>
        private Dictionary<long, List<BracketsOutcomeViewModel>> _groupedBracketItems;
        /// <summary>
        /// Defaults only; the constructor replaces both with values derived from the highest round
        /// number present.
        /// </summary>
        private int _finalFourRound = 5;
        private int _champRound = 6;
        private List<GenericBracketView> _genericBracketViewsList;
        /// <summary>
        /// Round number to the column it currently occupies: 0 is the leftmost visible column and
        /// -1 means moved off screen to the left. CreateBracket seeds round i at column i - 1.
        /// </summary>
        private Dictionary<long, long> _bracketCurrentLocations = new Dictionary<long, long>();
        /// <summary>
        /// ScrollToRound returns at once while this is null; after a slide it reads its ScrollY to
        /// reload cells.
        /// </summary>
        private ScrollView _scrollView;
        /// <summary>
        /// Holds header views, cells, connectors and championship labels; must be set before
        /// CreateBracket runs.
        /// </summary>
        private AbsoluteLayout _absoluteLayout;
        private List<BaseViewModel> _extraViewModels = new List<BaseViewModel>();
        /// <summary>
        /// CreateRound and PostCreate call KeepTrack with matching keys around each round build and
        /// around the full load.
        /// </summary>
        public TimingUtility Timing = new TimingUtility();

        private Size _contentSize;
        /// <summary>
        /// Cell height and gap used to size the connector template: 95 * 2 + 10 gives 200.
        /// </summary>
        private long _viewHeight = 95;
        private long _separatorHeight = 10;
        /// <summary>
        /// Round currently placed in column 0; set by MoveRoundToLocation when a round moves to
        /// location 0, and reset to 1 by CreateBracket.
        /// </summary>
        private long _currentRoundShowing;

        public Size ContentSize
        {
            get => _contentSize;
            set => SetProperty(ref _contentSize, value);
        }

        public ScrollView ScrollView
        {
            get => _scrollView;
            set => SetProperty(ref _scrollView, value);
        }

        public AbsoluteLayout AbsoluteLayout
        {
            get => _absoluteLayout;
            set => SetProperty(ref _absoluteLayout, value);
        }

        /// <summary>
        /// Exposes the team-name-to-outcome-id map the constructor fills from round-1 cells.
        /// </summary>
        public Dictionary<string, long> TeamPickOutcomeIdLookup
        {
            get => _teamPickOutcomeIdLookup;
            set => SetProperty(ref _teamPickOutcomeIdLookup, value);
        }

        private long _scrollY;

        public long ScrollY
        {
            get => _scrollY;
            set => SetProperty(ref _scrollY, value);
        }

        private Label _champText;
        private StackLayout _champValueStack;
        private StackLayout _champValueTopStack;
        private StackLayout _champValueBottomStack;
        private Label _champValueYourPickText;
        /// <summary>
        /// Created on first access to Value; Initialize forces it while building the championship
        /// stack, so every later access reuses that one label.
        /// </summary>
        private Lazy<Label> _champValueText;
        private Label _champTrophyIconText;
        /// <summary>
        /// Template only: never added to the layout. CreateRound copies its source, aspect and size
        /// into each new connector.
        /// </summary>
        private Image _connectorImage;
        private DKPoolsSportingEvent _currentSport;
        private long _currentLiveBracketRound;
        /// <summary>
        /// When true, CreateBracket skips the non-pickable propagation, and PostCreate loads the
        /// top only if the live round is the current one.
        /// </summary>
        private bool _isLive;
        private string _championshipWinner;
        private IGamingNavigationContext _navigationContext;
        /// <summary>
        /// A reservation bracket gets no round-1 connectors.
        /// </summary>
        private bool _isReservation;
        /// <summary>
        /// Only chooses between the captions "Your Pick" and "Their Pick".
        /// </summary>
        private bool _isMine;
        /// <summary>
        /// Set to 1 by CreateBracket and not changed elsewhere here; PostCreate compares it with
        /// the live round to decide whether to jump.
        /// </summary>
        private long _currentRound;
        /// <summary>
        /// Keyed by team name, so a name appearing in two round-1 cells keeps the id from the later
        /// one.
        /// </summary>
        private Dictionary<string, long> _teamPickOutcomeIdLookup = new Dictionary<string, long>();
        private double _lastX;
        private BracketPositions _bracketPositions;
        /// <summary>
        /// Chooses GenericPickItem, GenericBracketFullOutcomeView and the generic view lists over
        /// the standard ones throughout.
        /// </summary>
        private bool _isGeneric;

        /// <summary>
        /// bracketItems must hold at least one cell, since Max throws on an empty sequence. In both
        /// modes the highest RoundNumber becomes the championship round and the one before it the
        /// final-four round; items spanning rounds 1 to 6 give 6 and 5, and BracketPositions is
        /// built for 6 rounds.
        /// </summary>
        public BracketsFullViewModel(IGamingNavigationContext navigationContext,
            List<BracketsOutcomeViewModel> bracketItems, DKPoolsSportingEvent currentSport,
            List<BaseViewModel> extraViewModels, bool isLive, long currentLiveRound,
            string pickedChampionshipWinner = "", bool championshipWinnerIntact = true, bool isReservation = false, bool isMine = true, bool isGeneric = false)
        {
            // Must run first: it creates _champText, which the generic branch overwrites below.
            Initialize(navigationContext, currentSport, extraViewModels, isLive, currentLiveRound, pickedChampionshipWinner, championshipWinnerIntact, isReservation,
                isMine);
            _isGeneric = isGeneric;
            if (!isGeneric)
            {
                _bracketItems = bracketItems;
                var max = (int) _bracketItems.Max(item => item.RoundNumber);
                _champRound = max;
                _finalFourRound = max - 1;
                _bracketPositions = new BracketPositions(max);
                foreach (var item in _bracketItems.Where(item => item.RoundNumber == 1).ToList())
                {
                    _teamPickOutcomeIdLookup[item.TopTeamName] = item.TopOutcome.pickItemOutcomeId;
                    _teamPickOutcomeIdLookup[item.BottomTeamName] = item.BottomOutcome.pickItemOutcomeId;
                }
            }
            else
            {
                _bracketItems = bracketItems;
                var max = (int) _bracketItems.Max(item => item.RoundNumber);
                _champRound = max;
                _finalFourRound = max - 1;
                _bracketPositions = new BracketPositions(max);
                // Generic brackets replace the "CHAMPIONSHIP" heading with the round name of the
                // first cell in the last round.
                _champText.Text = _bracketItems.Where(item => item.RoundNumber == max).First().RoundName;
                foreach (var item in _bracketItems.Where(item => item.RoundNumber == 1).ToList())
                {
                    // Generic outcome ids are nullable; a team whose id is null gets no entry in
                    // the lookup.
                    if(item.GenericTopOutcome.PickItemOutcomeId != null) _teamPickOutcomeIdLookup[item.TopTeamName] = (long)item.GenericTopOutcome.PickItemOutcomeId;
                    if(item.GenericBottomOutcome.PickItemOutcomeId != null) _teamPickOutcomeIdLookup[item.BottomTeamName] = (long)item.GenericBottomOutcome.PickItemOutcomeId;
                }
            }
        }

        /// <summary>
        /// Stores the context flags and builds the shared championship widgets: heading, trophy
        /// icon, a two-row stack with the pick caption over the winner label, and the connector
        /// template. None are added to the layout here; CreateBracket places the heading, icon and
        /// stack.
        /// </summary>
        private void Initialize(IGamingNavigationContext navigationContext, DKPoolsSportingEvent currentSport,
            List<BaseViewModel> extraViewModels, bool isLive, long currentLiveRound, string pickedChampionshipWinner = "",
            bool championshipWinnerIntact = true, bool isReservation = false, bool isMine = true)
        {
            _navigationContext = navigationContext;
            _currentLiveBracketRound = currentLiveRound;
            _isLive = isLive;
            _isReservation = isReservation;
            _isMine = isMine;
            _extraViewModels = extraViewModels;

            _currentSport = currentSport;
            _championshipWinner = pickedChampionshipWinner;
            _connectorImage = new Image();
            _connectorImage.Source = ImageUtility.ImageFromLocalResource("bracketsconnector.png",
                ImageDirectory.Misc);
            _connectorImage.Aspect = Aspect.AspectFill;
            // 95 * 2 + 10 = 200, so one connector spans two cells and the gap between them.
            _connectorImage.HeightRequest = _viewHeight * 2 + _separatorHeight;
            _connectorImage.WidthRequest = _widthSeparation + 3;

            _champText = new Label();
            _champText.Text = "CHAMPIONSHIP";
            _champText.HorizontalOptions = LayoutOptions.CenterAndExpand;
            _champText.VerticalOptions = LayoutOptions.CenterAndExpand;
            _champText.FontFamily = "SairaSemiCondensed700";
            _champText.FontSize = 32;
            _champText.TextColor = (Color) Application.Current.Resources["FB_PRIMARY_TEXT"];
            _champText.HorizontalTextAlignment = TextAlignment.Center;

            _champValueStack = new StackLayout();
            _champValueStack.HorizontalOptions = LayoutOptions.FillAndExpand;
            _champValueStack.VerticalOptions = LayoutOptions.CenterAndExpand;
            _champValueStack.Orientation = StackOrientation.Vertical;

            _champValueTopStack = new StackLayout();
            _champValueTopStack.HorizontalOptions = LayoutOptions.FillAndExpand;
            _champValueTopStack.VerticalOptions = LayoutOptions.CenterAndExpand;
            _champValueTopStack.Orientation = StackOrientation.Horizontal;

            _champValueBottomStack = new StackLayout();
            _champValueBottomStack.HorizontalOptions = LayoutOptions.Center;
            _champValueBottomStack.VerticalOptions = LayoutOptions.CenterAndExpand;
            _champValueBottomStack.Orientation = StackOrientation.Horizontal;

            _champValueText = new Lazy<Label>(() =>
            {
                var label = new Label()
                {
                    Text = "-- NO TEAM SELECTED --",
                    FontFamily = "SairaSemiCondensed700",
                };
                label.VerticalOptions = LayoutOptions.CenterAndExpand;
                label.HorizontalOptions = LayoutOptions.Center;
                label.FontSize = 24;
                label.TextColor = (Color) Application.Current.Resources["FB_PRIMARY_TEXT"];
                label.HorizontalTextAlignment = TextAlignment.Center;
                label.VerticalTextAlignment = TextAlignment.End;
                return label;
            });

            _champTrophyIconText = new Label();
            _champTrophyIconText.Text = "\uF091";
            _champTrophyIconText.TextColor = ArenaColors.Get(ColorName.blue, 400);
            _champTrophyIconText.FontSize = 24;
            _champTrophyIconText.VerticalOptions = LayoutOptions.CenterAndExpand;
            _champTrophyIconText.HorizontalOptions = LayoutOptions.Center;
            _champTrophyIconText.HorizontalTextAlignment = TextAlignment.Center;
            _champTrophyIconText.FontFamily = "FontAwesome";

            _champValueYourPickText = new Label();
            _champValueYourPickText.Text = "";
            _champValueYourPickText.VerticalOptions = LayoutOptions.CenterAndExpand;
            _champValueYourPickText.HorizontalOptions = LayoutOptions.FillAndExpand;
            _champValueYourPickText.FontSize = 12;
            _champValueYourPickText.TextColor = (Color) Application.Current.Resources["FB_SECONDARY_TEXT"];
            _champValueYourPickText.HorizontalTextAlignment = TextAlignment.Center;
            _champValueYourPickText.VerticalTextAlignment = TextAlignment.Start;

            // An explicit empty string skips the call and leaves the placeholder; null still calls
            // it, and SetChampionshipWinner then writes the placeholder itself.
            if (_championshipWinner != "") SetChampionshipWinner(_championshipWinner, championshipWinnerIntact);

            _champValueTopStack.Children.Add(_champValueYourPickText);
            _champValueBottomStack.Children.Add(_champValueText.Value);
            _champValueStack.Spacing = 0;
            _champValueStack.Children.Add(_champValueTopStack);
            _champValueStack.Children.Add(_champValueBottomStack);
        }

        /// <summary>
        /// Counts picked cells plus one for each championship cell whose tie-breaker text is filled
        /// in, so an entered tie-breaker counts as a pick. Null or empty items give 0.
        /// </summary>
        public long GetIsPickedCount()
        {
            if (_bracketItems == null)
                return 0;
            if (_bracketItems != null && _bracketItems.Any())
            {
                var pickedCount = _bracketItems.Count(item => item.IsPicked);
                var championshipTieBreakerCount = _bracketItems.Count(item => item.IsChampionship && !string.IsNullOrEmpty(item.TieBreakerText));
                return pickedCount + championshipTieBreakerCount;
            }

            return 0;
        }

        /// <summary>
        /// The total is the pickable cells plus the size of the tie-breaker pick list from the
        /// first cell that has a non-empty one; only that one list is counted. Example: 63 pickable
        /// cells and a two-item tie-breaker list give 65.
        /// </summary>
        public long GetTotalPickCount()
        {
            if (_bracketItems == null)
                return 0;
            if (_bracketItems != null && _bracketItems.Any())
            {
                var pickableCount = _bracketItems.Count(item => item.IsPickable);
                // ?. yields null when no cell has a tie-breaker list, and ?? turns that into 0.
                var tieBreakerCount = _bracketItems.FirstOrDefault(item => item.TieBreakerPickItems != null && item.TieBreakerPickItems.Any())?.TieBreakerPickItems.Count ?? 0;
                return pickableCount + tieBreakerCount;
            }

            return 0;
        }

        /// <summary>
        /// True when some championship cell has non-empty tie-breaker text, the same test used by
        /// GetTieBreakerText and by the tie-breaker part of GetIsPickedCount.
        /// </summary>
        public bool HasTieBreaker()
        {
            if (_bracketItems != null && _bracketItems.Any())
            {
                var hasTieBreaker = _bracketItems.Where(item => item.IsChampionship && !string.IsNullOrEmpty(item.TieBreakerText)).FirstOrDefault();
                if (hasTieBreaker != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the text of the first championship cell with non-empty tie-breaker text, or ""
        /// when there is none or there are no items.
        /// </summary>
        public string GetTieBreakerText()
        {
            if (_bracketItems != null && _bracketItems.Any())
            {
                var championship = _bracketItems.Where(item => item.IsChampionship && !string.IsNullOrEmpty(item.TieBreakerText)).FirstOrDefault();
                if (championship != null)
                {
                    return championship.TieBreakerText;
                }
            }

            return "";
        }

        /// <summary>
        /// Only a cell that holds a tie-breaker pick item matches, unless its text is "" (null
        /// passes). The result is 0 when no cell matches.
        /// </summary>
        public long GetTieBreakerPickItemId()
        {
            if (_bracketItems != null && _bracketItems.Any())
            {
                var tbModel = _bracketItems.Where(item => item.TieBreakerText != "" && item.TieBreakerPickItem != null).FirstOrDefault();
                if (tbModel != null)
                {
                    if (tbModel.TieBreakerPickItem != null)
                    {
                        return tbModel.TieBreakerPickItem.PickItemId;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Reads the label rather than _championshipWinner, so with no winner set it returns the
        /// placeholder "-- NO TEAM SELECTED --", not null or "".
        /// </summary>
        public string GetChampionshipWinner()
        {
            return _champValueText.Value.Text;
        }

        /// <summary>
        /// Stores the text and writes it to the winner label. Null shows the placeholder and
        /// returns before any styling. An incorrect winner turns the label red with a
        /// strikethrough; no branch here clears that styling, so it stays in place for later calls.
        /// </summary>
        public void SetChampionshipWinner(string winnerText, bool winnerCorrect = true)
        {
            _championshipWinner = winnerText;

            if (winnerText == null)
            {
                _champValueText.Value.Text = "-- NO TEAM SELECTED --";
                return;
            }

            if (!winnerCorrect)
            {
                _champValueText.Value.TextDecorations = TextDecorations.Strikethrough;
                _champValueText.Value.TextColor = ArenaColors.Get(ColorName.red, 400);
                if (_bracketItems != null && _bracketItems.Any())
                {
                    _champValueText.Value.Text = winnerText;
                }
            }

            _champValueText.Value.Text = winnerText;
        }

        /// <summary>
        /// Resets IsPicked on every cell, then sets it on each cell whose pick item id appears in
        /// bItems, comparing PickItem or GenericPickItem ids according to the mode. An empty bItems
        /// leaves all cells unpicked; the work grows with the product of both list sizes.
        /// </summary>
        public void SetPickedBracketItems(List<BracketsOutcomeViewModel> bItems)
        {
            _bracketItems.ForEach(bi => { bi.IsPicked = false; });
            if (!_isGeneric)
            {
                _bracketItems.Where(i => bItems.Any(a => i.PickItem.PickItemId == a.PickItem.PickItemId))
                    .ToList().ForEach(bi => { bi.IsPicked = true; });
            }
            else
            {
                _bracketItems.Where(i => bItems.Any(a => i.GenericPickItem.PickItemId == a.GenericPickItem.PickItemId))
                    .ToList().ForEach(bi => { bi.IsPicked = true; });
            }
        }

        /// <summary>
        /// Round 1 keeps the order of bItems. Each later round is rebuilt from the round before it:
        /// every earlier cell's child id is resolved once, in first-seen order, so a game takes the
        /// position of the first game feeding it. A round with no cells gets an empty list, a child
        /// id not found in _bracketItems is skipped, and lookups search _bracketItems rather than
        /// bItems.
        /// </summary>
        public Dictionary<long, List<BracketsOutcomeViewModel>> GroupBracketItems(long maxRounds,
            List<BracketsOutcomeViewModel> bItems)
        {
            var roundItems = new Dictionary<long, List<BracketsOutcomeViewModel>>();
            for (var roundNumber = 1; roundNumber < maxRounds + 1; roundNumber++)
            {
                var items = bItems.Where(item => item.RoundNumber == roundNumber).ToList();
                if (roundNumber > 1)
                {
                    // Two games feed the same next game, so the second one naming a child id must
                    // not add it again; this map records every id already handled, whether or not
                    // a cell was found for it.
                    var sanityCheck = new Dictionary<long, bool>();
                    var prevRoundItems = roundItems[roundNumber - 1];
                    items = new List<BracketsOutcomeViewModel>();
                    var isTop = true;
                    foreach (var prevItem in prevRoundItems)
                    {
                        // Standard cells carry PickItem; generic cells have it null and fall back
                        // to GenericPickItem.
                        var pickItemId = prevItem.PickItem?.ChildPickItemId ?? prevItem.GenericPickItem.ChildPickItemId;
                        if (!sanityCheck.ContainsKey(pickItemId))
                        {
                            var item = _bracketItems.Where(item => item.PickItem != null && item.PickItem.PickItemId == pickItemId).ToList().FirstOrDefault();
                            if(item == null) item = _bracketItems.Where(item => item.GenericPickItem != null && item.GenericPickItem.PickItemId == pickItemId).ToList().FirstOrDefault();
                            
                            if (item != null)
                            {
                                // SelectedRow alternates 2, 1, 2, ... over the cells actually
                                // added. Example: round-1 children X, X, Y, Y give round 2 = [X,
                                // Y], with X.SelectedRow 2 and Y.SelectedRow 1.
                                if (isTop)
                                    item.SelectedRow = 2;
                                else
                                    item.SelectedRow = 1;
                                items.Add(item);
                                isTop = !isTop;
                            }
                        }

                        sanityCheck[pickItemId] = true;
                    }
                }

                // The roundItems[roundNumber - 1] read above depends on rounds being stored here
                // in ascending order.
                roundItems[roundNumber] = items;
            }

            return roundItems;
        }

        /// <summary>
        /// Creates the cell views for one round from _groupedBracketItems, so GroupBracketItems
        /// must have run and the view list for the current mode must exist; CreateBracket ensures
        /// both. Cells are only recorded with their position here, not added to the layout;
        /// LoadViewsAtY adds them once they are visible.
        /// </summary>
        public void CreateRound(int roundNumber)
        {
            var roundIndex = roundNumber - 1;

            Timing.KeepTrack("BracketCreateRound", "Round" + roundNumber);

            // The standard path needs non-generic mode and grouped items; every other case takes
            // the generic path.
            if (!_isGeneric && _groupedBracketItems != null && _groupedBracketItems.Any())
            {
                var roundList = _groupedBracketItems[roundNumber];
                var order = 0;
                foreach (var outcomeModel in roundList)
                {
                    var cellWidth = _bracketPositions.CellWidth;

                    if (outcomeModel.IsChampionship)
                    {
                        // The championship cell is 75 wider than the rest.
                        cellWidth += 75;
                    }

                    var outcomeView = new BracketFullOutcomeView
                    {
                        BindingContext = outcomeModel,
                        WidthRequest = cellWidth,
                        Margin = new Thickness(0, 0, 0, 0),
                        Padding = new Thickness(0),
                    };

                    // Column x is roundIndex times the cell width plus the gap. Example: if
                    // CellWidth were 300, round 3 (index 2) starts at 2 * 300 + 2 * 30 = 660.
                    var x = roundIndex * _bracketPositions.CellWidth + (roundIndex * _widthSeparation);
                    var y = _bracketPositions.GetYPosition(roundIndex, order);
                    // ActualY is the value LoadViewsAtY tests against the visible window;
                    // MoveRoundToLocation rewrites it on each move.
                    outcomeModel.SetInitialPosition(x, y);
                    outcomeModel.ActualY = y;

                    _bracketViewsList.Add(new BracketView(outcomeView, new Point(x, y)));

                    if (!_bracketViews.ContainsKey(roundNumber))
                        _bracketViews[roundNumber] = new List<BracketFullOutcomeView>();
                    _bracketViews[roundNumber].Add(outcomeView);

                    order++;
                }


                // Only round 1 gets connectors, one per pair of cells: 8 cells give 4, and with an
                // odd count the last cell gets none. Reservation brackets get none. Unlike cells,
                // connectors join the layout at once.
                if (roundNumber == 1 && !(_isReservation))
                {
                    for (var o = 0; o < roundList.Count / 2; o++)
                    {
                        var connectorImage = new Image()
                            { Source = _connectorImage.Source, Aspect = _connectorImage.Aspect };
                        connectorImage.WidthRequest = _connectorImage.WidthRequest;
                        connectorImage.HeightRequest = _connectorImage.HeightRequest;
                        var x = _bracketPositions.CellWidth;
                        // The row comes from column 1, where round-2 cell o sits, and the image is
                        // raised by 47, which is 95 / 2 in integer math.
                        var y = _bracketPositions.GetYPosition(roundNumber, o) - (_viewHeight / 2);
                        _absoluteLayout.Children.Add(connectorImage, new Point(x, y));
                        _connectorViews.Add(connectorImage);
                    }
                }
            } else 
            { 
                var roundList = _groupedBracketItems[roundNumber];
                var order = 0;
                foreach (var outcomeModel in roundList)
                {
                    var cellWidth = _bracketPositions.CellWidth;

                    if (outcomeModel.IsChampionship)
                    {
                        cellWidth += 75;
                    }

                    var outcomeView = new GenericBracketFullOutcomeView
                    {
                        BindingContext = outcomeModel,
                        WidthRequest = cellWidth,
                        Margin = new Thickness(0, 0, 0, 0),
                        Padding = new Thickness(0),
                    };

                    var x = roundIndex * _bracketPositions.CellWidth + (roundIndex * _widthSeparation);
                    var y = _bracketPositions.GetYPosition(roundIndex, order);
                    outcomeModel.SetInitialPosition(x, y);
                    outcomeModel.ActualY = y;

                    _genericBracketViewsList.Add(new GenericBracketView(outcomeView, new Point(x, y)));

                    if (!_genericBracketViews.ContainsKey(roundNumber))
                        _genericBracketViews[roundNumber] = new List<GenericBracketFullOutcomeView>();
                    _genericBracketViews[roundNumber].Add(outcomeView);
                    order++;
                }

                // Same connector rule as the standard path: one per pair of round-1 cells, none
                // for reservations.
                if (roundNumber == 1 && !(_isReservation))
                {
                    for (var o = 0; o < roundList.Count / 2; o++)
                    {
                        var connectorImage =
                            new Image() { Source = _connectorImage.Source, Aspect = _connectorImage.Aspect };
                        connectorImage.WidthRequest = _connectorImage.WidthRequest;
                        connectorImage.HeightRequest = _connectorImage.HeightRequest;
                        var x = _bracketPositions.CellWidth;
                        var y = _bracketPositions.GetYPosition(roundNumber, o) - (_viewHeight / 2);
                        _absoluteLayout.Children.Add(connectorImage, new Point(x, y));
                        _connectorViews.Add(connectorImage);
                    }
                }
            }
            Timing.KeepTrack("BracketCreateRound", "Round" + roundNumber);
        }

        /// <summary>
        /// Removes every child from the layout and empties both cell-view lists; does nothing when
        /// no layout is set. The per-round dictionaries and the connector list are left as they
        /// were; CreateBracket clears those.
        /// </summary>
        public void ClearBracket()
        {
            if (_absoluteLayout != null)
            {
                _absoluteLayout.Children.Clear();
                _bracketViewsList = new List<BracketView>();
                _genericBracketViewsList = new List<GenericBracketView>();
            }
        }

        /// <summary>
        /// Rebuilds the whole bracket: header views, then every round, then outside live mode the
        /// non-pickable propagation, and last the off-screen championship labels. Needs
        /// AbsoluteLayout set. The loading indicator is switched on at the start and off at the
        /// end.
        /// </summary>
        public void CreateBracket()
        {
            SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(),
                true);

            _currentRound = 1;
            
            if (!_isGeneric) _bracketViewsList = new List<BracketView>();
            else _genericBracketViewsList = new List<GenericBracketView>();
            
            // Clearing first lets this run again without duplicating children, views or
            // connectors.
            _absoluteLayout.Children.Clear();
            _bracketViews.Clear();
            _genericBracketViews.Clear();
            _connectorViews.Clear();
            // BatchBegin here and BatchCommit at the end group all the child additions below into
            // one batch.
            _absoluteLayout.BatchBegin();

            var width = Application.Current.MainPage.Width;
            var offsetY = 0.0;


            // Header views stack down from y 0 in list order, each advancing offsetY by a fixed
            // height: 140 for a pool summary, 70 for an entry-group selector, 75 for rankings.
            // Example: a summary then rankings give offsetY 215. Other view model types are
            // ignored.
            foreach (var extraViewModel in _extraViewModels)
            {
                if (extraViewModel is PoolSummaryCellViewModel)
                {
                    var extraVM = extraViewModel as PoolSummaryCellViewModel;
                    if (extraVM != null)
                    {
                        var poolSummaryView = new PoolSummaryView {BindingContext = extraVM, WidthRequest = width};
                        _absoluteLayout.Children.Add(poolSummaryView, new Point(0, offsetY));
                        offsetY += 140.0;
                    }
                }

                if (extraViewModel is ScrollingEntryGroupItemSelectorViewModel)
                {
                    var extraVM = extraViewModel as ScrollingEntryGroupItemSelectorViewModel;
                    if (extraVM != null)
                    {
                        var entryGroupView = new ScrollingEntryGroupItemSelectorView
                            {BindingContext = extraVM, WidthRequest = width};
                        _absoluteLayout.Children.Add(entryGroupView, new Point(0, offsetY));
                        offsetY += 70.0;
                    }
                }

                if (extraViewModel is EntryRankingsViewModel)
                {
                    var extraVM = extraViewModel as EntryRankingsViewModel;
                    if (extraVM != null)
                    {
                        var rankingsView = new EntryRankingsBracketsView
                        {
                            BackgroundColor = Color.Black, BindingContext = extraVM, WidthRequest = width,
                            HeightRequest = _isGeneric ? 50 : 60
                        };
                        _absoluteLayout.Children.Add(rankingsView, new Point(0, offsetY));
                        offsetY += 75.0;
                    }
                }
            }
            
            // Stored before any round is created, so every position taken from _bracketPositions
            // after this sees the header height; MoveRoundToLocation and the championship labels
            // also use it.
            _bracketPositions.YOffset = (int)offsetY;

            // With no items, rounds stays 0 and no rounds, connectors or propagation happen.
            long rounds = 0;
            if (_bracketItems != null && _bracketItems.Any())
            {
                rounds = _bracketItems.Max(item => item.RoundNumber);
                _groupedBracketItems = GroupBracketItems(rounds, _bracketItems);
            }

            _currentRoundShowing = 1;
            for (var i = 1; i < rounds + 1; i++)
            {
                CreateRound(i);
                // Round i starts in column i - 1, so round 1 sits in column 0 and shows first.
                _bracketCurrentLocations[i] = i - 1;
            }

            // Outside live mode, propagates cells that cannot be picked. When neither team of a
            // cell is pickable, the next-round cell it feeds (matched by child id) gets its top or
            // bottom slot marked non-pickable according to IsTopBracket. When only one team is not
            // pickable, the other team is selected automatically.
            if (!_isLive)
            {
                for (var i = 1; i < rounds + 1; i++)
                {
                    if (!_isGeneric)
                    {
                        if (_groupedBracketItems != null && _groupedBracketItems.Any())
                        {
                            foreach (var model in _groupedBracketItems[i])
                            {
                                if (model.TopNotPickable && model.BottomNotPickable)
                                {
                                    // The last round has no next round, so item is null there and
                                    // nothing is marked.
                                    var item = i < rounds ? _groupedBracketItems[i + 1].Where(item =>
                                        item.PickItem.PickItemId == model.PickItem.ChildPickItemId).FirstOrDefault() : null;
                                    if (item != null)
                                    {
                                        if (model.IsTopBracket)
                                        {
                                            item.SetNonPickable(BracketsOutcomeViewModel.SelectedTeam.Top);
                                        }
                                        else
                                        {
                                            item.SetNonPickable(BracketsOutcomeViewModel.SelectedTeam.Bottom);
                                        }
                                    }
                                }
                                else
                                {
                                    if (model.TopNotPickable)
                                    {
                                        model.BottomSelected(true);
                                    }

                                    if (model.BottomNotPickable)
                                    {
                                        model.TopSelected(true);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        
                        foreach (var model in _groupedBracketItems[i])
                        {
                            if (model.TopNotPickable && model.BottomNotPickable)
                            {
                                var item = i < rounds ? _groupedBracketItems[i + 1].Where(item =>
                                    item.GenericPickItem.PickItemId == model.GenericPickItem.ChildPickItemId).FirstOrDefault() : null;
                                if (item != null)
                                {
                                    if (model.IsTopBracket)
                                    {
                                        item.SetNonPickable(BracketsOutcomeViewModel.SelectedTeam.Top);
                                    }
                                    else
                                    {
                                        item.SetNonPickable(BracketsOutcomeViewModel.SelectedTeam.Bottom);
                                    }
                                }
                            }
                            else
                            {
                                if (model.TopNotPickable)
                                {
                                    model.BottomSelected(true);
                                }

                                if (model.BottomNotPickable)
                                {
                                    model.TopSelected(true);
                                }
                            }
                        }
                    }
                }
            }

            //Create Final Labels
            _champTrophyIconText.WidthRequest = _absoluteLayout.Width;
            // The three championship labels start at x = -width, one screen to the left, at y 25,
            // 45 and 90 below the header offset; HandleSpecialRounds slides them right by the
            // device width when the championship round shows.
            _champText.WidthRequest = _absoluteLayout.Width;
            _champValueStack.WidthRequest = _absoluteLayout.Width;
            _champValueText.Value.WidthRequest = _absoluteLayout.Width;
            _absoluteLayout.Children.Add(_champTrophyIconText, new Point(-width, 25 + _bracketPositions.YOffset));
            _absoluteLayout.Children.Add(_champText, new Point(-width, 45 + _bracketPositions.YOffset));
            _absoluteLayout.Children.Add(_champValueStack, new Point(-width, 90 + _bracketPositions.YOffset));

            _absoluteLayout.BatchCommit();

            SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(),
                false);
        }

        /// <summary>
        /// Moves every cell of a round to a column: -1 sends them two screen widths to the left at
        /// the header offset, any other value uses the column's x and each cell's index within the
        /// round as its row. The move runs as queued main-thread work, which also writes
        /// _bracketCurrentLocations, so that map changes only when the work runs;
        /// _currentRoundShowing is set right away when location is 0.
        /// </summary>
        public void MoveRoundToLocation(long roundNumber, long location)
        {
            var roundIndex = _bracketCurrentLocations[roundNumber];

            if (location == -1)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    var counter = 0;
                    // Standard cells are used whenever _bracketViews has entries; otherwise the
                    // generic dictionary is used.
                    if (_bracketViews != null && _bracketViews.Any())
                    {
                        _bracketViews[roundNumber].ForEach(outcomeView =>
                        {
                            // ActualY -1 lies below any non-negative window start in LoadViewsAtY,
                            // so cells moved off screen before being displayed are not added
                            // later.
                            outcomeView.ViewModel.ActualY = -1;
                            outcomeView.ViewModel.MoveTo(outcomeView, -(long) AppHelper.ScreenSize.Width * 2, _bracketPositions.YOffset);
                            counter++;
                        });
                        _bracketCurrentLocations[roundNumber] = location;
                    }
                    else
                    {
                        _genericBracketViews[roundNumber].ForEach(outcomeView =>
                        {
                            outcomeView.ViewModel.ActualY = -1;
                            outcomeView.ViewModel.MoveTo(outcomeView, -(long) AppHelper.ScreenSize.Width * 2, _bracketPositions.YOffset);
                            counter++;
                        });
                        _bracketCurrentLocations[roundNumber] = location;
                    }
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    var counter = 0;
                    if (_bracketViews != null && _bracketViews.Any())
                    {
                        _bracketViews[roundNumber].ForEach(outcomeView =>
                        {
                            var x = _bracketPositions.GetXPosition(location);
                            var y = _bracketPositions.GetYPosition(location, counter);
                            // The championship round, when it is the round in column 0, moves 150
                            // down and is centred: a layout 400 wide and a cell 300 wide give x =
                            // 200 - 150 = 50. _currentRoundShowing is read when the queued work
                            // runs, not when it is queued.
                            if (roundNumber == _champRound &&
                                roundNumber == _currentRoundShowing)
                            {
                                y += 150;
                                x = (int) ((_absoluteLayout.Width / 2) - (outcomeView.Width / 2));
                            }

                            outcomeView.ViewModel.ActualY = y;
                            outcomeView.ViewModel.MoveTo(outcomeView, x, y);
                            counter++;
                        });
                        _bracketCurrentLocations[roundNumber] = location;
                    }
                    else
                    {
                        _genericBracketViews[roundNumber].ForEach(outcomeView =>
                        {
                            var x = _bracketPositions.GetXPosition(location);
                            var y = _bracketPositions.GetYPosition(location, counter);
                            if (roundNumber == _champRound &&
                                roundNumber == _currentRoundShowing)
                            {
                                y += 150;
                                x = (int) ((_absoluteLayout.Width / 2) - (outcomeView.Width / 2));
                            }

                            outcomeView.ViewModel.ActualY = y;
                            outcomeView.ViewModel.MoveTo(outcomeView, x, y);
                            counter++;
                        });
                        _bracketCurrentLocations[roundNumber] = location;
                    }
                });
            }

            if (location == 0)
            {
                _currentRoundShowing = roundNumber;
            }
        }

        /// <summary>
        /// Sends -1 instead of a round number on the go-to-round key; the subscriber decides what
        /// it means. SwipeRight sends -2 on the same key.
        /// </summary>
        public void SwipeLeft()
        {
            SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), (long) -1);
        }

        public void SwipeRight()
        {
            SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), (long) -2);
        }

        public long GetCurrentShowingRound()
        {
            return _currentRoundShowing;
        }

        /// <summary>
        /// Brings roundNumber into column 0 and resizes the layout for that round. The height is
        /// 110 per cell in the round plus the header offset, plus 150 for the final-four round or
        /// 350 for the championship round. Example: 8 cells and a 215 offset give 880 + 215 = 1095.
        /// </summary>
        public void ScrollToRound(long roundNumber)
        {
            if (_scrollView == null)
                return;

            long rounds;
            rounds = _bracketItems != null && _bracketItems.Any()
                ? _bracketItems.Max(item => item.RoundNumber)
                : 0;

            var diff = roundNumber - _currentRoundShowing;
            var numItems = _bracketItems != null && _bracketItems.Any()
                ? _bracketItems.Count(item => item.RoundNumber == roundNumber)
                : 0;
            var heightRequest = numItems * 110 + _bracketPositions.YOffset;
            if (roundNumber == _finalFourRound)
            {
                heightRequest += 150;
            }
            else if (roundNumber == _champRound)
            {
                heightRequest += 350;
            }

            // Moving back: the height is applied at once, later rounds go to columns 1, 2, ... in
            // order and the target round to column 0. Rounds before the target are not moved.
            if (diff < 0)
            {
                _absoluteLayout.HeightRequest = heightRequest;
                HandleSpecialRounds(roundNumber);

                var count = 1;
                for (var i = roundNumber + 1; i <= rounds; i++)
                {
                    var loc = _bracketCurrentLocations[i];
                    MoveRoundToLocation(i, count);
                    count++;
                }

                MoveRoundToLocation(roundNumber, 0);
            }
            else
            {
                for (var i = 1; i < roundNumber; i++)
                {
                    if (_bracketCurrentLocations[i] != -1)
                    {
                        // Rounds already at -1 are skipped, so no move is queued that would change
                        // nothing.
                        MoveRoundToLocation(i, -1);
                    }
                }

                for (var i = roundNumber; i <= rounds; i++)
                {
                    var loc = _bracketCurrentLocations[i];
                    MoveRoundToLocation(i, loc - diff);
                }

                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(500);
                    _absoluteLayout.HeightRequest = heightRequest;
                    HandleSpecialRounds(roundNumber);
                });
            }

            // All connectors are hidden during the slide. After 500 ms, the first numItems / 2 are
            // shown again unless the championship round is showing. No more are shown than the
            // connector list holds.
            Device.BeginInvokeOnMainThread(() => { _connectorViews.ForEach(connector => { connector.IsVisible = false; }); });

            double scrY = 0;
            // After the same 500 ms, loads cells now inside the visible window at the current
            // scroll position, since rounds moved into view may hold cells not yet added.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.Delay(500);
                if (_currentRoundShowing != _champRound)
                {
                    for (var i = 0; i < numItems / 2 && i < _connectorViews.Count; i++)
                    {
                        _connectorViews[i].IsVisible = true;
                    }
                }
                else
                {
                    _connectorViews.ForEach(connector => { connector.IsVisible = false; });
                }

                scrY = ScrollView.ScrollY;
                LoadViewsAtY(scrY);
            });
        }

        /// <summary>
        /// Slides the championship labels. For any other round they return to their start, one
        /// screen left, if they are on the layout; for the championship round, their widths are
        /// matched to the layout and, while it is the showing round, they move right by the device
        /// width into view. Both checks run inside queued main-thread work.
        /// </summary>
        private void HandleSpecialRounds(long roundNumber)
        {
            var deviceWidth = Application.Current.MainPage.Width;
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (roundNumber != _champRound && _absoluteLayout.Children.Contains(_champText))
                {
                    _champText.TranslateTo(0, 0, 500, Easing.CubicOut).DKHandleExceptionDefault();
                    _champTrophyIconText.TranslateTo(0, 0, 500, Easing.CubicOut).DKHandleExceptionDefault();
                    _champValueStack.TranslateTo(0, 0, 500, Easing.CubicOut).DKHandleExceptionDefault();
                }

                if (roundNumber == _champRound)
                {
                    _champText.WidthRequest = _absoluteLayout.Width;
                    _champTrophyIconText.WidthRequest = _absoluteLayout.Width;
                    _champValueStack.WidthRequest = _absoluteLayout.Width;
                    _champValueText.Value.WidthRequest = _absoluteLayout.Width;
                    if (_champRound == _currentRoundShowing)
                    {
                        await Task.WhenAll(
                            _champText.TranslateTo(deviceWidth, 0, 500, Easing.CubicOut),
                            _champTrophyIconText.TranslateTo(deviceWidth, 0, 500, Easing.CubicOut),
                            _champValueStack.TranslateTo(deviceWidth, 0, 500, Easing.CubicOut)
                        );
                    }
                }
            });
        }

        /// <summary>
        /// Finds the lowest round that still has a pickable, unpicked cell and, within it, the cell
        /// with the smallest CurrentY. If that round is not showing it requests it and waits 600
        /// ms, longer than the 500 ms slide, before scrolling; final-four and championship rounds
        /// are not scrolled. With nothing left and no tie-breaker text, it goes to the championship
        /// round and highlights its tie-breaker.
        /// </summary>
        public void ScrollToNextBracket()
        {
            if (_bracketItems != null && _bracketItems.Any())
            {
                var isFinished = true;
                var maxRounds = _bracketItems.Max(item => item.RoundNumber);
                for (var i = 1L; i <= maxRounds; i++)
                {
                    var picked = _bracketItems.Where(item => item.IsPickable && !item.IsPicked && item.RoundNumber == i)
                        .OrderBy(item => item.CurrentY).FirstOrDefault();
                    if (picked != null)
                    {
                        isFinished = false;
                        if (i != _currentRoundShowing)
                        {
                            // i is the for-loop variable, shared across iterations, but the method
                            // returns right after queuing this work, so i is not advanced before
                            // the lambda reads it.
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                SafeMessagingCenter.Send(Application.Current,
                                    DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), i);
                                if (i != _finalFourRound && i != _champRound)
                                {
                                    await Task.Delay(600);
                                    var y = picked.CurrentY;
                                    _scrollView.ScrollToAsync(0, y, true).DKHandleExceptionDefault();
                                }
                            });
                        }
                        else
                        {
                            if (i != _finalFourRound && i != _champRound)
                            {
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    var y = picked.CurrentY;
                                    _scrollView.ScrollToAsync(0, y, true).DKHandleExceptionDefault();
                                });
                            }
                        }

                        return;
                    }
                }

                if (isFinished)
                {
                    // A filled-in championship tie-breaker means nothing is left to do, so nothing
                    // happens.
                    if (_bracketItems.Count(item => item.IsChampionship && !string.IsNullOrEmpty(item.TieBreakerText)) == 0)
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (_champRound != _currentRoundShowing)
                            {
                                SafeMessagingCenter.Send(Application.Current,
                                    DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), (long) _champRound);
                                await Task.Delay(600);
                            }

                            if (_bracketItems != null && _bracketItems.Any())
                            {
                                _bracketItems
                                    .Where(item => item.IsChampionship).FirstOrDefault().HighlightTieBreaker();
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Call after CreateBracket. Outside live mode, or when the live round equals the current
        /// round, loads the cells at the top. When the rounds differ and the live round is above 0,
        /// it requests the live round. Then it marks the championship result, logs timing and hides
        /// the loading indicator.
        /// </summary>
        public void PostCreate()
        {
            if (!_isLive || _currentRound == _currentLiveBracketRound)
            {
                LoadViewsAtY(0);
            }

            if (_currentRound != _currentLiveBracketRound)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (_currentLiveBracketRound > 0)
                    {
                        SafeMessagingCenter.Send(Application.Current,
                            DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), _currentLiveBracketRound);
                    }
                });
            }

            CheckForChampionshipFinal();

            Timing.KeepTrack("BracketCreate", "FullLoad");
            Timing.GetTimingInfo();

            SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(),
                false);
        }

        /// <summary>
        /// Looks at the first championship cell whose status is FINAL in any letter case. The pick
        /// counts as correct if a selected outcome is flagged correct; otherwise the winner label
        /// turns red with a strikethrough and the caption reads "Your Pick" or "Their Pick". A
        /// correct pick, or no finished championship, leaves the label as it was. Generic cells
        /// read PickItemMatchStatus and the generic outcomes.
        /// </summary>
        public void CheckForChampionshipFinal()
        {
            if (!_isGeneric)
            {
                var item = _bracketItems?.FirstOrDefault(item =>
                    item.IsChampionship && item.MatchStatus.ToUpper() == "FINAL");
                if (item != null)
                {
                    var correct = false;
                    // isSelected is nullable; null counts as not selected, and CorrectOutcome must
                    // be exactly true.
                    if (item.TopOutcome.isSelected != null)
                    {
                        if (item.TopOutcome.isSelected.Value && item.TopOutcome.CorrectOutcome == true)
                        {
                            correct = true;
                        }
                    }

                    if (item.BottomOutcome.isSelected != null)
                    {
                        if (item.BottomOutcome.isSelected.Value && item.BottomOutcome.CorrectOutcome == true)
                        {
                            correct = true;
                        }
                    }

                    _champTrophyIconText.Text = "\uF091";
                    if (!correct)
                    {
                        _champValueText.Value.TextDecorations = TextDecorations.Strikethrough;
                        _champValueText.Value.TextColor = ArenaColors.Get(ColorName.red, 400);
                        _champValueYourPickText.Text = _isMine ? "Your Pick" : "Their Pick";
                    }
                }
            } 
            else 
            {
                var item = _bracketItems?.FirstOrDefault(item =>
                    item.IsChampionship && item.PickItemMatchStatus.ToUpper() == "FINAL");
                if (item != null)
                {
                    var correct = false;
                    // The null-conditional reads treat a missing generic outcome or a null
                    // IsSelected as not selected.
                    if (item?.GenericTopOutcome?.IsSelected != null && item != null)
                    {
                        if ((bool) item.GenericTopOutcome?.IsSelected && item != null)
                        {
                            if (item.GenericTopOutcome?.CorrectOutcome == true)
                            {
                                correct = true;
                            }
                        }
                    }

                    if (item?.GenericBottomOutcome?.IsSelected != null && item != null)
                    {
                        if ((bool) item.GenericBottomOutcome?.IsSelected && item != null)
                        {
                            if (item.GenericBottomOutcome?.CorrectOutcome == true)
                            {
                                correct = true;
                            }
                        }
                    }

                    _champTrophyIconText.Text = "\uF091";
                    if (!correct)
                    {
                        _champValueText.Value.TextDecorations = TextDecorations.Strikethrough;
                        _champValueText.Value.TextColor = ArenaColors.Get(ColorName.red, 400);
                        _champValueYourPickText.Text = _isMine ? "Your Pick" : "Their Pick";
                    }
                }

            }
        }

        /// <summary>
        /// Finds the cell by PickItem id and hands it the new data; an id with no matching cell is
        /// ignored. The overload below matches by GenericPickItem id instead.
        /// </summary>
        public void UpdatePickItem(MatchOutcomePickItem pickItem)
        {
            var item =
                _bracketItems.FirstOrDefault(item =>
                    item.PickItem.PickItemId == pickItem.PickItemId);
            if (item != null)
            {
                item.UpdatePickItem(pickItem);
            }
        }

        public void UpdatePickItem(GenericBracketPickItem pickItem)
        {
            var item =
                _bracketItems.FirstOrDefault(item =>
                    item.GenericPickItem.PickItemId == pickItem.PickItemId);
            if (item != null)
            {
                item.UpdatePickItem(pickItem);
            }
        }

        /// <summary>
        /// Adds every cell not yet displayed whose ActualY lies between y and y plus the page
        /// height, inclusive. Example: y 300 on a 700-high page loads cells with ActualY from 300
        /// to 1000. Each goes at its current position minus its offset and, once marked displayed,
        /// is never added here again. The standard list is used when non-empty, otherwise the
        /// generic one; the loading indicator is turned off at the end.
        /// </summary>
        public void LoadViewsAtY(double y)
        {
            var topY = y;
            var bottomY = topY + Application.Current.MainPage.Height;
            if (_bracketViewsList != null && _bracketViewsList.Any())
            {
                _bracketViewsList.Where(view => !view.isDisplayed
                                                && view.view.ViewModel.ActualY >= topY &&
                                                view.view.ViewModel.ActualY <= bottomY).ToList().ForEach(bracketView =>
                {
                    var x = bracketView.view.ViewModel.CurrentX - bracketView.view.ViewModel.OffsetX;
                    var curY = bracketView.view.ViewModel.CurrentY - bracketView.view.ViewModel.OffsetY;
                    var toPoint = new Point(x, curY);
                    _absoluteLayout.Children.Add(bracketView.view, toPoint);
                    // The championship cell is added, removed and added again: when the
                    // championship round is showing, at x = half the layout width minus half the
                    // cell width, less CurrentX; otherwise at the same point as before.
                    if (bracketView.view.ViewModel.IsChampionship)
                    {
                        x = (long) ((_absoluteLayout.Width / 2) - (bracketView.view.Width / 2)) -
                            bracketView.view.ViewModel.CurrentX;
                        _absoluteLayout.Children.Remove(bracketView.view);
                        if (_currentRoundShowing == _champRound)
                        {
                            toPoint = new Point(x, curY);
                            _absoluteLayout.Children.Add(bracketView.view, toPoint);
                            bracketView.isDisplayed = true;
                        }
                        else
                        {
                            _absoluteLayout.Children.Add(bracketView.view, toPoint);
                            bracketView.isDisplayed = true;
                        }
                    }
                    else
                    {
                        bracketView.isDisplayed = true;
                    }
                });
            }
            else
            {
                // Same rules as the standard list above, applied to the generic cell views.
                _genericBracketViewsList.Where(view => !view.isDisplayed
                                                && view.view.ViewModel.ActualY >= topY &&
                                                view.view.ViewModel.ActualY <= bottomY).ToList().ForEach(bracketView =>
                {
                    var x = bracketView.view.ViewModel.CurrentX - bracketView.view.ViewModel.OffsetX;
                    var curY = bracketView.view.ViewModel.CurrentY - bracketView.view.ViewModel.OffsetY;
                    var toPoint = new Point(x, curY);
                    _absoluteLayout.Children.Add(bracketView.view, toPoint);
                    if (bracketView.view.ViewModel.IsChampionship)
                    {
                        x = (long) ((_absoluteLayout.Width / 2) - (bracketView.view.Width / 2)) -
                            bracketView.view.ViewModel.CurrentX;
                        _absoluteLayout.Children.Remove(bracketView.view);
                        if (_currentRoundShowing == _champRound)
                        {
                            toPoint = new Point(x, curY);
                            _absoluteLayout.Children.Add(bracketView.view, toPoint);
                            bracketView.isDisplayed = true;
                        }
                        else
                        {
                            _absoluteLayout.Children.Add(bracketView.view, toPoint);
                            bracketView.isDisplayed = true;
                        }
                    }
                    else
                    {
                        bracketView.isDisplayed = true;
                    }
                });
            }

            SafeMessagingCenter.Send(Application.Current,
                DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), false);
        }

        /// <summary>
        /// Scroll handler: each scroll event loads the cells that have just come into the visible
        /// window.
        /// </summary>
        public void PageViewScrolled(object sender, ScrolledEventArgs e)
        {
            LoadViewsAtY(e.ScrollY);
        }
    }
}
