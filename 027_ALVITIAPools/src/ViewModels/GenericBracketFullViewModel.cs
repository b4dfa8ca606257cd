/*
 * Builds a scrollable tournament bracket out of outcome view models, laid out by hand on an
 * AbsoluteLayout inside a ScrollView, with a championship heading and optional header views
 * stacked above. The constructor derives the round count, the championship and previous-round
 * numbers and a team-to-outcome-id lookup, and builds the heading labels. CreateBracket must run
 * after AbsoluteLayout is assigned: it stacks the header views, groups items per round by
 * following child links, and records one positioned view per item. PostCreate then adds the views
 * that fall in the first screen. After that, ScrollToRound and MoveRoundToLocation slide whole
 * round columns between horizontal slots, and LoadViewsAtY adds views lazily as scrolling reveals
 * them.
 */
using System;
using System.Collections.Generic;


using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// The view model holds the bracket items and also creates, positions and animates the views
    /// directly. The column slot of each round and the round in slot 0 are shared by the scrolling,
    /// moving and loading methods.
    /// </summary>
    public class GenericBracketFullViewModel : BaseViewModel
    {
        /// <summary>
        /// Maps a round number to its column slot: 0 is the column on screen, 1, 2 and so on lie
        /// further right, and -1 means the round was pushed off to the left. CreateBracket seeds it
        /// with round - 1, and MoveRoundToLocation writes it inside its main-thread callback.
        /// </summary>
        private Dictionary<long, long> _bracketCurrentLocations = new Dictionary<long, long>();
        /// <summary>
        /// Views per round, kept in creation order; MoveRoundToLocation uses each view's index in
        /// this list as its row when asking BracketPositions for a Y.
        /// </summary>
        private Dictionary<long, List<GenericBracketFullOutcomeView>> _bracketViews = new Dictionary<long, List<GenericBracketFullOutcomeView>>();
        private ISportCustomizer _sportCustomizer;
        /// <summary>
        /// Every created outcome view with its starting point; a view joins the layout only when
        /// LoadViewsAtY finds its ActualY inside the visible band, and then it is flagged as
        /// displayed.
        /// </summary>
        private List<GenericBracketView> _bracketViewsList;
        private List<GenericBracketOutcomeViewModel> _bracketItems;
        /// <summary>
        /// Built by GroupBracketItems: round 1 keeps input order, and each later round is ordered
        /// by walking the previous round's child links.
        /// </summary>
        private Dictionary<long, List<GenericBracketOutcomeViewModel>> _groupedBracketItems;
        private ScrollView _scrollView;
        private AbsoluteLayout _absoluteLayout;
        private Size _contentSize;
        private List<Image> _connectorViews = new List<Image>();
        private int _widthSeparation = 30;
        /// <summary>
        /// Both round numbers are replaced in the constructor from the highest RoundNumber among
        /// the items.
        /// </summary>
        private int _finalFourRound = 5;
        private int _champRound = 6;
        /// <summary>
        /// The round whose column sits in slot 0; only MoveRoundToLocation changes it, when it is
        /// asked to move a round to location 0.
        /// </summary>
        private long _currentRoundShowing;
        private List<BaseViewModel> _extraViewModels = new List<BaseViewModel>();
        /// <summary>
        /// Team name to PickItemOutcomeId, filled from round-1 items only; if a team name occurs
        /// twice, the later id replaces the earlier one.
        /// </summary>
        private Dictionary<string, long> _teamPickOutcomeIdLookup = new Dictionary<string, long>();
        /// <summary>
        /// Row height used for the connector image and the half-height offset of connectors; for
        /// example 95 * 2 + 10 gives a 200-unit connector.
        /// </summary>
        private long _viewHeight = 95;
        private long _separatorHeight = 10;
        public TimingUtility Timing = new TimingUtility();
        private Label _champText;
        private StackLayout _champValueStack;
        private StackLayout _champValueTopStack;
        private StackLayout _champValueBottomStack;
        private Label _champTrophyIconText;
        private Label _champValueYourPickText;
        /// <summary>
        /// Lazy, so the label is built once, on first access; the constructor always forces it, at
        /// the latest when it adds the label to the bottom stack.
        /// </summary>
        private readonly Lazy<Label> _champValueText;
        private Image _connectorImage;
        private DKPoolsSportingEvent _currentSport;
        /// <summary>
        /// Round of a live bracket that PostCreate jumps to when it differs from the round shown
        /// first.
        /// </summary>
        private long _currentLiveBracketRound;
        private bool _isLive;
        private string _championshipWinner;

        public Size ContentSize
        {
            get { return _contentSize; }
            set { SetProperty(ref _contentSize, value); }
        }

        public ScrollView ScrollView
        {
            get { return _scrollView; }
            set { SetProperty(ref _scrollView, value); }
        }

        public AbsoluteLayout AbsoluteLayout
        {
            get { return _absoluteLayout; }
            set { SetProperty(ref _absoluteLayout, value); }
        }

        public Dictionary<string, long> TeamPickOutcomeIdLookup
        {
            get { return _teamPickOutcomeIdLookup; }
            set { SetProperty(ref _teamPickOutcomeIdLookup, value); }
        }

        private IGamingNavigationContext _navigationContext;
        private bool _isReservation;
        private bool _isMine;
        private long _currentRound;
        private long _scrollY;
        private double _lastX;
        /// <summary>
        /// Created from the round count; supplies CellWidth, the per-slot X and per-row Y
        /// positions, and the YOffset that CreateBracket sets to the height of the header views.
        /// </summary>
        private BracketPositions _bracketPositions;

        public long ScrollY
        {
            get { return _scrollY; }
            set { SetProperty(ref _scrollY, value); }
        }

        // Bracket methods

        public GenericBracketFullViewModel(IGamingNavigationContext navigationContext, ISportCustomizer sportCustomizer, List<GenericBracketOutcomeViewModel> bracketItems, DKPoolsSportingEvent currentSport, List<BaseViewModel> extraViewModels, bool isLive, long currentLiveRound, string pickedChampionshipWinner = "", bool championshipWinnerIntact = true, bool isReservation = false, bool isMine = true)
        {
            // Only stores state and builds the heading widgets; no bracket view is created until
            // CreateBracket.
            _navigationContext = navigationContext;
            _currentLiveBracketRound = currentLiveRound;
            _isLive = isLive;
            _isReservation = isReservation;
            _isMine = isMine;
            _extraViewModels = extraViewModels;
            _sportCustomizer = sportCustomizer;
            _currentSport = currentSport;
            _bracketItems = bracketItems;
            _championshipWinner = pickedChampionshipWinner;
            // A template that is never added to the layout; CreateRound copies its source, aspect
            // and size into a new Image for each connector.
            _connectorImage = new Image();
            _connectorImage.Source = ImageUtility.ImageFromLocalResource("bracketsconnector.png", ImageDirectory.Misc);
            _connectorImage.Aspect = Aspect.AspectFill;
            // With the defaults this gives a 200-unit-tall connector (95 * 2 + 10) and a 33-unit
            // width (30 + 3), one unit wider than the gap between columns plus three.
            _connectorImage.HeightRequest = _viewHeight * 2 + _separatorHeight;
            _connectorImage.WidthRequest = _widthSeparation + 3;
            _champText = new Label();
            _champText.HorizontalOptions = LayoutOptions.CenterAndExpand;
            _champText.VerticalOptions = LayoutOptions.CenterAndExpand;
            _champText.FontFamily = "SairaSemiCondensed700";
            _champText.FontSize = 32;
            _champText.TextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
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
            // The label starts with the placeholder text shown when no team is picked;
            // SetChampionshipWinner and CheckForChampionshipFinal later change its text and style.
            _champValueText = new Lazy<Label>(() =>
            {
                var winnerLabel = new Label()
                {
                    Text = "-- NO TEAM SELECTED --",
                    FontFamily = "SairaSemiCondensed700"
                };
                winnerLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
                winnerLabel.HorizontalOptions = LayoutOptions.Center;
                winnerLabel.FontSize = 24;
                winnerLabel.TextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
                winnerLabel.HorizontalTextAlignment = TextAlignment.Center;
                winnerLabel.VerticalTextAlignment = TextAlignment.End;
                return winnerLabel;
            });
            _champTrophyIconText = new Label();
            // A FontAwesome glyph, since the label's FontFamily is set to that icon font below.
            _champTrophyIconText.Text = "\uf091";
            _champTrophyIconText.TextColor = ArenaColors.Get(ColorName.FINCASH_GREEN, 400);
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
            _champValueYourPickText.TextColor = ArenaColors.Get(ColorName.BLUE, 400);
            _champValueYourPickText.HorizontalTextAlignment = TextAlignment.Center;
            _champValueYourPickText.VerticalTextAlignment = TextAlignment.Start;

            // An empty name keeps the placeholder; null still reaches SetChampionshipWinner, which
            // then writes the placeholder itself.
            if (_championshipWinner != "")
            {
                SetChampionshipWinner(_championshipWinner, championshipWinnerIntact);
            }

            _champValueTopStack.Children.Add(_champValueYourPickText);
            _champValueBottomStack.Children.Add(_champValueText.Value);
            _champValueStack.Spacing = 0;
            _champValueStack.Children.Add(_champValueTopStack);
            _champValueStack.Children.Add(_champValueBottomStack);
            // Max throws on an empty sequence, so the constructor needs at least one bracket item.
            var maxRound = _bracketItems.Max(item => item.RoundNumber);
            // For example, items with rounds 1 to 6 make round 6 the championship round and round
            // 5 the round before it.
            _champRound = (int)maxRound;
            _finalFourRound = ((int)maxRound) - 1;
            // The bracket geometry is sized for the same round count, so every round number used
            // later has a position.
            _bracketPositions = new BracketPositions((int)maxRound);
            // The heading text is the RoundName of the first item in the last round; First cannot
            // fail here because maxRound came from these same items.
            _champText.Text = _bracketItems.Where((item) => item.RoundNumber == maxRound).First().RoundName;

            // Only first-round matches seed the lookup, since every team appears there; a side
            // whose PickItemOutcomeId is null is skipped.
            foreach (var item in _bracketItems.Where((item) => item.RoundNumber == 1).ToList())
            {
                if (item.TopOutcome.PickItemOutcomeId.HasValue)
                {
                    _teamPickOutcomeIdLookup[item.TopTeamName] = item.TopOutcome.PickItemOutcomeId.Value;
                }

                if (item.BottomOutcome.PickItemOutcomeId.HasValue)
                {
                    _teamPickOutcomeIdLookup[item.BottomTeamName] = item.BottomOutcome.PickItemOutcomeId.Value;
                }
            }
        }

        /// <summary>
        /// Counts items flagged IsPicked; returns 0 when there are no items instead of throwing.
        /// </summary>
        public long GetIsPickedCount()
        {
            if (_bracketItems == null)
                return 0;

            return _bracketItems.Count((item) => item.IsPicked);
        }

        /// <summary>
        /// Counts items flagged IsPickable, the denominator to the picked count above.
        /// </summary>
        public long GetTotalPickCount()
        {
            if (_bracketItems == null)
                return 0;

            return _bracketItems.Count((item) => item.IsPickable);
        }

        /// <summary>
        /// True when some championship item has a TieBreakerText other than the empty string.
        /// </summary>
        public bool HasTieBreaker()
        {
            if (_bracketItems.Where((item) => item.IsChampionship && item.TieBreakerText != "").FirstOrDefault() == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the same filter as HasTieBreaker and returns the first match's text, or the empty
        /// string when none exists.
        /// </summary>
        public string GetTieBreakerText()
        {
            var tieBreakerItem = _bracketItems.Where((item) => item.IsChampionship && item.TieBreakerText != "").FirstOrDefault();
            if (tieBreakerItem == null)
            {
                return "";
            }

            return tieBreakerItem.TieBreakerText;
        }

        /// <summary>
        /// Reads the label text, so it returns the placeholder text when no winner has been set.
        /// </summary>
        public string GetChampionshipWinner()
        {
            return _champValueText.Value.Text;
        }

        /// <summary>
        /// Stores the name and updates the lazily built label; a null name restores the placeholder
        /// and returns early.
        /// </summary>
        public void SetChampionshipWinner(string winnerText, bool winnerCorrect = true)
        {
            _championshipWinner = winnerText;

            if (winnerText == null)
            {
                // Set the value text to denote no team is picked
                _champValueText.Value.Text = "-- NO TEAM SELECTED --";
                return;
            }

            // An incorrect pick is shown struck through in blue; nothing in this method clears
            // that style, so it stays on the label for later calls.
            if (!winnerCorrect)
            {
                _champValueText.Value.TextDecorations = TextDecorations.Strikethrough;
                _champValueText.Value.TextColor = ArenaColors.Get(ColorName.BLUE, 400);
                _champValueText.Value.Text = winnerText;
            }

            _champValueText.Value.Text = winnerText;
        }

        /// <summary>
        /// Clears every IsPicked flag first, then sets it on each item whose PickItemId appears in
        /// bItems; items in bItems that match nothing are ignored.
        /// </summary>
        public void SetPickedBracketItems(List<GenericBracketOutcomeViewModel> bItems)
        {
            _bracketItems.ForEach((bi) => { bi.IsPicked = false; });
            _bracketItems.Where((i) => bItems.Any((selected) => i.PickItem.PickItemId == selected.PickItem.PickItemId)).ToList().ForEach((bi) => { bi.IsPicked = true; });
        }

        /// <summary>
        /// Round 1 is taken from bItems as it stands; each later round is built by following every
        /// previous-round item's ChildPickItemId to the matching item in _bracketItems (not
        /// bItems). Rounds are filled in ascending order because each one reads the entry for the
        /// round before it. For example, round-1 items A, B, C, D with children X, X, Y, Y give
        /// round 2 as [X, Y].
        /// </summary>
        public Dictionary<long, List<GenericBracketOutcomeViewModel>> GroupBracketItems(long maxRounds, List<GenericBracketOutcomeViewModel> bItems)
        {
            var groupedBracketItems = new Dictionary<long, List<GenericBracketOutcomeViewModel>>();
            for (var i = 1; i < maxRounds + 1; i++)
            {
                var roundNumber = i;
                List<GenericBracketOutcomeViewModel> roundItems = bItems.Where((item) => item.RoundNumber == roundNumber).ToList();

                if (roundNumber > 1)
                {
                    // Two feeder matches share one child, so a child id already walked is skipped
                    // and added only once.
                    var walkedList = new Dictionary<long, bool>();
                    var items = groupedBracketItems[roundNumber - 1];
                    roundItems = new List<GenericBracketOutcomeViewModel>();
                    // SelectedRow alternates 2, 1, 2, ... over the children found in each round;
                    // the flag flips only when a child is actually found, so a missing child does
                    // not shift the pattern.
                    bool selectTop = true;
                    foreach (var previousItem in items)
                    {
                        var pickItemId = previousItem.PickItem.ChildPickItemId;
                        if (!walkedList.ContainsKey(pickItemId))
                        {
                            // Looks the child up in the full item list; when no item has that id,
                            // nothing is added, but the id is still marked as walked below.
                            var childItem = _bracketItems.Where((item) => item.PickItem.PickItemId == pickItemId).ToList().FirstOrDefault();
                            if (childItem != null)
                            {
                                if (selectTop)
                                {
                                    childItem.SelectedRow = 2;
                                }
                                else
                                {
                                    childItem.SelectedRow = 1;
                                }

                                roundItems.Add(childItem);
                                selectTop = !selectTop;
                            }
                        }
                        walkedList[pickItemId] = true;
                    }
                }
                groupedBracketItems[roundNumber] = roundItems;
            }

            return groupedBracketItems;
        }



        /// <summary>
        /// Records a view for every item of the round with its starting point, but does not add it
        /// to the layout; LoadViewsAtY does that later. Needs _groupedBracketItems and
        /// _bracketViewsList to be set, as CreateBracket does before calling it.
        /// </summary>
        public void CreateRound(int roundNumber)
        {
            // Zero-based column index used for both X and the Y lookup.
            var adjustedRoundItem = roundNumber - 1;
            Timing.KeepTrack("BracketCreateRound", "Round" + roundNumber.ToString());
            var viewHeight = _viewHeight;
            var viewHeightDiv2 = viewHeight / 2;
            var items = _groupedBracketItems[roundNumber];
            var totalItems = items;
            var itemsCount = 0;
            foreach (var item in items)
            {
                var cellWidth = _bracketPositions.CellWidth;
                if (item.IsChampionship)
                {
                    // The championship view is 75 units wider than a normal cell.
                    cellWidth = cellWidth + 75;
                }
                var outcomeView = new GenericBracketFullOutcomeView()
                {
                    BindingContext = item,
                    WidthRequest = cellWidth,
                    Margin = new Thickness(0),
                    Padding = new Thickness(0)
                };
                // X steps one cell plus the 30-unit gap per column; with a CellWidth of 150, round
                // 3 (index 2) starts at 2 * 150 + 2 * 30 = 360.
                var x = adjustedRoundItem * _bracketPositions.CellWidth + (adjustedRoundItem * _widthSeparation);
                var y = _bracketPositions.GetYPosition(adjustedRoundItem, itemsCount);
                // The same point is stored on the view model and as ActualY, which LoadViewsAtY
                // compares against the visible band.
                item.SetInitialPosition(x, y);
                item.ActualY = y;
                _bracketViewsList.Add(new GenericBracketView(outcomeView, new Point(x, y)));
                if (!_bracketViews.ContainsKey(roundNumber))
                    _bracketViews[roundNumber] = new List<GenericBracketFullOutcomeView>();
                _bracketViews[roundNumber].Add(outcomeView);
                itemsCount = itemsCount + 1;
            }

            // Connector images exist only for the first round and only outside reservation mode;
            // one per pair of matches, so 32 first-round items give 16 connectors.
            if (roundNumber == 1 && !_isReservation)
            {
                var localCount = (long)(totalItems.Count / 2);
                for (long i = 0; i < localCount; i++)
                {
                    var conn = new Image
                    {
                        Source = _connectorImage.Source,
                        Aspect = _connectorImage.Aspect,
                        WidthRequest = _connectorImage.WidthRequest,
                        HeightRequest = _connectorImage.HeightRequest
                    };
                    var x = _bracketPositions.CellWidth;
                    // Y comes from the positions for column 1 and row i, raised by half a row
                    // height (95 / 2 = 47 in integer division).
                    var y = _bracketPositions.GetYPosition(roundNumber, (int)i) - viewHeightDiv2;
                    // Unlike the outcome views, connectors are added to the layout at once and
                    // kept in _connectorViews so ScrollToRound can hide and show them.
                    _absoluteLayout.Children.Add(conn, new Point(x, y));
                    _connectorViews.Add(conn);
                }
            }
            Timing.KeepTrack("BracketCreateRound", "Round" + roundNumber.ToString());
        }

        /// <summary>
        /// Empties the layout and the list of positioned views; the per-round view lists, connector
        /// list and slot map are left as they are.
        /// </summary>
        public void ClearBracket()
        {
            if (_absoluteLayout != null)
            {
                _absoluteLayout.Children.Clear();
                _bracketViewsList = new List<GenericBracketView>();
            }
        }

        /// <summary>
        /// Rebuilds the whole bracket from scratch and needs AbsoluteLayout to be assigned. It
        /// shows the loading indicator at the start and hides it at the end.
        /// </summary>
        public void CreateBracket()
        {
            SafeMessagingCenter.Send<Application, bool>(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), true);

            // The bracket always starts at round 1; PostCreate compares this value with the live
            // round.
            _currentRound = 1;
            _bracketViewsList = new List<GenericBracketView>();
            _absoluteLayout.Children.Clear();
            _bracketViews.Clear();
            _connectorViews.Clear();
            // Layout changes between BatchBegin and BatchCommit are grouped into one update.
            _absoluteLayout.BatchBegin();
            var deviceWidth = Application.Current.MainPage.Width;
            var extraYPosition = 0.0;

            // Header views are stacked top to bottom at fixed heights: 140 for a summary, 70 for a
            // selector and 75 for rankings. With one of each, the bracket starts at Y = 285. View
            // models of any other type are skipped.
            foreach (var viewModel in _extraViewModels)
            {
                if (viewModel is PoolSummaryCellViewModel psvm)
                {
                    var summaryView = new PoolSummaryView()
                    {
                        BindingContext = psvm,
                        WidthRequest = deviceWidth
                    };
                    _absoluteLayout.Children.Add(summaryView, new Point(0, extraYPosition));
                    extraYPosition = extraYPosition + 140;
                }

                if (viewModel is ScrollingEntryGroupItemSelectorViewModel sevm)
                {
                    var selectorView = new ScrollingEntryGroupItemSelectorView()
                    {
                        BindingContext = sevm,
                        WidthRequest = deviceWidth
                    };
                    _absoluteLayout.Children.Add(selectorView, new Point(0, extraYPosition));
                    extraYPosition = extraYPosition + 70;
                }

                if (viewModel is EntryRankingsViewModel erm)
                {
                    var rankingsView = new EntryRankingsBracketsView()
                    {
                        BackgroundColor = Color.Black,
                        BindingContext = erm,
                        WidthRequest = deviceWidth,
                        HeightRequest = 50
                    };
                    _absoluteLayout.Children.Add(rankingsView, new Point(0, extraYPosition));
                    extraYPosition = extraYPosition + 75;
                }
            }

            // Every bracket position returned later is shifted down by the height of the header
            // views.
            _bracketPositions.YOffset = (int)extraYPosition;
            var maxRounds = _bracketItems.Max(item => item.RoundNumber);
            _groupedBracketItems = GroupBracketItems(maxRounds, _bracketItems);
            _currentRoundShowing = 1;
            // Rounds are created in order and placed in consecutive slots: round 1 in slot 0,
            // round 2 in slot 1, and so on.
            for (var i = 1; i < maxRounds + 1; i++)
            {
                CreateRound(i);
                _bracketCurrentLocations[i] = i - 1;
            }

            // Outside live mode, lock match sides that cannot be picked; this reads round i + 1,
            // which the last round does not have.
            if (!_isLive)
            {
                for (var i = 1; i < maxRounds + 1; i++)
                {
                    foreach (var model in _groupedBracketItems[i])
                    {
                        // When neither side of a match can be picked, the side it feeds in the
                        // next round is made non-pickable: the top side for a top-bracket match,
                        // otherwise the bottom.
                        if (model.TopNotPickable && model.BottomNotPickable)
                        {
                            var nextRoundItem = _groupedBracketItems.ContainsKey(i + 1) ? _groupedBracketItems[i + 1].Where((item) => item.PickItem.PickItemId == model.PickItem.ChildPickItemId).FirstOrDefault() : null;
                            if (nextRoundItem != null)
                            {
                                if (model.IsTopBracket)
                                {
                                    nextRoundItem.SetNonPickable(GenericBracketOutcomeViewModel.SelectedTeam.Top);
                                }
                                else
                                {
                                    nextRoundItem.SetNonPickable(GenericBracketOutcomeViewModel.SelectedTeam.Bottom);
                                }
                            }

                        }
                        else
                        {
                            // When only one side is blocked, the other side is selected
                            // automatically.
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
            // The heading widgets are placed one device width to the left of the screen;
            // HandleSpecialRounds slides them in by the same width when the championship round is
            // shown.
            _champText.WidthRequest = _absoluteLayout.Width;
            _champTrophyIconText.WidthRequest = _absoluteLayout.Width;
            _champValueStack.WidthRequest = _absoluteLayout.Width;
            // Heading items sit 25, 45 and 90 units below the header views.
            _absoluteLayout.Children.Add(_champTrophyIconText, new Point(-deviceWidth, 25 + _bracketPositions.YOffset));
            _absoluteLayout.Children.Add(_champText, new Point(-deviceWidth, 45 + _bracketPositions.YOffset));
            _absoluteLayout.Children.Add(_champValueStack, new Point(-deviceWidth, 90 + _bracketPositions.YOffset));
            _absoluteLayout.BatchCommit();
            SafeMessagingCenter.Send<Application, bool>(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), false);
        }

        /// <summary>
        /// Moves every view of a round to a column slot on the main thread. Slot -1 parks the views
        /// two screen widths to the left at the top offset and sets ActualY to -1, so LoadViewsAtY,
        /// whose band starts at the scroll offset, will not pick them up.
        /// </summary>
        public void MoveRoundToLocation(long roundNumber, long location)
        {
            // Throws KeyNotFoundException for a round that CreateBracket did not record.
            var oldLocation = _bracketCurrentLocations[roundNumber];

            if (location == -1)
            {
                Device.BeginInvokeOnMainThread(() =>
               {
                   var counter = 0;
                   _bracketViews[roundNumber].ForEach((outcomeView) =>
                   {
                       var yPosition = _bracketPositions.GetYPosition(location, counter);
                       outcomeView.ViewModel.ActualY = -1;
                       outcomeView.ViewModel.MoveTo(outcomeView, -(long)AppHelper.ScreenSize.Width * 2, (long)_bracketPositions.YOffset);
                       counter++;
                   });

                   _bracketCurrentLocations[roundNumber] = location;
               });
            }
            else
            {
                Device.BeginInvokeOnMainThread(() =>
               {
                   var counter = 0;
                   _bracketViews[roundNumber].ForEach((outcomeView) =>
                   {
                       var yAdder = 0;
                       var xPosition = _bracketPositions.GetXPosition(location);
                       var yPosition = _bracketPositions.GetYPosition(location, counter);
                       // The championship column is centered in the layout and lowered by 150
                       // units, but only while it is the round in slot 0.
                       if (roundNumber == _champRound && roundNumber == _currentRoundShowing)
                       {
                           yAdder = yAdder + 150;
                           xPosition = (int)((_absoluteLayout.Width / 2) - (outcomeView.Width / 2));
                       }
                       yPosition = yPosition + yAdder;
                       outcomeView.ViewModel.ActualY = yPosition;
                       outcomeView.ViewModel.MoveTo(outcomeView, xPosition, yPosition);
                       counter++;
                   });

                   // The slot map is written inside the queued callback, while
                   // _currentRoundShowing below changes at once.
                   _bracketCurrentLocations[roundNumber] = location;
               });
            }
            if (location == 0)
            {
                _currentRoundShowing = roundNumber;
            }
        }

        /// <summary>
        /// Publishes -1 on the go-to-round key. Round numbers start at 1, so this value cannot be
        /// confused with a round; SwipeRight uses -2 the same way.
        /// </summary>
        public void SwipeLeft()
        {
            SafeMessagingCenter.Send<Application, long>(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), -1);
        }

        public void SwipeRight()
        {
            SafeMessagingCenter.Send<Application, long>(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), -2);
        }

        public long GetCurrentShowingRound()
        {
            return _currentRoundShowing;
        }

        /// <summary>
        /// Brings a round into slot 0 and resizes the layout for it; returns without effect when no
        /// ScrollView is set.
        /// </summary>
        public void ScrollToRound(long roundNumber)
        {
            if (_scrollView == null)
                return;

            var maxRounds = _bracketItems.Max(item => item.RoundNumber);
            long delta = roundNumber - _currentRoundShowing;
            int numItems = _bracketItems.Count((item) => item.RoundNumber == roundNumber);
            // The layout height grows 110 units per match of the target round plus the header
            // offset: 8 matches with a 285 offset give 1165. The round before the championship
            // adds 150, and the championship round adds 350.
            var heightRequest = numItems * 110 + _bracketPositions.YOffset;

            if (roundNumber == _finalFourRound)
            {
                heightRequest = heightRequest + 150;
            }

            if (roundNumber == _champRound)
            {
                heightRequest = heightRequest + 350;
            }

            // Going back: the height is applied at once, the target round goes to slot 0 and the
            // rounds after it to slots 1, 2 and so on. Rounds before the target keep their slots.
            if (delta < 0)
            {
                _absoluteLayout.HeightRequest = heightRequest;
                HandleSpecialRounds(roundNumber);
                var counter = 1;
                for (long i = roundNumber + 1; i <= maxRounds; i++)
                {
                    var oldLocation = _bracketCurrentLocations[i];
                    var newLocation = counter;
                    MoveRoundToLocation(i, newLocation);
                    counter = counter + 1;
                }
                MoveRoundToLocation(roundNumber, 0);
            }
            else
            {
                // Going forward, or staying: earlier rounds still on screen are parked at -1, and
                // the target and later rounds shift left by delta. Moving from round 1 to 3 takes
                // round 3 from slot 2 to 0 and round 4 from 3 to 1.
                for (long i = 1; i < roundNumber; i++)
                {
                    if (_bracketCurrentLocations[i] != -1)
                    {
                        MoveRoundToLocation(i, -1);
                    }
                }
                for (long i = roundNumber; i <= maxRounds; i++)
                {
                    var oldLocation = _bracketCurrentLocations[i];
                    var newLocation = oldLocation - delta;
                    MoveRoundToLocation(i, newLocation);
                }

                // Here the new height and the heading animation are applied only after a 500 ms
                // delay, once the moves have been queued.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(500);

                    _absoluteLayout.HeightRequest = heightRequest;
                    HandleSpecialRounds(roundNumber);
                });
            }

            // Connectors are hidden immediately and, 500 ms later, the first numItems / 2 of them
            // are shown again, unless the championship round is showing. A target round with 8
            // matches brings back 4.
            Device.BeginInvokeOnMainThread(() =>
            {
                _connectorViews.ForEach((connector) =>
                {
                    connector.IsVisible = false;
                });
            });



            var scrollY = 0.0;

            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.Delay(500);

                if ((_currentRoundShowing != _champRound))
                {
                    for (var i = 0; i < numItems / 2 && i < _connectorViews.Count; i++)
                    {
                        _connectorViews[i].IsVisible = true;
                    }
                }
                else
                {
                    _connectorViews.ForEach((connector) =>
                    {
                        connector.IsVisible = false;
                    });
                }

                // Once the columns have moved, views that now fall inside the visible band at the
                // current scroll offset are added.
                scrollY = ScrollView.ScrollY;
                LoadViewsAtY(scrollY);
            });
        }

        /// <summary>
        /// Slides the championship heading widgets on the main thread over 500 ms. Leaving the
        /// championship round moves them back to their starting point one device width off to the
        /// left; entering it moves them right by one device width so they appear.
        /// </summary>
        private void HandleSpecialRounds(long roundNumber)
        {
            var deviceWidth = Application.Current.MainPage.Width;

            Device.BeginInvokeOnMainThread(async () =>
            {
                // The return animation runs only when the heading labels are in the layout, which
                // CreateBracket ensures.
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

                    if (_champRound == _currentRoundShowing)
                    {
                        await Task.WhenAll(new[] {
                             _champText.TranslateTo(deviceWidth, 0, 500, Easing.CubicOut),
                             _champTrophyIconText.TranslateTo(deviceWidth, 0, 500, Easing.CubicOut),
                             _champValueStack.TranslateTo(deviceWidth, 0, 500, Easing.CubicOut)
                         });
                    }
                }
            });
        }

        /// <summary>
        /// Finds the earliest round that still has a pickable, unpicked match and goes to the
        /// topmost such match by CurrentY. Only the first round found is handled.
        /// </summary>
        public void ScrollToNextBracket()
        {
            var noPicksMaybe = true;
            var maxRounds = _bracketItems.Max(item => item.RoundNumber);
            for (var i = 1L; i <= maxRounds; i++)
            {
                var picked = _bracketItems.Where((item) => (item.IsPickable && (item.IsPicked == false) && (item.RoundNumber == i))).OrderBy((item) => item.CurrentY).FirstOrDefault();
                if (picked != null)
                {
                    noPicksMaybe = false;
                    if (i != _currentRoundShowing)
                    {
                        // For another round, it sends the go-to-round message, then scrolls 600 ms
                        // later. The method returns right after queuing, so the captured loop
                        // variable still holds this round when the callback runs.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            SafeMessagingCenter.Send<Application, long>(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), i);

                            // Rounds from the last two use their own layout, so no vertical scroll
                            // follows for them.
                            if (i != _finalFourRound && i != _champRound)
                            {
                                await Task.Delay(600);

                                var y = picked.CurrentY;

                                _scrollView.ScrollToAsync(0.0, y, true).DKHandleExceptionDefault();
                            }
                        });
                    }
                    else
                    {
                        if (i != _finalFourRound && i != _champRound)
                            Device.BeginInvokeOnMainThread(() =>
                        {
                            var y = picked.CurrentY;

                            _scrollView.ScrollToAsync(0.0, y, true).DKHandleExceptionDefault();
                        });
                    }
                    return;
                }
            }

            // When every pickable match is picked and no championship item has tiebreaker text,
            // control passes to ChampGoToTie.
            if (noPicksMaybe)
            {
                if (_bracketItems.Count((item) => item.IsChampionship && !string.IsNullOrEmpty(item.TieBreakerText)) == 0)
                {
                    Device.BeginInvokeOnMainThread(ChampGoToTie);
                }
            }
        }

        /// <summary>
        /// Runs after CreateBracket. A non-live bracket, or a live one whose round matches the
        /// round shown first, loads the first screen of views at once. Otherwise a positive live
        /// round is sent as the round to go to.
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
                        SafeMessagingCenter.Send<Application, long>(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), _currentLiveBracketRound);
                    }
                });
            }
            // Afterwards it applies the championship result styling, records the load timing and
            // hides the loading indicator.
            CheckForChampionshipFinal();
            Timing.KeepTrack("BracketCreate", "FullLoad");
            Timing.GetTimingInfo();
            SafeMessagingCenter.Send<Application, bool>(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), false);
        }

        /// <summary>
        /// Acts only on a championship item whose status reads FINAL, ignoring case. The pick
        /// counts as a winner when either selected side has CorrectOutcome set; otherwise the
        /// winner label is struck through in blue and labelled according to whether the bracket is
        /// the user's own.
        /// </summary>
        public void CheckForChampionshipFinal()
        {
            var item = _bracketItems.Where((i) => i.IsChampionship && (i.PickItemMatchStatus.ToUpper() == "FINAL")).FirstOrDefault();
            if (item != null)
            {
                var winner = false;
                if (item?.TopOutcome?.IsSelected == true)
                {
                    if (item.TopOutcome.CorrectOutcome == true)
                    {
                        winner = true;
                    }
                }
                if (item?.BottomOutcome?.IsSelected == true)
                {
                    if (item.BottomOutcome.CorrectOutcome == true)
                    {
                        winner = true;
                    }
                }

                // The trophy text is set again whether or not the pick won.
                _champTrophyIconText.Text = "\uf091";
                if (!winner)
                {
                    _champValueText.Value.TextDecorations = TextDecorations.Strikethrough;
                    _champValueText.Value.TextColor = ArenaColors.Get(ColorName.BLUE, 400);
                    _champValueYourPickText.Text = (_isMine ? "Your Pick" : "Their Pick");
                }
            }
        }


        /// <summary>
        /// Passes the new data to the first item with the same PickItemId; an id not in the bracket
        /// is ignored.
        /// </summary>
        public void UpdatePickItem(GenericBracketPickItem pickItem)
        {
            var item = _bracketItems.Where((i) => i.PickItem.PickItemId == pickItem.PickItemId).FirstOrDefault();
            if (item != null)
            {
                item.UpdatePickItem(pickItem);
            }
        }

        /// <summary>
        /// Adds to the layout each view not yet displayed whose ActualY lies between y and y plus
        /// the page height. For example, y = 400 on an 800-unit page covers 400 to 1200. Views are
        /// never removed here, and each one is added only once because it is then flagged as
        /// displayed.
        /// </summary>
        public void LoadViewsAtY(double y)
        {
            double topY = y;
            double bottomY = topY + Application.Current.MainPage.Height;

            _bracketViewsList.Where((view) => (view.isDisplayed == false && view.view.ViewModel.ActualY >= topY && view.view.ViewModel.ActualY <= bottomY)).ToList().ForEach((bracketView) =>
                    {
                        // The stored offsets are subtracted from the view model's current point to
                        // get the layout position.
                        var xPosition = bracketView.view.ViewModel.CurrentX - bracketView.view.ViewModel.OffsetX;
                        var yPosition = bracketView.view.ViewModel.CurrentY - bracketView.view.ViewModel.OffsetY;

                        _absoluteLayout.Children.Add(bracketView.view, new Point(xPosition, yPosition));
                        if (bracketView.view.ViewModel.IsChampionship)
                        {
                            // The championship view is added first so that its Width can be read,
                            // then re-added: centered while its round is in slot 0, otherwise at
                            // its normal position.
                            var x = (long)(_absoluteLayout.Width / 2 - bracketView.view.Width / 2) - bracketView.view.ViewModel.CurrentX;
                            _absoluteLayout.Children.Remove(bracketView.view);
                            if (_currentRoundShowing == _champRound)
                            {
                                _absoluteLayout.Children.Add(bracketView.view, new Point(x, yPosition));
                                bracketView.isDisplayed = true;
                            }
                            else
                            {
                                _absoluteLayout.Children.Add(bracketView.view, new Point(xPosition, yPosition));
                                bracketView.isDisplayed = true;
                            }
                        }
                        else
                        {
                            bracketView.isDisplayed = true;
                        }
                    });

            // Hides the loading indicator after each load pass.
            SafeMessagingCenter.Send<Application, bool>(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), false);
        }

        /// <summary>
        /// Scroll handler that loads the views revealed at the new vertical offset.
        /// </summary>
        public void PageViewScrolled(object sender, ScrolledEventArgs e)
        {
            LoadViewsAtY(e.ScrollY);
        }

        /// <summary>
        /// Sends the championship round as the round to go to when it is not already showing, then
        /// waits 600 ms; nothing runs after the wait.
        /// </summary>
        private async void ChampGoToTie()
        {
            if (_champRound != _currentRoundShowing)
            {
                SafeMessagingCenter.Send<Application, long>(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), _champRound);
                await Task.Delay(600);
            }
        }
    }
}
