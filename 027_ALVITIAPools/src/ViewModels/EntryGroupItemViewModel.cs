/*
 * Backs one row in a list of pool picks: a matchup or bracket slot with a home and an away side,
 * their names, scores and status text, the user's selection and whether it was right, plus
 * optional pick-distribution bars and a survivor lock countdown. A constructor either builds a
 * pick-less row from a lock time, or stores a MatchOutcomePickItem or GenericBracketPickItem and
 * runs SetupViewModel. SetupViewModel calls UpdateData, which splits the outcomes into home and
 * away sides and then calls SetWinningState to choose selection icons and colors. Live updates go
 * through UpdateDataFromPusher, which merges into the stored item and re-runs UpdateData. The
 * countdown text refreshes only between StartLockTimeUpdate and StopLockTimeUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.Windows.Input;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Formatters;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Colors;
using ALVITIA.Gaming;
using ALVITIA.Native;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using System.Linq.Expressions;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// Bindable state for one pick row; every settable property raises change notification through
    /// SetProperty, while the computed ones (HomeTeam, AwayTeam, FullHomeTeam, FullAwayTeam,
    /// IsLive, IsFinal, IsUpcoming) raise none and are recomputed only when read.
    /// </summary>
    public class EntryGroupItemViewModel : BaseViewModel
    {
        #region fields
        /// <summary>
        /// Set only by the constructors that take a pick item; the pick-less constructors leave it
        /// null, and only the view-odds command uses it.
        /// </summary>
        private readonly IGamingNavigationContext _navigationContext;
        Xamarin.Forms.Color _backgroundColor;
        Xamarin.Forms.Color _statusBackgroundColor;
        Xamarin.Forms.Color _homeTextColor;
        Xamarin.Forms.Color _awayTextColor;
        Xamarin.Forms.Color _finalTeamTextColor;
        Xamarin.Forms.Color _borderColor;
        Xamarin.Forms.Color _statusTextColor;
        Xamarin.Forms.Color _homeSelectedColor;
        Xamarin.Forms.Color _awaySelectedColor;
        string _homeSelectedIcon;
        string _awaySelectedIcon;
        bool _hasData;
        string _homeTeam;
        string _homeTeamMarket;
        string _homeTeamMarketAbbreviation;
        string _awayTeam;
        string _awayTeamMarket;
        string _awayTeamMarketAbbreviation;
        string _homeSpreadPoints;
        string _awaySpreadPoints;
        bool _showSpread;
        string _homeScore;
        string _awayScore;
        double _homeScoreDouble;
        double _awayScoreDouble;
        bool _homeSelected;
        bool _awaySelected;
        DKPoolsEventStatus _gameStatus;
        string _gameStatusText;
        string _outcomeResultIcon;
        bool _isRight;
        bool _isWrong;
        bool _gameStatusIconVisible;
        bool _homeCorrect;
        bool _awayCorrect;
        string _gameStatusIcon;
        private Grid _itemGrid;
        /// <summary>
        /// Set by the match-outcome SetupViewModel to the item's GroupingName, or to an empty
        /// string when that name is null; other constructors leave it null.
        /// </summary>
        public string GroupingHeader;
        private MatchOutcomePickItem _outcomePickItem;
        private GenericBracketPickItem _genericBracketPickItem;
        /// <summary>
        /// Compared against DateTime.UtcNow, so it must hold a UTC time; it comes from the
        /// constructor argument, the outcome item's LockTime or the pool start time.
        /// </summary>
        DateTime _lockTime;
        /// <summary>
        /// Decides the survivor countdown and the survivor and SuperPools button and text rules;
        /// left at its default when a constructor does not take it.
        /// </summary>
        PoolsPickSetTypes _pickSetType;
        /// <summary>
        /// Written through PickDistributionFlag, which also drives PickDistributionVisible; the
        /// team-update methods read it to decide whether to fill the distribution bars.
        /// </summary>
        bool _pickDistributionFlag;
        bool _pickDistributionVisible;
        string _homePickDistribution;
        string _awayPickDistribution;
        double _awayPickDistributionProgress;
        double _homePickDistributionProgress;
        Xamarin.Forms.Color _awayPickDistributionColor;
        Xamarin.Forms.Color _homePickDistributionColor;
        GridLength _column1Width;
        GridLength _column2Width;
        /// <summary>
        /// Each constructor sets this to false, so the survivor "Edit Pick" check in SetupViewModel
        /// passes on the lock time alone.
        /// </summary>
        bool _fromStandings;
        /// <summary>
        /// Chooses between full market names and market abbreviations in FullHomeTeam and
        /// FullAwayTeam; set only by the constructor that takes a sport.
        /// </summary>
        DKPoolsSportingEvent _currentSport;
        /// <summary>
        /// Needed by the bracket path, which reads PoolStartTime for the lock time and for the
        /// upcoming-game text.
        /// </summary>
        Pool _pool;
        ICommand _viewOddsTappedCommand;
        private string _noTeamPickedText;
        private bool _noTeamPicked;
        private string _noTeamPickedIcon;
        private string _locksIn;
        private bool _showMakePicks;
        private string _makePicksButtonText;
        private bool _showViewOddsLink;
        private Command _makeEditPicks;
        /// <summary>
        /// Assigned from outside after construction; MakeEditPicks forwards to it and does nothing
        /// while it is still null.
        /// </summary>
        public Command PicksCommand;
        /// <summary>
        /// Created on the first StartLockTimeUpdate and reused after that, so one row holds at most
        /// one timer.
        /// </summary>
        private StoppableTimer _lockTimer;
        #endregion

        #region properties
        public GridLength Column1Width
        {
            get{return _column1Width;}
            set {
                SetProperty (ref _column1Width, value, "Column1Width");
            }
        }

        public GridLength Column2Width
        {
            get{return _column2Width;}
            set {
                SetProperty (ref _column2Width, value, "Column2Width");
            }
        }

        public Xamarin.Forms.Color AwayPickDistributionColor
        {
            get{return _awayPickDistributionColor;}
            set {
                SetProperty (ref _awayPickDistributionColor, value, "AwayPickDistributionColor");
            }
        }

        public Xamarin.Forms.Color HomePickDistributionColor
        {
            get{return _homePickDistributionColor;}
            set {
                SetProperty (ref _homePickDistributionColor, value, "HomePickDistributionColor");
            }
        }

        public double AwayPickDistributionProgress
        {
            get{return _awayPickDistributionProgress;}
            set {
                SetProperty (ref _awayPickDistributionProgress, value, "AwayPickDistributionProgress");
            }
        }

        public double HomePickDistributionProgress
        {
            get{return _homePickDistributionProgress;}
            set {
                SetProperty (ref _homePickDistributionProgress, value, "HomePickDistributionProgress");
            }
        }

        public string HomePickDistribution
        {
            get{return _homePickDistribution;}
            set {
                SetProperty (ref _homePickDistribution, value, "HomePickDistribution");
            }
        }

        public string AwayPickDistribution
        {
            get{return _awayPickDistribution;}
            set {
                SetProperty (ref _awayPickDistribution, value, "AwayPickDistribution");
            }
        }

        public bool PickDistributionVisible
        {
            get{return _pickDistributionVisible;}
            set {
                SetProperty (ref _pickDistributionVisible, value, "PickDistributionVisible");
            }
        }

        public ICommand ViewOddsTappedCommand
        {
            get{return _viewOddsTappedCommand;}
            set {
                SetProperty (ref _viewOddsTappedCommand, value, "ViewOddsTappedCommand");
            }
        }

        /// <summary>
        /// Setting this also copies the value into PickDistributionVisible, so the two stay equal
        /// unless PickDistributionVisible is set on its own afterwards.
        /// </summary>
        public bool PickDistributionFlag
        {
            get{return _pickDistributionFlag;}
            set {
                SetProperty (ref _pickDistributionFlag, value, "PickDistributionFlag");
                PickDistributionVisible = value;
            }
        }

        public bool HasData
        {
            get{return _hasData;}
            set {
                SetProperty (ref _hasData, value, "HasData");
            }
        }

        public MatchOutcomePickItem OutcomePickItem
        {
            get{return _outcomePickItem;}
            set {
                SetProperty(ref _outcomePickItem, value, "OutcomePickItem");
            }
        }

        public GenericBracketPickItem GenericBracketPickItem
        {
            get{return _genericBracketPickItem;}
            set {
                SetProperty(ref _genericBracketPickItem, value, "GenericBracketPickItem");
            }
        }

        public bool HomeCorrect
        {
            get {
                return _homeCorrect;
            }
            set {
                SetProperty (ref _homeCorrect, value, "HomeCorrect");
            }
        }

        public bool AwayCorrect
        {
            get {
                return _awayCorrect;
            }
            set {
                SetProperty (ref _awayCorrect, value, "AwayCorrect");
            }
        }

        public Grid ItemGrid
        {
            get
            {
                return _itemGrid;
            }
            set
            {
                SetProperty (ref _itemGrid, value, "ItemGrid");
            }
        }

        public bool GameStatusIconVisible
        {
            get
            {
                return _gameStatusIconVisible;
            }
            set
            {
                SetProperty (ref _gameStatusIconVisible, value, "GameStatusIconVisible");
            }
        }

        public string GameStatusIcon
        {
            get
            {
                return _gameStatusIcon;
            }
            set
            {
                SetProperty (ref _gameStatusIcon, value, "GameStatusIcon");
            }
        }

        public bool HomeSelected
        {
            get
            {
                return _homeSelected;
            }
            set
            {
                SetProperty (ref _homeSelected, value, "HomeSelected");
            }
        }

        public bool AwaySelected
        {
            get
            {
                return _awaySelected;
            }
            set
            {
                SetProperty (ref _awaySelected, value, "AwaySelected");
            }
        }

        public Xamarin.Forms.Color HomeSelectedColor
        {
            get
            {
                return _homeSelectedColor;
            }
            set
            {
                SetProperty (ref _homeSelectedColor, value, "HomeSelectedColor");
            }
        }

        public Xamarin.Forms.Color AwaySelectedColor
        {
            get
            {
                return _awaySelectedColor;
            }
            set
            {
                SetProperty (ref _awaySelectedColor, value, "AwaySelectedColor");
            }
        }

        public Xamarin.Forms.Color BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                SetProperty (ref _backgroundColor, value, "BackgroundColor");
            }
        }

        public Xamarin.Forms.Color StatusBackgroundColor
        {
            get
            {
                return _statusBackgroundColor;
            }
            set
            {
                SetProperty (ref _statusBackgroundColor, value, "StatusBackgroundColor");
            }
        }

        public Xamarin.Forms.Color TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                SetProperty (ref _textColor, value, "TextColor");
            }
        }

        public Xamarin.Forms.Color HomeTextColor
        {
            get
            {
                return _homeTextColor;
            }
            set
            {
                SetProperty (ref _homeTextColor, value, "HomeTextColor");
            }
        }

        public Xamarin.Forms.Color AwayTextColor
        {
            get
            {
                return _awayTextColor;
            }
            set
            {
                SetProperty (ref _awayTextColor, value, "AwayTextColor");
            }
        }

        public Xamarin.Forms.Color FinalTeamTextColor
        {
            get
            {
                return _finalTeamTextColor;
            }
            set
            {
                SetProperty (ref _finalTeamTextColor, value, "FinalTeamTextColor");
            }
        }

        public Xamarin.Forms.Color StatusTextColor
        {
            get
            {
                return _statusTextColor;
            }
            set
            {
                SetProperty (ref _statusTextColor, value, "StatusTextColor");
            }
        }

        public Xamarin.Forms.Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                SetProperty (ref _borderColor, value, "BorderColor");
            }
        }

        public string HomeSelectedIcon
        {
            get
            {
                return _homeSelectedIcon;
            }
            set
            {
                SetProperty (ref _homeSelectedIcon, value, "HomeSelectedIcon");
            }
        }

        public string AwaySelectedIcon
        {
            get
            {
                return _awaySelectedIcon;
            }
            set
            {
                SetProperty (ref _awaySelectedIcon, value, "AwaySelectedIcon");
            }
        }

        public string HomeTeamMarket
        {
            get
            {
                return _homeTeamMarket;
            }
            set
            {
                SetProperty (ref _homeTeamMarket, value, "HomeTeamMarket");
            }
        }

        public string AwayTeamMarket
        {
            get
            {
                return _awayTeamMarket;
            }
            set
            {
                SetProperty (ref _awayTeamMarket, value, "AwayTeamMarket");
            }
        }

        /// <summary>
        /// Display name with the spread appended after two spaces when spreads are shown; for
        /// example an abbreviation "X", name "Y" and spread "-3.5" give "X Y  -3.5".
        /// </summary>
        public string HomeTeam
        {
            get
            {
                if (_showSpread) {
                    return FullHomeTeam+"  "+_homeSpreadPoints;
                } else {
                    return FullHomeTeam;
                }
            }
        }

        public string AwayTeam
        {
            get
            {
                if (_showSpread) {
                    return FullAwayTeam+"  "+_awaySpreadPoints;
                } else {
                    return FullAwayTeam;
                }
            }
        }

        public string HomeTeamName
        {
            get
            {
                return _homeTeam;
            }
            set
            {
                SetProperty (ref _homeTeam, value, "HomeTeamName");
            }
        }

        public string AwayTeamName
        {
            get
            {
                return _awayTeam;
            }
            set
            {
                SetProperty (ref _awayTeam, value, "AwayTeamName");
            }
        }

        /// <summary>
        /// College sports (CFB, CBB) use the full market name, every other sport uses the market
        /// abbreviation; both parts are joined with one space, so a null part leaves a stray space.
        /// </summary>
        public string FullHomeTeam {
            get {
                if (_currentSport == DKPoolsSportingEvent.CFB || _currentSport == DKPoolsSportingEvent.CBB) {
                    return _homeTeamMarket + " " +_homeTeam;
                } else {
                    return _homeTeamMarketAbbreviation+" "+_homeTeam;
                }
            }
        }

        public string FullAwayTeam {
            get {
                if (_currentSport == DKPoolsSportingEvent.CFB || _currentSport == DKPoolsSportingEvent.CBB) {
                    return _awayTeamMarket + " " +_awayTeam;
                } else {
                    return _awayTeamMarketAbbreviation+" "+_awayTeam;
                }
            }
        }

        public string HomeSpreadPoints
        {
            get
            {
                return _homeSpreadPoints;
            }
            set
            {
                SetProperty (ref _homeSpreadPoints, value, "HomeSpreadPoints");
            }
        }

        public string AwaySpreadPoints
        {
            get
            {
                return _awaySpreadPoints;
            }
            set
            {
                SetProperty (ref _awaySpreadPoints, value, "AwaySpreadPoints");
            }
        }

        public bool ShowSpread
        {
            get
            {
                return _showSpread;
            }
            set
            {
                SetProperty (ref _showSpread, value, "ShowSpread");
            }
        }

        public string HomeScore
        {
            get
            {
                return _homeScore;
            }
            set
            {
                SetProperty (ref _homeScore, value, "HomeScore");
            }
        }

        public string AwayScore
        {
            get
            {
                return _awayScore;
            }
            set
            {
                SetProperty (ref _awayScore, value, "AwayScore");
            }
        }

        public string GameStatusText
        {
            get
            {
                return _gameStatusText;
            }
            set
            {
                SetProperty (ref _gameStatusText, value, "GameStatusText");
            }
        }

        public string OutcomeResultIcon
        {
            get
            {
                return _outcomeResultIcon;
            }
            set
            {
                SetProperty (ref _outcomeResultIcon, value, "OutcomeResultIcon");
            }
        }

        public bool IsRight
        {
            get
            {
                return _isRight;
            }
            set
            {
                SetProperty (ref _isRight, value, "IsRight");
            }
        }

        public bool IsWrong
        {
            get
            {
                return _isWrong;
            }
            set
            {
                SetProperty (ref _isWrong, value, "IsWrong");
            }
        }

        /// <summary>
        /// These three flags read the status parsed in UpdateData; before any data is loaded they
        /// reflect the enum's default value.
        /// </summary>
        public bool IsLive
        {
            get
            {
                return _gameStatus == DKPoolsEventStatus.InProgress;
            }
        }

        public bool IsFinal
        {
            get
            {
                return _gameStatus == DKPoolsEventStatus.Final;
            }
        }

        public bool IsUpcoming
        {
            get
            {
                return _gameStatus == DKPoolsEventStatus.Upcoming;
            }
        }

        public string NoTeamPickedText
        {
            get
            {
                return _noTeamPickedText;
            }
            set
            {
                SetProperty (ref _noTeamPickedText, value, "NoTeamPickedText");
            }
        }

        public bool NoTeamPicked
        {
            get
            {
                return _noTeamPicked;
            }
            set
            {
                SetProperty (ref _noTeamPicked, value, "NoTeamPicked");
            }
        }

        public string NoTeamPickedIcon
        {
            get
            {
                return _noTeamPickedIcon;
            }
            set
            {
                SetProperty (ref _noTeamPickedIcon, value, "NoTeamPickedIcon");
            }
        }

        public string LocksIn
        {
            get
            {
                return _locksIn;
            }
            set
            {
                SetProperty (ref _locksIn, value, "LocksIn");
            }
        }

        public bool ShowMakePicks
        {
            get
            {
                return _showMakePicks;
            }
            set
            {
                SetProperty (ref _showMakePicks, value, "ShowMakePicks");
            }
        }

        public string MakePicksButtonText
        {
            get
            {
                return _makePicksButtonText;
            }
            set
            {
                SetProperty (ref _makePicksButtonText, value, "MakePicksButtonText");
            }
        }

        /// <summary>
        /// Starts as Secondary; the pick-less constructor switches it to Primary for "Make Pick"
        /// and survivor rows switch it back to Secondary for "Edit Pick".
        /// </summary>
        private ButtonStyleEnum _buttonStyle = ButtonStyleEnum.Secondary;
        public ButtonStyleEnum ButtonStyle
        {
            get
            {
                return _buttonStyle;
            }
            set
            {
                SetProperty (ref _buttonStyle, value, "ButtonStyle");
            }
        }

        public bool ShowViewOddsLink
        {
            get
            {
                return _showViewOddsLink;
            }
            set
            {
                SetProperty (ref _showViewOddsLink, value, "ShowViewOddsLink");
            }
        }

        public Command MakeEditPicks
        {
            get
            {
                return _makeEditPicks;
            }
            set
            {
                SetProperty (ref _makeEditPicks, value, "MakeEditPicks");
            }
        }
        #endregion

        #region events
        /// <summary>
        /// Raised by ViewOddsTapped with the category "pools" and a parameter dictionary built by
        /// TrackingUtility.
        /// </summary>
        public event EventHandler<(string category, Dictionary<string, object> eventParameters)> TrackClick;
        #endregion

        /// <summary>
        /// Marks one side as selected and sets its icon glyph and color from the outcome state; the
        /// colors are looked up in the application resources on each call, so they follow the
        /// resources current at that moment.
        /// </summary>
        private void SetTeamIcon(Teams team, Winning winningFlag) {
            String icon = "";
            Color iconColor = Color.Transparent;
            switch (winningFlag) {
                case Winning.Yes: icon = "\uf058"; iconColor = (Color) Application.Current.Resources["FB_WON_TEXT"]; break;
                case Winning.No: icon = "\uf057"; iconColor = (Color) Application.Current.Resources["FB_LOST_TEXT"]; break;
                // Both (both sides picked but this one not correct) uses the same glyph and color
                // as No.
                case Winning.Both: icon = "\uf057"; iconColor = (Color) Application.Current.Resources["FB_LOST_TEXT"]; break;
                case Winning.NotStarted: icon = "\uf058"; iconColor = (Color) Application.Current.Resources["FB_SECONDARY_TEXT"]; break;
            }
            switch (team) {
                // Re-sets the Selected flag to true, so this is only called for sides already
                // selected.
                case Teams.Home: HomeSelected = true; HomeSelectedIcon = icon; HomeSelectedColor = iconColor; break;
                case Teams.Away: AwaySelected = true; AwaySelectedIcon = icon; AwaySelectedColor = iconColor; break;
            }
        }

        /// <summary>
        /// Field initializer, so it runs before any constructor body; it also backs the TextColor
        /// property, which is how UpdateColors refreshes it.
        /// </summary>
        private Color _textColor = (Color) Application.Current.Resources["FB_PRIMARY_TEXT"];

        /// <summary>
        /// Picks the selection icon for each chosen side and the status text color from the game
        /// status; a side that is not selected is left untouched, so its icon and color keep their
        /// earlier values.
        /// </summary>
        public void SetWinningState() {
            // Both sides can be selected at once; that changes which Winning value a wrong pick
            // gets below.
            bool bothTeamsSelected = (HomeSelected && AwaySelected);
            // Before kickoff, a single pick shows the NotStarted glyph in the secondary color,
            // while a double pick shows both sides as Yes.
            if (IsUpcoming) {
                StatusTextColor = _textColor;
                if (bothTeamsSelected) {
                    SetTeamIcon(Teams.Home, Winning.Yes);
                    SetTeamIcon(Teams.Away, Winning.Yes);
                } else if (HomeSelected == true) {
                    SetTeamIcon(Teams.Home, Winning.NotStarted);
                } else if (AwaySelected == true) {
                    SetTeamIcon(Teams.Away, Winning.NotStarted);
                }
            }
            // Once the game is live or final each selected side shows Yes if its CorrectOutcome is
            // set, otherwise No, or Both when both sides were picked; for example both picked with
            // only home correct gives home Yes and away Both.
            if (IsLive || IsFinal) {
                if (HomeSelected) {
                    if (HomeCorrect) {
                        SetTeamIcon(Teams.Home, Winning.Yes);
                    } else {
                        SetTeamIcon(Teams.Home, bothTeamsSelected ? Winning.Both : Winning.No);
                    }
                }
                if (AwaySelected) {
                    if (AwayCorrect) {
                        SetTeamIcon(Teams.Away, Winning.Yes);
                    } else {
                        SetTeamIcon(Teams.Away, bothTeamsSelected ? Winning.Both : Winning.No);
                    }
                }
                // Final games use the primary text color for the status, live games use the
                // POOL_BRACKET_CHAMP resource color.
                if (IsFinal) {
                    StatusTextColor = _textColor;
                } else {
                    StatusTextColor = (Color) Application.Current.Resources["POOL_BRACKET_CHAMP"];
                }
            }
        }

        /// <summary>
        /// Which side SetTeamIcon writes to.
        /// </summary>
        enum Teams {
            Home,
            Away
        }

        /// <summary>
        /// Outcome state that SetTeamIcon maps to a glyph and a resource color.
        /// </summary>
        enum Winning {
            Yes,
            No,
            Both,
            NotStarted
        }

        /// <summary>
        /// Merges a live update into the stored match item instead of replacing it, then re-derives
        /// the row from the merged item; needs _outcomePickItem to have been set by the
        /// match-outcome SetupViewModel.
        /// </summary>
        public void UpdateDataFromPusher(MatchOutcomePickItem outcomePickItem)
        {
            // Only status text, the blank-score flag and the status are copied at item level;
            // selection, names and spreads keep their stored values.
            _outcomePickItem.MatchStatusText = outcomePickItem.MatchStatusText;
            _outcomePickItem.ShowScoresAsBlank = outcomePickItem.ShowScoresAsBlank;
            _outcomePickItem.MatchStatus = outcomePickItem.MatchStatus;

            foreach (var outcome in outcomePickItem.Outcomes)
            {
                // Outcomes are matched by pickItemOutcomeId; an incoming outcome with no stored
                // match is ignored, and when several match only the first is updated.
                var matchingOutcome = _outcomePickItem.Outcomes.Where(x => x.pickItemOutcomeId == outcome.pickItemOutcomeId).ToList();
                if (matchingOutcome.Count() > 0)
                {
                    var iEditOutcome = matchingOutcome[0];
                    iEditOutcome.Score = outcome.Score;
                    // Only Score and CorrectOutcome are taken from the update.
                    iEditOutcome.CorrectOutcome = outcome.CorrectOutcome; //actual answer
                }
            }

            // Because _outcomePickItem is the same object the view-odds command captured, that
            // command also sees the new status.
            UpdateData(_outcomePickItem);
        }

        /// <summary>
        /// Rebuilds both sides from a match item: parses the status, sends each outcome to the home
        /// or away updater, sets the status text and refreshes the winning icons last, after the
        /// selected and correct flags are in place.
        /// </summary>
        public void UpdateData(MatchOutcomePickItem outcomePickItem)
        {
            // Parsed first because the status text choice and SetWinningState below both depend on
            // it.
            _gameStatus = EventStatusType.FromString(outcomePickItem.MatchStatus);
            // A null ShowScoresAsBlank counts as false, so scores are shown unless the flag is
            // explicitly true.
            bool canShowScore = !(outcomePickItem.ShowScoresAsBlank ?? false);
            foreach (var outcome in outcomePickItem.Outcomes)
            {
                // isHomeTeam must be exactly true for the home side; false or null both go to the
                // away side, and if several outcomes land on one side the last one wins.
                if (outcome.isHomeTeam == true) {
                    UpdateHomeTeam(outcome, canShowScore);
                } else {
                    UpdateAwayTeam(outcome, canShowScore);
                }
            }
            // Started or finished games show the item's own status text, or an empty string when
            // it is null; upcoming games show their formatted start time instead.
            if (_gameStatus != DKPoolsEventStatus.Upcoming) GameStatusText = outcomePickItem.MatchStatusText ?? "";
            else GameStatusText = EntryTimeDateFormatting.FormatUpcomingGameDate(outcomePickItem.MatchStartTime);
            SetWinningState();
        }

        /// <summary>
        /// Bracket counterpart of UpdateData: the top bracket item becomes the home side and every
        /// other outcome the away side, with no scores involved.
        /// </summary>
        public void UpdateData(GenericBracketPickItem genericBracketPickItem)
        {
            _gameStatus = EventStatusType.FromString(genericBracketPickItem.PickItemStatus);
            foreach (var outcome in genericBracketPickItem.Outcomes)
            {
                // With more than one non-top outcome, each overwrites the away side in turn and
                // the last one stays.
                if (!outcome.IsTopBracketItem) {
                    UpdateAwayTeam(outcome);
                } else {
                    UpdateHomeTeam(outcome);
                }
            }
            // Non-upcoming rows show the raw status string itself; upcoming rows show the pool
            // start time, so _pool must already be set.
            if (_gameStatus != DKPoolsEventStatus.Upcoming) GameStatusText = genericBracketPickItem.PickItemStatus ?? "";
            else GameStatusText = EntryTimeDateFormatting.FormatUpcomingGameDate(_pool.PoolStartTime);
            SetWinningState();
        }

        /// <summary>
        /// Refreshes the survivor countdown text; for other pick-set types LocksIn is left as it
        /// was.
        /// </summary>
        private void UpdateLockTime() {
            if (_pickSetType == PoolsPickSetTypes.Survivor) {
                // A lock time now or in the past clears the text.
                if (_lockTime > DateTime.UtcNow) {
                    var span = _lockTime - DateTime.UtcNow;
                    // Whole days are shown when at least one remains: 2 days 3 hours gives "Locks
                    // in 2 days" and 1 day 5 hours gives "Locks in 1 day".
                    if (span.Days > 0) {
                        LocksIn = "Locks in " + span.Days.ToString() + " day" + (span.Days > 1 ? "s" : "");
                    } else {
                        // Under one day the remainder is shown as hours, minutes and seconds, for
                        // example 5 h 4 min 3 s gives "Locks in 05:04:03".
                        LocksIn = "Locks in " + (_lockTime - DateTime.UtcNow).ToString(@"hh\:mm\:ss");
                    }
                } else {
                    LocksIn = "";
                }
            }
        }

        /// <summary>
        /// Creates the timer on first use with a one-second span and UpdateLockTime as its
        /// callback; a later call stops the existing timer before starting it again, so repeated
        /// calls do not add timers.
        /// </summary>
        public void StartLockTimeUpdate() {
            if (_lockTimer != null) {
                _lockTimer.Stop();
            } else {
                _lockTimer = new StoppableTimer(TimeSpan.FromSeconds(1), UpdateLockTime);
            }
            _lockTimer.Start();
        }

        /// <summary>
        /// Safe to call before StartLockTimeUpdate; with no timer it does nothing.
        /// </summary>
        public void StopLockTimeUpdate() {
            if (_lockTimer != null) {
                _lockTimer.Stop();
            }
        }

        /// <summary>
        /// Replaced by a fresh helper on every ColorThemeInit call.
        /// </summary>
        ColorThemeHelper _colorThemeHelper = new ColorThemeHelper();

        /// <summary>
        /// Row without a pick item: only colors and HasData are set, and the flag is written
        /// straight to the field, so no change notification is raised here.
        /// </summary>
        public EntryGroupItemViewModel(bool hasData)
        {
            ColorThemeInit();
            _hasData = hasData;
            _fromStandings = false;
        }

        /// <summary>
        /// Row for a slot with no pick: the text, icon and button depend on whether the lock time
        /// has passed, the pick-set type and the remaining pick count.
        /// </summary>
        public EntryGroupItemViewModel(DateTime lockTime, bool pickDistributionFlag, bool fromStandings, PoolsPickSetTypes pickSetType, PickItemGrouping pickItemGrouping, long possiblePicksRemaining)
        {
            // Set first because the later checks on _pickDistributionFlag read the field this
            // setter fills.
            PickDistributionFlag = pickDistributionFlag;
            _pickSetType = pickSetType;
            ColorThemeInit();
            _lockTime = lockTime;
            _hasData = false;
            NoTeamPickedIcon = "\uf057";
            ShowMakePicks = false;
            MakePicksButtonText = "";
            _fromStandings = fromStandings;
            // Before the lock the row offers a primary "Make Pick" button; for SuperPools with
            // zero picks remaining it instead says no picks are left and hides the button.
            if (_lockTime > DateTime.UtcNow) {
                NoTeamPickedText = "No team picked yet";
                NoTeamPicked = false;
                ShowMakePicks = true;
                MakePicksButtonText = "Make Pick";
                ButtonStyle = ButtonStyleEnum.Primary;
                if (_pickSetType == PoolsPickSetTypes.SuperPools) {
                    if (possiblePicksRemaining == 0) {
                        NoTeamPickedText = "No more available picks";
                        NoTeamPicked = false;
                        ShowMakePicks = false;
                        MakePicksButtonText = "";
                    }
                }
            }
            else {
                // After the lock the row shows "No pick made" with NoTeamPicked true; for
                // SuperPools a non-empty EntryResultMessage replaces that text.
                NoTeamPickedText = "No pick made";
                NoTeamPicked = true;
                if (_pickSetType == PoolsPickSetTypes.SuperPools) {
                    if (pickItemGrouping.EntryResultMessage != null && pickItemGrouping.EntryResultMessage != "") {
                        NoTeamPickedText = pickItemGrouping.EntryResultMessage;
                    }
                }
            }
            // SuperPools rows show no icon beside the no-pick text.
            if (_pickSetType == PoolsPickSetTypes.SuperPools) {
                NoTeamPickedIcon = "";
            }
            // Distribution rows never show the pick button, overriding the choices above.
            if (_pickDistributionFlag) {
                ShowMakePicks = false;
            }
            // Fills LocksIn once at construction; it changes later only if StartLockTimeUpdate
            // runs.
            UpdateLockTime();
            // The button command forwards to PicksCommand as it is when tapped, so the owner can
            // assign PicksCommand after construction.
            MakeEditPicks = new Command(() => {
                if (PicksCommand != null) {
                    PicksCommand.Execute(null);
                }
            });
            // Only distribution rows get column widths here (20 and 55 star); otherwise the widths
            // keep their default value.
            if(pickDistributionFlag) {
                Column1Width = new GridLength(20, GridUnitType.Star);
                Column2Width = new GridLength(55, GridUnitType.Star);
            }
        }

        /// <summary>
        /// Spread display is turned on when the item's PickItemTypeId equals the Spread id;
        /// pick-set type, sport and distribution keep their defaults.
        /// </summary>
        public EntryGroupItemViewModel(IGamingNavigationContext navigationContext, MatchOutcomePickItem outcomePickItem, Random rnd)
        {
            _navigationContext = navigationContext;
            _fromStandings = false;
            SetupViewModel(navigationContext, outcomePickItem, rnd, (outcomePickItem.PickItemTypeId == (int)PickItemTypeIds.Spread));
        }

        /// <summary>
        /// _pool has to be assigned before SetupViewModel, which reads PoolStartTime from it.
        /// </summary>
        public EntryGroupItemViewModel(IGamingNavigationContext navigationContext, GenericBracketPickItem genericBracketPickitem, Pool pool, Random rnd)
        {
            _navigationContext = navigationContext;
            _fromStandings = false;
            _pool = pool;
            SetupViewModel(navigationContext, genericBracketPickitem, rnd, false);
        }

        /// <summary>
        /// Pick-set type, sport and distribution flag are set before SetupViewModel because it and
        /// the team updaters read them.
        /// </summary>
        public EntryGroupItemViewModel(IGamingNavigationContext navigationContext, MatchOutcomePickItem outcomePickItem, Random rnd, PoolsPickSetTypes pickSetType, bool pickDistributionFlag, DKPoolsSportingEvent currentSport)
        {
            _navigationContext = navigationContext;
            _pickSetType = pickSetType;
            _fromStandings = false;
            _currentSport = currentSport;
            PickDistributionFlag = pickDistributionFlag;
            SetupViewModel(navigationContext, outcomePickItem, rnd, outcomePickItem.PickItemTypeId == (int)PickItemTypeIds.Spread);
        }

        /// <summary>
        /// Stores the match item, fills the row through UpdateData, then builds the view-odds and
        /// pick commands and the survivor button state.
        /// </summary>
        public void SetupViewModel(IGamingNavigationContext navigationContext, MatchOutcomePickItem outcomePickItem, Random rnd, bool showSpread)
        {
            // Default widths are 10 and 65 star; distribution rows widen the first column to 20 at
            // the end.
            Column1Width = new GridLength(10, GridUnitType.Star);
            Column2Width = new GridLength(65, GridUnitType.Star);
            _lockTime = outcomePickItem.LockTime;
            ColorThemeInit ();
            this.HasData = true;
            // Stored before UpdateData because CheckIfAllRed reads _outcomePickItem while
            // distribution bars are filled.
            _outcomePickItem = outcomePickItem;
            // Written to the field, so bindings to HomeTeam and AwayTeam are not notified of this
            // change.
            _showSpread = showSpread;
            UpdateData(outcomePickItem);
            GroupingHeader = "";
            if (outcomePickItem.GroupingName!=null) {
                GroupingHeader = outcomePickItem.GroupingName;
            }
            // The check runs at tap time against the captured item, which is the stored item that
            // live updates modify, so a game that has turned final no longer opens the link.
            ViewOddsTappedCommand = new Command (() => {
                if (!String.IsNullOrEmpty(outcomePickItem.SportsbookEventId) && outcomePickItem.MatchStatus!="Final") {
                    // The scheme comes from BrandConfigUtility and the title passed along is "away
                    // @ home" using the display names, including spreads when shown.
                    var deeplink = BrandConfigUtility.GetDeeplinkFormat() + "://sb/event/"+outcomePickItem.SportsbookEventId;
                    _navigationContext.HandleDeeplink(deeplink, false, this.AwayTeam+" @ "+this.HomeTeam, false, true, "");
                    ViewOddsTapped (outcomePickItem.SportsbookEventId);
                }
            });
            // Evaluated once here; live updates do not re-evaluate it.
            this.ShowViewOddsLink = !String.IsNullOrEmpty(outcomePickItem.SportsbookEventId) && outcomePickItem.MatchStatus != "Final";
            MakeEditPicks = new Command(() => {
                if (PicksCommand != null) {
                    PicksCommand.Execute(null);
                }
            });
            // Survivor rows show an "Edit Pick" secondary button only while the lock time is
            // ahead; otherwise the button is hidden.
            if(_pickSetType == PoolsPickSetTypes.Survivor) {
                ShowMakePicks = false;
                MakePicksButtonText = "";
                _lockTime = _outcomePickItem.LockTime;
                UpdateLockTime();
                // _fromStandings is false for every constructor that reaches here, so only the
                // lock time decides.
                if (_lockTime > DateTime.UtcNow && !_fromStandings) {
                    ShowMakePicks = true;
                    MakePicksButtonText = "Edit Pick";
                    ButtonStyle = ButtonStyleEnum.Secondary;
                }
            }
            // Distribution rows hide the pick button even after the survivor rule above showed it.
            if (_pickDistributionFlag) {
                ShowMakePicks = false;
                Column1Width = new GridLength(20, GridUnitType.Star);
                Column2Width = new GridLength(65, GridUnitType.Star);
            }
        }

        /// <summary>
        /// Bracket counterpart of SetupViewModel: the lock time is the pool start, the view-odds
        /// link is hidden and no view-odds command is created.
        /// </summary>
        public void SetupViewModel(IGamingNavigationContext navigationContext, GenericBracketPickItem genericBracketPickItem, Random rnd, bool showSpread)
        {
            Column1Width = new GridLength(10, GridUnitType.Star);
            Column2Width = new GridLength(65, GridUnitType.Star);
            // Requires _pool, which the bracket constructor sets just before calling this.
            _lockTime = _pool.PoolStartTime;
            ColorThemeInit ();
            this.HasData = true;
            _genericBracketPickItem = genericBracketPickItem;
            _showSpread = showSpread;
            UpdateData(genericBracketPickItem);
            ShowViewOddsLink = false;
            MakeEditPicks = new Command(() => {
                if (PicksCommand != null) {
                    PicksCommand.Execute(null);
                }
            });
            if(_pickDistributionFlag) {
                ShowMakePicks = false;
                Column1Width = new GridLength(20, GridUnitType.Star);
                Column2Width = new GridLength(65, GridUnitType.Star);
            }
        }

        /// <summary>
        /// Passes UpdateColors to the new helper's AddCustomHandler and also runs it once
        /// immediately, so colors are filled in before any data arrives.
        /// </summary>
        private void ColorThemeInit()
        {
            _colorThemeHelper = new ColorThemeHelper();
            _colorThemeHelper.AddCustomHandler(UpdateColors);
            UpdateColors ();
        }

        /// <summary>
        /// Resets every text color to the primary resource color and then re-applies the selection
        /// icons, which overwrites StatusTextColor again for upcoming, live and final games.
        /// </summary>
        private void UpdateColors() {
            // TextColor is backed by _textColor, so this refreshes _textColor from the resource
            // before the next lines copy it; swapping the order would copy the older value.
            this.TextColor = (Color) Application.Current.Resources["FB_PRIMARY_TEXT"];
            this.StatusTextColor = _textColor;
            this.HomeTextColor = _textColor;
            this.AwayTextColor = _textColor;
            this.FinalTeamTextColor = _textColor;
            // During construction this runs before any outcome is loaded, when no side is
            // selected, so it has nothing to mark yet.
            SetWinningState();
        }

        /// <summary>
        /// Copies one match outcome into the home side: correct flag, selection (null counts as not
        /// selected), names, spread, score and, for distribution rows, the percentage bar.
        /// </summary>
        void UpdateHomeTeam(MatchOutcomePickItemOutcome outcome, bool canShowScore) {
            HomeCorrect = outcome.CorrectOutcome;
            if (outcome.isSelected.HasValue) HomeSelected = outcome.isSelected.Value;
            else HomeSelected = false;
            HomeTeamName = outcome.teamName;
            // Market fields are written directly, so only a later read of FullHomeTeam or HomeTeam
            // shows them.
            _homeTeamMarket = outcome.teamMarket;
            _homeTeamMarketAbbreviation = outcome.teamMarketAbbreviation;
            HomeSpreadPoints = outcome.spreadPoints;
            // With scores hidden the text becomes "-" and the numeric score keeps its previous
            // value.
            if (canShowScore == false) {
                HomeScore = "-";
            }
            else {
                HomeScore = outcome.Score.ToString() ?? "";
                _homeScoreDouble = outcome.Score;
            }
            // Reset on every update so a missing percentage leaves an empty bar instead of an old
            // value.
            this.HomePickDistributionProgress = 0.0;
            if (_pickDistributionFlag) {
                if (outcome.CorrectOutcome) {
                    HomePickDistributionColor = Xamarin.Forms.Color.Green;
                } else {
                    HomePickDistributionColor = Xamarin.Forms.Color.Red;
                }
                HomePickDistribution = "";
                // The percentage is shown with two decimals in the current culture and scaled to
                // 0–1 for the bar; 37.5 gives "37.50%" and 0.375.
                if (outcome.PercentSelected.HasValue) {
                    double percentSelected = (double)outcome.PercentSelected.Value;
                    HomePickDistribution = percentSelected.ToString("0.00") + "%";
                    HomePickDistributionProgress = percentSelected/100;
                }
                // Check if all outcomes are incorrect, color them gray
                CheckIfAllRed ();
            }
        }

        /// <summary>
        /// When no outcome of the stored match item is correct, both bars turn gray; because it
        /// runs after each side's update, the last call decides, so an away update that set red is
        /// turned gray again when every outcome is still incorrect.
        /// </summary>
        void CheckIfAllRed(){
            var outcomes = _outcomePickItem.Outcomes;
            bool isAllRed = true;
            // Scans every stored outcome, not only the one just applied, so the result depends on
            // the stored item being the one being displayed.
            foreach (var outcome in outcomes) {
                if (outcome.CorrectOutcome) isAllRed = false;
            }
            if (isAllRed) {
                HomePickDistributionColor = Xamarin.Forms.Color.Gray;
                AwayPickDistributionColor = Xamarin.Forms.Color.Gray;
            }
        }

        /// <summary>
        /// Away mirror of UpdateHomeTeam with the same selection, score, percentage and gray-out
        /// rules.
        /// </summary>
        void UpdateAwayTeam(MatchOutcomePickItemOutcome outcome, bool canShowScore) {
            AwayCorrect = outcome.CorrectOutcome;
            if (outcome.isSelected.HasValue) AwaySelected = outcome.isSelected.Value;
            else AwaySelected = false;
            AwayTeamName = outcome.teamName;
            _awayTeamMarket = outcome.teamMarket;
            _awayTeamMarketAbbreviation = outcome.teamMarketAbbreviation;
            AwaySpreadPoints = outcome.spreadPoints;
            if (canShowScore == false) {
                AwayScore = "-";
            } else {
                AwayScore = outcome.Score.ToString() ?? "";
                _awayScoreDouble = outcome.Score;
            }
            this.AwayPickDistributionProgress = 0.0;
            if (_pickDistributionFlag) {
                if (outcome.CorrectOutcome) {
                    AwayPickDistributionColor = Xamarin.Forms.Color.Green;
                } else {
                    AwayPickDistributionColor = Xamarin.Forms.Color.Red;
                }
                AwayPickDistribution = "";
                if (outcome.PercentSelected.HasValue) {
                    double percentSelected = (double)outcome.PercentSelected.Value;
                    AwayPickDistribution = percentSelected.ToString("0.00") + "%";
                    AwayPickDistributionProgress = percentSelected/100;
                }
                // Check if all outcomes are incorrect, color them gray
                CheckIfAllRed ();
            }
        }

        /// <summary>
        /// Bracket outcomes fill only the correct flag, selection and participant name; there is no
        /// market, spread or score.
        /// </summary>
        void UpdateHomeTeam(GenericBracketPickItemOutcome outcome) {
            HomeCorrect = outcome.CorrectOutcome;
            HomeSelected = outcome.IsSelected;
            HomeTeamName = outcome.Participant;
            this.HomePickDistributionProgress = 0.0;
            if (_pickDistributionFlag) {
                if (outcome.CorrectOutcome) {
                    HomePickDistributionColor = Xamarin.Forms.Color.Green;
                } else {
                    HomePickDistributionColor = Xamarin.Forms.Color.Red;
                }
                // Bracket rows get colored bars but no percentage text and a progress of zero.
                HomePickDistribution = "";
                // Check if all outcomes are incorrect, color them gray
                CheckIfAllRedGenericBrackets ();
            }
        }

        /// <summary>
        /// Away mirror of the bracket home updater.
        /// </summary>
        void UpdateAwayTeam(GenericBracketPickItemOutcome outcome) {
            AwayCorrect = outcome.CorrectOutcome;
            AwaySelected = outcome.IsSelected;
            AwayTeamName = outcome.Participant;
            this.AwayPickDistributionProgress = 0.0;
            if (_pickDistributionFlag) {
                if (outcome.CorrectOutcome) {
                    AwayPickDistributionColor = Xamarin.Forms.Color.Green;
                } else {
                    AwayPickDistributionColor = Xamarin.Forms.Color.Red;
                }
                AwayPickDistribution = "";
                // Check if all outcomes are incorrect, color them gray
                CheckIfAllRedGenericBrackets ();
            }
        }

        /// <summary>
        /// Grays both bars when no stored bracket outcome is correct; an empty outcome list also
        /// counts as none correct.
        /// </summary>
        void CheckIfAllRedGenericBrackets(){
            if (!_genericBracketPickItem.Outcomes.Any(oc => oc.CorrectOutcome))
            {
                HomePickDistributionColor = Xamarin.Forms.Color.Gray;
                AwayPickDistributionColor = Xamarin.Forms.Color.Gray;
            }
        }

        /// <summary>
        /// Reports a view-odds tap through TrackClick; any exception from building the parameters
        /// or from a handler is caught and dropped, so tracking cannot stop the navigation that
        /// already happened.
        /// </summary>
        private void ViewOddsTapped(string sbEventId) {
            try {
                TrackClick?.Invoke(this, ("pools", TrackingUtility.CreateViewOddsEventParameters("click", null, null, null, sbEventId, null)));
            }
            catch (Exception) {
            }
        }
    }
}
