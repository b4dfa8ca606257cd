/*
 * Lays out a tournament bracket as absolutely positioned cards in a scrolling layout and moves
 * whole rounds sideways so one round at a time fills the screen. The constructor builds the
 * championship header labels and reads the round count from the items. CreateBracket stacks
 * optional summary views, orders the items by round with GroupBracketItems, and has CreateRound
 * work out each card's position. Cards are only added to the layout by LoadViewsAtY once their
 * ActualY falls inside the visible band, and ScrollToRound and MoveRoundToLocation shift them.
 * _bracketCurrentLocations, _currentRoundShowing and ActualY are the shared state that keeps those
 * steps in agreement.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;
using Point = Xamarin.Forms.Point;

#endregion

namespace ALVITIA.Pools.ViewModels
{
  public class BracketFullViewModel : BaseViewModel
  {
    #region Private Properties

    
    /// <summary>
    /// Every card view created for a round, keyed by round number, so MoveRoundToLocation can move
    /// a whole round at once.
    /// </summary>
    private Dictionary<long, List<BracketFullOutcomeView>> _bracketViews =
      new Dictionary<long, List<BracketFullOutcomeView>>();

    /// <summary>
    /// Copies of the connector image, one for each pair of first-round cards, which are hidden and
    /// shown as rounds change.
    /// </summary>
    private List<Image> _connectorViews = new List<Image>();

    /// <summary>
    /// Round number to column slot: 0 is the round on screen, 1, 2 and so on are the columns to its
    /// right, and -1 means the round is parked off screen to the left.
    /// </summary>
    private Dictionary<long, long> _bracketCurrentLocations = new Dictionary<long, long>();
    /// <summary>
    /// Round-one team name mapped to that team's outcome id. A team name that appears twice keeps
    /// the id from its later match.
    /// </summary>
    private Dictionary<string, long> _teamPickOutcomeIdLookup = new Dictionary<string, long>();

    /// <summary>
    /// Horizontal gap in points between round columns. It also sets the connector image width,
    /// which is this gap plus 3.
    /// </summary>
    private int _widthSeparation = 30;

    /// <summary>
    /// Default only. The constructor resets this to the highest round minus one.
    /// </summary>
    private int _finalFourRound = 5;

    /// <summary>
    /// Default only. The constructor resets this to the highest round number.
    /// </summary>
    private int _champRound = 6;

    private List<BaseViewModel> _extraViewModels = new List<BaseViewModel>();

    /// <summary>
    /// Card height used to size connectors and to centre them. For example 95 * 2 + 10 gives a
    /// 200-point connector that spans two cards and the separator.
    /// </summary>
    private long _viewHeight = 95;

    /// <summary>
    /// Gap between two stacked cards, added into the connector height.
    /// </summary>
    private long _separatorHeight = 10;
    
    private ISportCustomizer _sportCustomizer;

    /// <summary>
    /// Each created card with its start point and an isDisplayed flag, which LoadViewsAtY uses to
    /// add each card to the layout only once.
    /// </summary>
    private List<BracketView> _bracketViewsList;

    private List<BracketOutcomeViewModel> _bracketItems;
    /// <summary>
    /// Round number to that round's items, ordered so each round lines up under the matches that
    /// feed it. Built by GroupBracketItems in CreateBracket.
    /// </summary>
    private Dictionary<long, List<BracketOutcomeViewModel>> _groupedBracketItems;

    private ScrollView _scrollView;

    private AbsoluteLayout _absoluteLayout;

    private Size _contentSize;

    /// <summary>
    /// The round in column slot 0. MoveRoundToLocation sets it, and the centring of the
    /// championship card and the connector visibility both depend on it.
    /// </summary>
    private long _currentRoundShowing = 0;

    private long _scrollY = 0;
    private Label _champText;
    private readonly Lazy<Label> _champValueText;
    private Label _champTrophyIconText;
    
    private StackLayout _champValueStack;
    private StackLayout _champValueTopStack;
    private StackLayout _champValueBottomStack;
    
    private Label _champValueYourPickText;
    
    private Image _connectorImage;
    private DKPoolsSportingEvent _currentSport;
    /// <summary>
    /// Live round the page should open on. PostCreate compares it against _currentRound, and 0 or
    /// less means no jump.
    /// </summary>
    private long _currentLiveBracketRound = 0;

    private bool _isLive = false;
    private string _championshipWinner = "";
    private IGamingNavigationContext _navigationContext;

    /// <summary>
    /// When set, CreateRound adds no connector images.
    /// </summary>
    private bool _isReservation = false;
    /// <summary>
    /// Chooses the "Your Pick" or "Their Pick" label once the championship is final.
    /// </summary>
    private bool _isMine = true;

    /// <summary>
    /// Set to 1 by CreateBracket and compared against the live round in PostCreate.
    /// </summary>
    private long _currentRound;
    private double _lastX;

    /// <summary>
    /// Gives each card's x and y from its column and row. CreateBracket sets its YOffset to the
    /// height of the summary views stacked above the bracket.
    /// </summary>
    private BracketPositions _bracketPositions;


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

    public Dictionary<string, long> TeamPickOutcomeIdLookup
    {
      get => _teamPickOutcomeIdLookup;
      set => SetProperty(ref _teamPickOutcomeIdLookup, value);
    }

    public long ScrollY
    {
      get => _scrollY;
      set => SetProperty(ref _scrollY, value);
    }

    #endregion

    #region Constructor

    /// <summary>
    /// CreateRound logs the same key pair at its start and end. PostCreate logs FullLoad and then
    /// reads the collected timing info.
    /// </summary>
    public TimingUtility Timing = new TimingUtility();

    /// <summary>
    /// bracketItems must not be empty, because Enumerable.Max throws on an empty sequence. A
    /// non-empty pickedChampionshipWinner is shown at once, struck through when
    /// championshipWinnerIntact is false.
    /// </summary>
    public BracketFullViewModel(
      IGamingNavigationContext navigationContext,
      ISportCustomizer sportCustomizer,
      List<BracketOutcomeViewModel> bracketItems,
      DKPoolsSportingEvent currentSport,
      List<BaseViewModel> extraViewModels,
      bool isLive,
      long currentLiveRound,
      string pickedChampionshipWinner = "",
      bool championshipWinnerIntact = true,
      bool isReservation = false,
      bool isMine = true)

    {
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
      // While picking, the championship card's pick is the champion the header shows.
      foreach (var item in bracketItems.Where(i => !isLive && i.IsChampionship)) {
        // Empty or null SelectedChampion is passed on as null, so the header returns to the "-- NO
        // TEAM SELECTED --" text.
        item.PropertyChanged += (sender, e) => {
          if (e.PropertyName == nameof(BracketOutcomeViewModel.SelectedChampion)) {
            SetChampionshipWinner(string.IsNullOrEmpty(item.SelectedChampion) ? null : item.SelectedChampion);
          }
        };
      }
      
      
      // Template only. CreateRound copies its source, aspect and size into each new connector,
      // because a single view can sit in the layout only once.
      _connectorImage = new Image();
      _connectorImage.Source =
        ImageUtility.ImageFromLocalResource("bracketsconnector.png", ImageDirectory.Misc);
      _connectorImage.Aspect = Aspect.AspectFill;
      _connectorImage.HeightRequest = (_viewHeight * 2 + _separatorHeight);
      _connectorImage.WidthRequest = (_widthSeparation + 3);
      
            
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

      // The Lazy is forced by SetChampionshipWinner or by the Children.Add below, so the label
      // always exists once the constructor returns.
      _champValueText = new Lazy<Label>(() => new Label(){
        Text = "-- NO TEAM SELECTED --", 
        FontFamily="SairaSemiCondensed700",
        VerticalOptions = LayoutOptions.CenterAndExpand,
        HorizontalOptions = LayoutOptions.Center,
        FontSize = 24,
        TextColor = (Color) Application.Current.Resources["FB_PRIMARY_TEXT"],
        HorizontalTextAlignment = TextAlignment.Center,
        VerticalTextAlignment = TextAlignment.End
      });

      _champTrophyIconText = new Label();
      _champTrophyIconText.Text = "\uf091";
      _champTrophyIconText.TextColor = ArenaColors.Get(ColorName.Secondary, 400);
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

      
      // A value of "" means no champion was passed in, so the placeholder text stays.
      if (_championshipWinner != "") {
        SetChampionshipWinner(_championshipWinner, championshipWinnerIntact);
      }

      // The top stack holds the small "Your Pick" caption and the bottom stack holds the champion
      // name. The outer vertical stack has zero spacing, so the two lines sit tight together.
      _champValueTopStack.Children.Add(_champValueYourPickText);      
      _champValueBottomStack.Children.Add(_champValueText.Value);
      
      _champValueStack.Spacing = 0;
      _champValueStack.Children.Add(_champValueTopStack);
      _champValueStack.Children.Add(_champValueBottomStack); 
      
      // The last round is the championship and the one before it is the final four. For example,
      // items reaching round 6 give _champRound 6 and _finalFourRound 5.
      int roundMax = (int) _bracketItems.Max(item => item.RoundNumber);
      _champRound = roundMax;
      _finalFourRound = roundMax - 1;
      
      _bracketPositions = new BracketPositions(roundMax);

      // Only first-round items name every team, so the lookup is filled from round 1 alone.
      foreach (var bracketItem in _bracketItems.Where(item => item.RoundNumber == 1).ToList()) {
        _teamPickOutcomeIdLookup[bracketItem.TopTeamName] = bracketItem.TopOutcome.pickItemOutcomeId;
        _teamPickOutcomeIdLookup[bracketItem.BottomTeamName] = bracketItem.BottomOutcome.pickItemOutcomeId;
      }
    }

    #endregion

    #region Bracket Creation

    /// <summary>
    /// Picked items plus one for each championship item that has tie-breaker text. For example, 40
    /// picks and a filled tie breaker give 41.
    /// </summary>
    public long GetIsPickedCount()
    {
      if (_bracketItems == null) {
        return 0;
      }

      var count = _bracketItems.Count((item) => item.IsPicked);
      var tieBreakerCount = _bracketItems.Count((item) => item.IsChampionship && item.TieBreakerText != "");
      return count + tieBreakerCount;
    }

    /// <summary>
    /// Pickable items plus a fixed 1 for the tie breaker, so 63 pickable matches give 64.
    /// </summary>
    public long GetTotalPickCount()
    {
      if (_bracketItems == null) {
        return 0;
      }

      var count = _bracketItems.Count((item) => item.IsPickable);
      var tieBreakerCount = 1;
      return count + tieBreakerCount;

    }

    /// <summary>
    /// True when some championship item has non-empty tie-breaker text.
    /// </summary>
    public bool HasTieBreaker()
    {
      var championship = _bracketItems.Where(item => item.IsChampionship && item.TieBreakerText != "").FirstOrDefault();
      if (championship != null) {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Returns "" when no championship item has tie-breaker text.
    /// </summary>
    public string GetTieBreakerText()
    {
      var championship = _bracketItems.Where(item => item.IsChampionship && item.TieBreakerText != "").FirstOrDefault();
      if (championship != null) {
        return championship.TieBreakerText;
      }

      return "";
    }

    /// <summary>
    /// Takes the first item with tie-breaker text, whether or not it is the championship. Returns 0
    /// when there is no such item or it has no TieBreakerPickItem.
    /// </summary>
    public long GetTieBreakerPickItemId()
    {
      var tieBreakerItem = _bracketItems.Where(item => item.TieBreakerText != "").FirstOrDefault();
      if (tieBreakerItem != null && tieBreakerItem.TieBreakerPickItem != null) {
        return tieBreakerItem.TieBreakerPickItem.PickItemId;
      }

      return 0;
    }

    /// <summary>
    /// Reads the label rather than the field, so it returns "-- NO TEAM SELECTED --" when no
    /// champion is set.
    /// </summary>
    public string GetChampionshipWinner()
    {
      return _champValueText.Value.Text;
    }

    public void SetChampionshipWinner(string winnerText, bool winnerCorrect = true)
    {
      _championshipWinner = winnerText;
      // Null resets the placeholder and returns before any strike-through or colour change.
      if (winnerText == null) {
        _champValueText.Value.Text = "-- NO TEAM SELECTED --";
        return;
      }

      // A wrong pick is struck through in the error colour.
      if (!winnerCorrect) {
        _champValueText.Value.TextDecorations = TextDecorations.Strikethrough;
        _champValueText.Value.TextColor = ArenaColors.Get(ColorName.Error, 400);
        
      }

      _champValueText.Value.Text = winnerText;
    }

    /// <summary>
    /// Sets IsPicked to match bItems by PickItemId. Every flag is cleared first, so items missing
    /// from bItems end unpicked.
    /// </summary>
    public void SetPickedBracketItems(List<BracketOutcomeViewModel> bItems)
    {
      _bracketItems.ForEach(bi => { bi.IsPicked = false; });

      _bracketItems.Where(i => bItems.Any(a => i.PickItem.PickItemId == a.PickItem.PickItemId))
        .ToList()
        .ForEach(bi => { bi.IsPicked = true; });
    }

    /// <summary>
    /// Round 1 keeps its order as given. Each later round is built by walking the previous round in
    /// order and taking the match each item feeds via ChildPickItemId, once only. For example,
    /// round-1 items feeding X, X, Y, Y give round 2 [X, Y], with X.SelectedRow 2 and Y.SelectedRow
    /// 1.
    /// </summary>
    public Dictionary<long, List<BracketOutcomeViewModel>> GroupBracketItems(
      long maxRounds,
      List<BracketOutcomeViewModel> bItems)
    {
      Dictionary<long, List<BracketOutcomeViewModel>> groupedBracketItems = new Dictionary<long, List<BracketOutcomeViewModel>>();
      // Rounds run from 1 to maxRounds inclusive, and each round reads the list just stored for
      // the round before it.
      for (int i = 1; i < maxRounds + 1; i++) {
        int roundNumber = i;
        List<BracketOutcomeViewModel> roundItems =
          bItems.Where(item => item.RoundNumber == roundNumber).ToList();

        if (roundNumber <= 1) {
          groupedBracketItems[roundNumber] = roundItems;
          continue;
        }
        
        // Two previous-round matches share one child, so this set stops the child being added
        // twice.
        Dictionary<long, bool> usedMatches = new Dictionary<long, bool>();

        roundItems = new List<BracketOutcomeViewModel>();
        bool pickItemR2Top = true;
        // The child is looked up in _bracketItems, not in bItems.
        foreach (var prevItem in groupedBracketItems[i - 1]) {
          var matchPickId = prevItem.PickItem.ChildPickItemId;
          if (!usedMatches.ContainsKey(matchPickId)) {
            var thisItem = _bracketItems
              .Where(item => item.PickItem.PickItemId == matchPickId)
              .ToList()
              .FirstOrDefault();
            if (thisItem != null) {
              // SelectedRow alternates 2, 1, 2, 1 down the round, starting at 2. The toggle flips
              // only when a child is found, so a missing child does not break the pattern.
              if (pickItemR2Top) {
                thisItem.SelectedRow = 2;
              }
              else {
                thisItem.SelectedRow = 1;
              }

              roundItems.Add(thisItem);
              pickItemR2Top = !pickItemR2Top;
            }
          }

          usedMatches[matchPickId] = true;
        }


        groupedBracketItems[roundNumber] = roundItems;
      }

      return groupedBracketItems;
    }

    /// <summary>
    /// Builds a card for each item of the round and stores it with its position. The card is not
    /// added to the layout here; LoadViewsAtY adds it later.
    /// </summary>
    public void CreateRound(int roundNumber)
    {
     var roundIndex = roundNumber - 1;

      
      Timing.KeepTrack("BracketCreateRound", "Round" + roundNumber);

      // The round must already be in _groupedBracketItems, so GroupBracketItems has to run first,
      // or the indexer throws.
      var rows = _groupedBracketItems[roundNumber];
      int currentR = 0;

      foreach (var bracketItem in rows) {

        var cellWidth = _bracketPositions.CellWidth;
        // The championship card is 75 points wider than the others.
        if (bracketItem.IsChampionship) {
          cellWidth += 75;
        }

        var view = new BracketFullOutcomeView() {
          BindingContext = bracketItem,
          WidthRequest = cellWidth,
          Margin = new Thickness(0),
          Padding = new Thickness(0)
        };

        // Columns are CellWidth plus the 30-point gap apart. With a CellWidth of 200, round 3
        // (index 2) starts at 2 * 200 + 2 * 30 = 460.
        int xPos = roundIndex * _bracketPositions.CellWidth + roundIndex * _widthSeparation;
        // currentR is the card's row within the round, so each row is placed by BracketPositions.
        int yPos = _bracketPositions.GetYPosition(roundIndex, currentR);

        bracketItem.SetInitialPosition(xPos, yPos);
        bracketItem.ActualY = yPos;

        
        // The start point is kept with the view so LoadViewsAtY can add it later.
        _bracketViewsList.Add(new BracketView(view, new Point(xPos, yPos)));

        if (!_bracketViews.ContainsKey(roundNumber)) {
          _bracketViews[roundNumber] = new List<BracketFullOutcomeView>();
        }

        _bracketViews[roundNumber].Add(view);

        currentR += 1;
      }

      //Image connectors
      if (roundNumber == 1 && !_isReservation) {
        // One connector for each pair of first-round cards, so 32 cards give 16 connectors. Unlike
        // the cards, connectors go into the layout at once.
        for (long mR = 0; mR < rows.Count / 2; mR++) {
          
          var connector = new Image(){
            Source = _connectorImage.Source,
            Aspect = _connectorImage.Aspect,
            WidthRequest = _connectorImage.WidthRequest,
            HeightRequest = _connectorImage.HeightRequest
          };
          
          var conX = _bracketPositions.CellWidth;
          // Each connector sits at the right edge of column 0. It is lifted by half a card height
          // (95 / 2 = 47 in integer division) from the row's y.
          var conY = _bracketPositions.GetYPosition(roundNumber, (int) mR) - _viewHeight / 2;

          _absoluteLayout.Children.Add(connector, new Point(conX, conY));
          _connectorViews.Add(connector);
        }
      }
      
      Timing.KeepTrack("BracketCreateRound", "Round" + roundNumber);

    }



    /// <summary>
    /// Clears only the layout and the card list. CreateBracket also resets the round and connector
    /// collections.
    /// </summary>
    public void ClearBracket()
    {
      if (_absoluteLayout != null) {
        _absoluteLayout.Children.Clear();
        _bracketViewsList = new List<BracketView>();
      }
    }

    /// <summary>
    /// Must run after AbsoluteLayout is assigned. It sends the loading indicator on at the start
    /// and off at the end, and groups the layout changes between BatchBegin and BatchCommit.
    /// </summary>
    public void CreateBracket()
    {
      SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), true);
      _currentRound = 1;

      _bracketViewsList = new List<BracketView>();

      _absoluteLayout.Children.Clear();
      _bracketViews.Clear();
      _connectorViews.Clear();
      // The layout changes below are batched until BatchCommit.
      _absoluteLayout.BatchBegin();


      var deviceWidth = Application.Current.MainPage.Width;
      double extraYPosition = 0;
      
      // Optional headers are stacked from the top: 140 points for a pool summary, 70 for the entry
      // selector and 75 for rankings. For example, a summary plus rankings gives a YOffset of 215.
      foreach (var viewModel in _extraViewModels) {
        var poolSummaryViewModel = viewModel as PoolSummaryCellViewModel;
        if (poolSummaryViewModel != null) {
          var psv = new PoolSummaryView(){BindingContext = poolSummaryViewModel, WidthRequest = deviceWidth};
          _absoluteLayout.Children.Add(psv, new Point(0, extraYPosition));
          extraYPosition += 140;
        }

        var entrySelectorViewModel = viewModel as ScrollingEntryGroupItemSelectorViewModel;
        if (entrySelectorViewModel != null) {
          var egpv = new ScrollingEntryGroupItemSelectorView(){BindingContext = entrySelectorViewModel, WidthRequest = deviceWidth};
          _absoluteLayout.Children.Add(egpv, new Point(0, extraYPosition));
          extraYPosition += 70;
        }

        var rankingsViewModel = viewModel as EntryRankingsViewModel;
        if (rankingsViewModel != null) {
          var erv = new EntryRankingsBracketsView(){
            BackgroundColor = Color.Black,
            BindingContext = rankingsViewModel,
            WidthRequest = deviceWidth,
            HeightRequest = 60
          };
          _absoluteLayout.Children.Add(erv, new Point(0, extraYPosition));
          extraYPosition += 75;
        }
      }

      // Every card y from BracketPositions then starts below these headers.
      _bracketPositions.YOffset = (int) extraYPosition;

      var maxRounds = (int) _bracketItems.Max(item => item.RoundNumber);

      _groupedBracketItems = GroupBracketItems(
        maxRounds,
        _bracketItems);


      _currentRoundShowing = 1;
      for (int i = 1; i < maxRounds + 1; i++) {
        CreateRound(i);
        // Round 1 starts in slot 0 and each later round one slot to the right.
        _bracketCurrentLocations[i] = i - 1;
      }


      // While picking, unpickable sides are carried forward through the bracket.
      if (!_isLive) {
        for (int i = 1; i < maxRounds + 1; i++) {
          foreach (var model in _groupedBracketItems[i]) {
            // When both sides are unpickable, the match's side in the next round is marked
            // unpickable too. IsTopBracket decides whether that is the top or bottom side.
            if (model.TopNotPickable && model.BottomNotPickable) {
              // The last round has no next match, so null is used there.
              var nextMatch = i < maxRounds ? _groupedBracketItems[i + 1]
                .Where(item => item.PickItem.PickItemId == model.PickItem.ChildPickItemId)
                .FirstOrDefault() : null;
              if (nextMatch != null) {
                if (model.IsTopBracket) {
                  nextMatch.SetNonPickable(BracketOutcomeViewModel.SelectedTeam.Top);
                }
                else {
                  nextMatch.SetNonPickable(BracketOutcomeViewModel.SelectedTeam.Bottom);
                }
              }


            }
            else {
              // When only one side is unpickable, the other side is selected automatically.
              if (model.TopNotPickable) {
                model.BottomSelected(true);
              }

              if (model.BottomNotPickable) {
                model.TopSelected(true);
              }
            }
          }
        }
      }

      // The championship header is sized to the layout width.
      _champTrophyIconText.WidthRequest = _absoluteLayout.Width;
      _champText.WidthRequest = _absoluteLayout.Width;
      _champValueStack.WidthRequest = _absoluteLayout.Width;
      _champValueText.Value.WidthRequest = _absoluteLayout.Width;
      // The header is placed one device width to the left, off screen. HandleSpecialRounds slides
      // it right by the same width to show it.
      _absoluteLayout.Children.Add(_champTrophyIconText, new Point(deviceWidth * -1, 25 + _bracketPositions.YOffset));
      _absoluteLayout.Children.Add(_champText, new Point(deviceWidth * -1, 45 + _bracketPositions.YOffset));
      _absoluteLayout.Children.Add(_champValueStack, new Point(deviceWidth * -1, 90 + _bracketPositions.YOffset));

      // Layout is committed before the loading indicator is turned off.
      _absoluteLayout.BatchCommit();
      SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), false);

    }



    /// <summary>
    /// Moves every card of a round to a column slot. The moves and the update to
    /// _bracketCurrentLocations run later on the main thread, so a read straight after the call can
    /// still see the old slot.
    /// </summary>
    public void MoveRoundToLocation(long roundNumber, long location)
    {
      var prevLoc = _bracketCurrentLocations[roundNumber];

      // Slot -1 parks cards two screen widths to the left.
      if (location == -1) {
        Device.BeginInvokeOnMainThread(() => {

          var counter = 0;
          _bracketViews[roundNumber].ForEach(outcomeView => {

            outcomeView.ViewModel.ActualY = -1;
            // ActualY of -1 keeps these cards outside any band LoadViewsAtY searches from a y of
            // zero or more.
            outcomeView.ViewModel.MoveTo(outcomeView, -1 * (long) AppHelper.ScreenSize.Width * 2, _bracketPositions.YOffset);

            counter++;
          });

          // The -1 slot is recorded only once the queued moves have run.
          _bracketCurrentLocations[roundNumber] = location;

        });
      }
      else {


        Device.BeginInvokeOnMainThread(() => {

          var counter = 0;
          _bracketViews[roundNumber].ForEach(outcomeView => {
            // For slots of 0 or more, the slot decides the column and counter is the row.
            var iXPos = _bracketPositions.GetXPosition(location);
            var yChange = _bracketPositions.GetYPosition(location, counter);

            // The championship card is centred horizontally and dropped 150 points, below the
            // header labels. This check reads _currentRoundShowing when the queued action runs,
            // not when the call is made.
            if (roundNumber == _champRound && roundNumber == _currentRoundShowing) {
              yChange += 150;
              iXPos = (int) ((_absoluteLayout.Width / 2) - ((outcomeView.Width)/2));
            }


            outcomeView.ViewModel.ActualY = yChange;

            outcomeView.ViewModel.MoveTo(outcomeView, iXPos, yChange);

            counter++;
          });

          // The new slot is recorded once the moves have run.
          _bracketCurrentLocations[roundNumber] = location;

        });
      }

      // This update happens at once, before the queued moves run.
      if (location == 0) {
        _currentRoundShowing = roundNumber;
      }
    }

    /// <summary>
    /// Sends the sentinel -1 on the message that also carries real round numbers.
    /// </summary>
    public void SwipeLeft()
    {
      SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), -1L);
    }

    public void SwipeRight()
    {
      SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), -2L);
    }

    public long GetCurrentShowingRound()
    {
      return _currentRoundShowing;
    }


    /// <summary>
    /// Brings a round to slot 0 and resizes the layout for it. Later rounds keep their order in the
    /// columns to its right, and earlier rounds are parked off screen. Nothing happens before
    /// ScrollView is set.
    /// </summary>
    public void ScrollToRound(long roundNumber)
    {
      if (_scrollView == null) {
        return;
      }

      var maxRounds = (int) _bracketItems.Max(item => item.RoundNumber);

      // A negative value means going back to an earlier round, and 0 or more means staying or
      // going forward.
      var distanceMoved = roundNumber - _currentRoundShowing;

      int numItems = _bracketItems.Count((item) => item.RoundNumber == roundNumber);
      // About 110 points per card plus the header offset, with 150 more for the final four and 350
      // for the championship. For example, 16 cards and a YOffset of 215 give 1975.
      int heightRequest = numItems * 110 + _bracketPositions.YOffset;
      if (roundNumber == _finalFourRound) {
        heightRequest += 150;
      }

      if (roundNumber == _champRound) {
        heightRequest += 350;
      }

      // Going back, the layout height is set at once before the rounds move.
      if (distanceMoved < 0) {
        _absoluteLayout.HeightRequest = heightRequest;
        HandleSpecialRounds(roundNumber);
        int counter = 1;
        // Rounds after the target are laid out in slots 1, 2 and so on.
        for (long i = roundNumber + 1; i <= maxRounds; i++) {
          var loc = _bracketCurrentLocations[i];
          MoveRoundToLocation(i, counter);
          counter++;
        }

        // The target round goes to slot 0, which also sets _currentRoundShowing.
        MoveRoundToLocation(roundNumber, 0);
      }

      else {
        // Going forward, earlier rounds that are not already parked are sent off screen.
        for (long i = 1; i < roundNumber; i++) {
          var loc = _bracketCurrentLocations[i];
          if (loc != -1) {
            MoveRoundToLocation(i, -1);
          }
        }

        // Slots shift left by the distance moved. For example, from round 1 to 3, round 3 moves
        // from slot 2 to 0 and round 4 from 3 to 1.
        for (long i = roundNumber; i <= maxRounds; i++) {
          //Move these closer to active round
          var loc = _bracketCurrentLocations[i];
          MoveRoundToLocation(i, loc - distanceMoved);
        }

        // Going forward, the height change and the special-round handling wait 500 ms.
        Device.BeginInvokeOnMainThread(async () => {
          await Task.Delay(500);
          _absoluteLayout.HeightRequest = heightRequest;
          HandleSpecialRounds(roundNumber);
        });
      }

      // Connectors are hidden straight away, while the rounds move.
      Device.BeginInvokeOnMainThread(() => {
        _connectorViews.ForEach(connector => { connector.IsVisible = false; });
      });
      
      double scrollY = 0;
      // After 500 ms, connectors come back (one per pair of the target round's cards) unless the
      // championship is showing. Cards now in the visible band are then loaded.
      Device.BeginInvokeOnMainThread(async () =>
      {
        await Task.Delay(500);
        if (_currentRoundShowing != _champRound)
        {
          for (int i = 0; i < numItems / 2 && i < _connectorViews.Count; i++)
         {
           _connectorViews[i].IsVisible = true;
         }
        }
        else
        {
          _connectorViews.ForEach(connector => { connector.IsVisible = false; });
        }
        
        // Cards that moved into view need adding, so loading runs again from the current scroll
        // offset.
        scrollY = ScrollView.ScrollY;
        LoadViewsAtY(scrollY);
      });
    }

    /// <summary>
    /// Slides the championship header in when the championship round is showing. Other rounds send
    /// it back to its parked position off screen on the left, but only if it is already in the
    /// layout.
    /// </summary>
    private void HandleSpecialRounds(long roundNumber)
    {
      var deviceWidth = Application.Current.MainPage.Width;
      Device.BeginInvokeOnMainThread(async () => {
        //Resize Championship labels/Winner
        if (roundNumber != _champRound) {
          // A translation of 0 puts the header back at its placed x of minus the device width.
          if (_absoluteLayout.Children.Contains(_champText)) {
            _champText.TranslateTo(0, 0, 500, Easing.CubicOut).DKHandleExceptionDefault();
            _champTrophyIconText.TranslateTo(0, 0, 500, Easing.CubicOut).DKHandleExceptionDefault();
            _champValueStack.TranslateTo(0, 0, 500, Easing.CubicOut).DKHandleExceptionDefault();
          }

        }

        // Widths are reset to the current layout width before the header slides in.
        if (roundNumber == _champRound) {
          _champText.WidthRequest = _absoluteLayout.Width;
          _champTrophyIconText.WidthRequest = _absoluteLayout.Width;
          _champValueStack.WidthRequest = _absoluteLayout.Width;
          _champValueText.Value.WidthRequest = _absoluteLayout.Width;
          // The header slides in only when the championship round is the one showing.
          if (_champRound == _currentRoundShowing) {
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
    /// Finds the first round, in round order, with a pickable unpicked match and scrolls to the
    /// topmost such match by CurrentY. When none is left, it points to the tie breaker.
    /// </summary>
    public void ScrollToNextBracket()
    {
      
      bool complete = true;
      
      var maxRounds = (int) _bracketItems.Max(item => item.RoundNumber);
      for (long i = 1; i <= maxRounds; i++) {
        // Among unpicked matches, the one with the smallest CurrentY is the highest on screen.
        var picked = _bracketItems
          .Where(item => item.IsPickable && !item.IsPicked && item.RoundNumber == i)
          .OrderBy(item2 => item2.CurrentY)
          .FirstOrDefault();

        if (picked != null) {
          complete = false;

          // When another round is showing, it asks for that round first and then waits 600 ms
          // before scrolling.
          if (i != _currentRoundShowing) {
            Device.BeginInvokeOnMainThread(async () => {

              SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), i);
              // The final four and championship rounds are not scrolled to.
              if (i != _finalFourRound && i != _champRound) {
                await Task.Delay(600);
                var y = picked.CurrentY;
                _scrollView.ScrollToAsync(0, y, true).DKHandleExceptionDefault();
              }


            });
          }
          else {
            if (i != _finalFourRound && i != _champRound) {
              Device.BeginInvokeOnMainThread(() => {
                var y = picked.CurrentY;
                _scrollView.ScrollToAsync(0, y, true).DKHandleExceptionDefault();
              });
            }
          }

          // Only the first round with an open pick is handled.
          break;
        }
      }

      // With every match picked, the tie breaker is highlighted when no championship item has
      // tie-breaker text yet.
      if (complete) {
        if (_bracketItems.Count(item => item.IsChampionship && item.TieBreakerText != "") == 0) {
          Device.BeginInvokeOnMainThread(HighlightTieBreaker);
        }
      }
    }

    #endregion

    #region created view

    /// <summary>
    /// Runs after CreateBracket. It loads the top cards, opens the live round if it differs from
    /// the current one, marks a final championship, and turns the loading indicator off.
    /// </summary>
    public void PostCreate()
    {
      // When live and the live round differs, loading waits for the round change that follows.
      if (!_isLive || _currentRound == _currentLiveBracketRound) {
        LoadViewsAtY(0);
      }

      // A live round of 0 or less sends no round change.
      if (_currentRound != _currentLiveBracketRound) {
        Device.BeginInvokeOnMainThread(() => {

          if (_currentLiveBracketRound > 0) {
            SafeMessagingCenter.Send(
              Application.Current,
              DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(),
              _currentLiveBracketRound
            );
          }

        });


      }

      // The final-result styling is applied after the views are created.
      CheckForChampionshipFinal();

      Timing.KeepTrack("BracketCreate", "FullLoad");
      Timing.GetTimingInfo();

      SafeMessagingCenter
        .Send(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), false);
    }

    /// <summary>
    /// Once the championship status is "FINAL" (any case), the pick counts as correct when either
    /// selected outcome was the correct one. Otherwise the champion is struck through in the error
    /// colour with a "Your Pick" or "Their Pick" caption.
    /// </summary>
    public void CheckForChampionshipFinal()
    {
      var championship = _bracketItems
        .Where(item => item.IsChampionship && item.MatchStatus.ToUpper() == "FINAL")
        .FirstOrDefault();
      if (championship != null) {
        bool correct = false;
        // A null isSelected is treated as not selected.
        if (championship.TopOutcome.isSelected != null) {
          if (championship.TopOutcome.isSelected.Value && championship.TopOutcome.CorrectOutcome) {
            correct = true;
          }
        }

        if (championship.BottomOutcome.isSelected != null) {
          if (championship.BottomOutcome.isSelected.Value && championship.BottomOutcome.CorrectOutcome) {
            correct = true;
          }
        }

        _champTrophyIconText.Text = "\uf091";
        // A correct pick keeps its plain styling.
        if (!correct) {
          _champValueText.Value.TextDecorations = TextDecorations.Strikethrough;
          _champValueText.Value.TextColor = ArenaColors.Get(ColorName.Error, 400);
          _champValueYourPickText.Text = _isMine ? "Your Pick" : "Their Pick";
        }
      }
    }

    /// <summary>
    /// Passes the new data to the first item with the same PickItemId. An unknown id is ignored.
    /// </summary>
    public void UpdatePickItem(MatchOutcomePickItem pickItem)
    {
      var bracketItem = _bracketItems.Where(item => item.PickItem.PickItemId == pickItem.PickItemId).FirstOrDefault();
      if (bracketItem != null) {
        bracketItem.UpdatePickItem(pickItem);
      }
    }

    /// <summary>
    /// Adds cards not yet shown whose ActualY falls within one page height below y. Once added, a
    /// card is flagged and never added again.
    /// </summary>
    public void LoadViewsAtY(double y)
    {
      double topY = y;
      // For example, y = 400 with an 800-point page loads cards whose ActualY lies from 400 to
      // 1200 inclusive.
      double bottomY = topY + Application.Current.MainPage.Height;

      // Parked cards have an ActualY of -1, so they fall outside this band for any y of zero or
      // more.
      _bracketViewsList.Where(view => !view.isDisplayed && (view.view.ViewModel.ActualY >= topY && view.view.ViewModel.ActualY <= bottomY))
        .ToList()
        .ForEach(bracketView => {
          // The card is added at its current position less its offset.
          long xV = bracketView.view.ViewModel.CurrentX - bracketView.view.ViewModel.OffsetX;
          long yV = bracketView.view.ViewModel.CurrentY - bracketView.view.ViewModel.OffsetY;
          var masterPoint = new Point(xV, yV);
          _absoluteLayout.Children.Add(bracketView.view, masterPoint);
          // The championship card is added, removed and then added again. With the championship
          // round showing, the new x centres the card and subtracts CurrentX.
          if (bracketView.view.ViewModel.IsChampionship) {
            xV = (long)(_absoluteLayout.Width / 2 - bracketView.view.Width / 2) - bracketView.view.ViewModel.CurrentX;
            _absoluteLayout.Children.Remove(bracketView.view);
            if (_currentRoundShowing == _champRound) {
              masterPoint = new Point(xV, yV);
               _absoluteLayout.Children.Add(bracketView.view, masterPoint);
              bracketView.isDisplayed = true;
            } else {
              _absoluteLayout.Children.Add(bracketView.view, masterPoint);
              bracketView.isDisplayed = true;
            }
            
          }
          else {
            // Ordinary cards stay at the point they were first added with.
            bracketView.isDisplayed = true;
          }
        });


      SafeMessagingCenter
        .Send(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), false);

    }

    /// <summary>
    /// Handler for ScrollView scrolling, which loads cards as they come into view.
    /// </summary>
    public void PageViewScrolled(object sender, ScrolledEventArgs e)
    {
      LoadViewsAtY(e.ScrollY);
    }

    #endregion

    /// <summary>
    /// Async void because it runs from BeginInvokeOnMainThread. It first asks for the championship
    /// round if that round is not showing, and waits 600 ms before highlighting.
    /// </summary>
    private async void HighlightTieBreaker()
    {
      if (_champRound != _currentRoundShowing) {
        SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), (long)_champRound);
        await Task.Delay(600);
      }

      // Expects a championship item to be present.
      _bracketItems
        .Where(item => item.IsChampionship)
        .FirstOrDefault().HighlightTieBreaker();
    }
  }
}
