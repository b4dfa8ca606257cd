/*
 * Backs one game cell in a bracket or pick list. It turns a MatchOutcomePickItem with exactly two
 * outcomes into bindable team names, markets, spreads, scores, status text, pick icons and text
 * colors. The full constructor stores the item, seeds every text color from the FB_PRIMARY_TEXT
 * resource and calls UpdateData. Live updates go through UpdateDataFromPusher, which merges into
 * that same stored item and then calls UpdateData again. UpdateData always ends in
 * SetWinningState, which reads the selection, correctness and status flags to choose each picked
 * team's icon and color through SetTeamIcon, and its winner or loser color through
 * SetTeamFinalColors once the game is final.
 */
using ALVITIA.Gaming;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Colors;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class EntryGroupBracketItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Selects which side's properties SetTeamIcon and SetTeamFinalColors write to.
        /// </summary>
        private enum Teams
        {
            Home,
            Away
        }

        /// <summary>
        /// Determines how we show the team is still winning or they have won or lost.
        /// </summary>
        private enum Winning
        {
            Yes,
            No,
            /// <summary>
            /// Used when both teams were picked and this one was not correct; SetTeamIcon gives it
            /// the same icon and color as No.
            /// </summary>
            Both,
            /// <summary>
            /// Used for a picked team before the game starts: the same icon as Yes, but in the
            /// secondary text color.
            /// </summary>
            NotStarted
        }

        /// <summary>
        /// Only the full constructor sets this, and only the GameTapped command uses it.
        /// </summary>
        private readonly IGamingNavigationContext _navigationContext;
        private Color _backgroundColor;
        private Color _statusBackgroundColor;
        private Color _textColor;
        private Color _homeTextColor;
        private Color _awayTextColor;
        /// <summary>
        /// Color given to the team that is not highlighted in SetTeamFinalColors; the constructor
        /// sets it to FB_PRIMARY_TEXT and nothing in this class changes it afterwards.
        /// </summary>
        private Color _finalTeamTextColor;
        private Color _borderColor;
        private Color _statusTextColor;
        private Color _homeSelectedColor;
        private Color _awaySelectedColor;
        private string _homeSelectedIcon;
        private string _awaySelectedIcon;
        private bool _hasData;
        private string _homeTeam;
        private string _homeTeamMarket;
        private string _awayTeam;
        private string _awayTeamMarket;
        private string _homeSpreadPoints;
        private string _awaySpreadPoints;
        private bool _showSpread;
        private string _homeScore;
        private string _awayScore;
        /// <summary>
        /// Numeric copies of the scores, written by UpdateData only for games that are not
        /// upcoming.
        /// </summary>
        private double _homeScoreDouble;
        private double _awayScoreDouble;
        private bool _homeSelected;
        private bool _awaySelected;
        private string _gameStatus;
        private string _outcomeResultIcon;
        private bool _isUpcoming;
        private bool _isRight;
        private bool _isWrong;
        private bool _gameStatusIconVisible;
        private bool _homeCorrect;
        private bool _awayCorrect;
        private string _gameStatusIcon;
        /// <summary>
        /// Read from the application resources once, when the instance is created, and used by
        /// SetTeamFinalColors; the cast needs each resource to hold a Color.
        /// </summary>
        private Color _winnerColor = (Color)Application.Current.Resources["FB_WON_TEXT"];
        private Color _loserColor = (Color)Application.Current.Resources["FB_LOST_TEXT"];
        private Grid _itemGrid;

        private MatchOutcomePickItem _outcomePickItem;
        private ICommand _gameTapped;

        /// <summary>
        /// Created in the full constructor; instances made with only the hasData flag leave it
        /// null.
        /// </summary>
        public ICommand GameTapped
        {
            get
            {
                return _gameTapped;
            }
            set
            {
                SetProperty(ref _gameTapped, value);
            }
        }

        /// <summary>
        /// Is game item to be displayed.
        /// </summary>
        /// <value>True if has data.</value>
        public bool HasData
        {
            get => _hasData;
            set => SetProperty(ref _hasData, value);
        }

        public MatchOutcomePickItem OutcomePickItem
        {
            get => _outcomePickItem;
            set => SetProperty(ref _outcomePickItem, value);
        }

        /// <summary>
        /// Is Home team correct outcome.
        /// </summary>
        /// <value>True if has correct outcome.</value>
        public bool HomeCorrect
        {
            get => _homeCorrect;
            set => SetProperty(ref _homeCorrect, value);
        }

        /// <summary>
        /// Is Away team correct outcome.
        /// </summary>
        /// <value>True if has correct outcome.</value>
        public bool AwayCorrect
        {
            get => _awayCorrect;
            set => SetProperty(ref _awayCorrect, value);
        }

        public Grid ItemGrid
        {
            get => _itemGrid;
            set => SetProperty(ref _itemGrid, value);
        }

        public bool GameStatusIconVisible
        {
            get => _gameStatusIconVisible;
            set => SetProperty(ref _gameStatusIconVisible, value);
        }

        public string GameStatusIcon
        {
            get => _gameStatusIcon;
            set => SetProperty(ref _gameStatusIcon, value);
        }

        /// <summary>
        /// Whether Home Team is selected for picks.
        /// </summary>
        /// <value>True if home team selected.</value>
        public bool HomeSelected
        {
            get => _homeSelected;
            set => SetProperty(ref _homeSelected, value);
        }

        /// <summary>
        /// Whether away team is selected for picks.
        /// </summary>
        /// <value>True if away team selected.</value>
        public bool AwaySelected
        {
            get => _awaySelected;
            set => SetProperty(ref _awaySelected, value);
        }

        /// <summary>
        /// Home selected color.
        /// </summary>
        public Color HomeSelectedColor
        {
            get => _homeSelectedColor;
            set => SetProperty(ref _homeSelectedColor, value);
        }

        /// <summary>
        /// Away selected color.
        /// </summary>
        public Color AwaySelectedColor
        {
            get => _awaySelectedColor;
            set => SetProperty(ref _awaySelectedColor, value);
        }

        public Color BackgroundColor
        {
            get => _backgroundColor;
            set => SetProperty(ref _backgroundColor, value);
        }

        public Color StatusBackgroundColor
        {
            get => _statusBackgroundColor;
            set => SetProperty(ref _statusBackgroundColor, value);
        }

        public Color TextColor
        {
            get => _textColor;
            set => SetProperty(ref _textColor, value);
        }

        public Color HomeTextColor
        {
            get => _homeTextColor;
            set => SetProperty(ref _homeTextColor, value);
        }

        public Color AwayTextColor
        {
            get => _awayTextColor;
            set => SetProperty(ref _awayTextColor, value);
        }

        public Color FinalTeamTextColor
        {
            get => _finalTeamTextColor;
            set => SetProperty(ref _finalTeamTextColor, value);
        }

        public Color StatusTextColor
        {
            get => _statusTextColor;
            set => SetProperty(ref _statusTextColor, value);
        }

        public Color BorderColor
        {
            get => _borderColor;
            set => SetProperty(ref _borderColor, value);
        }

        public string HomeSelectedIcon
        {
            get => _homeSelectedIcon;
            set => SetProperty(ref _homeSelectedIcon, value);
        }

        public string AwaySelectedIcon
        {
            get => _awaySelectedIcon;
            set => SetProperty(ref _awaySelectedIcon, value);
        }

        public string HomeTeamMarket
        {
            get => _homeTeamMarket;
            set => SetProperty(ref _homeTeamMarket, value);
        }

        public string AwayTeamMarket
        {
            get => _awayTeamMarket;
            set => SetProperty(ref _awayTeamMarket, value);
        }

        /// <summary>
        /// Joins market and name with a space, e.g. market "Springfield" and name "Hawks" give
        /// "Springfield Hawks"; a null part becomes empty and leaves a leading or trailing space.
        /// </summary>
        public string HomeTeam => _homeTeamMarket + " " + _homeTeam;

        public string AwayTeam => _awayTeamMarket + " " + _awayTeam;

        public string HomeTeamName
        {
            get => _homeTeam;
            set => SetProperty(ref _homeTeam, value);
        }

        public string AwayTeamName
        {
            get => _awayTeam;
            set => SetProperty(ref _awayTeam, value);
        }

        public string HomeSpreadPoints
        {
            get => _homeSpreadPoints;
            set => SetProperty(ref _homeSpreadPoints, value);
        }

        public string AwaySpreadPoints
        {
            get => _awaySpreadPoints;
            set => SetProperty(ref _awaySpreadPoints, value);
        }

        public bool ShowSpread
        {
            get => _showSpread;
            set => SetProperty(ref _showSpread, value);
        }

        public string HomeScore
        {
            get => _homeScore;
            set => SetProperty(ref _homeScore, value);
        }

        public string AwayScore
        {
            get => _awayScore;
            set => SetProperty(ref _awayScore, value);
        }

        public string GameStatus
        {
            get => _gameStatus;
            set => SetProperty(ref _gameStatus, value);
        }

        public string OutcomeResultIcon
        {
            get => _outcomeResultIcon;
            set => SetProperty(ref _outcomeResultIcon, value);
        }

        public bool IsRight
        {
            get => _isRight;
            set => SetProperty(ref _isRight, value);
        }

        public bool IsWrong
        {
            get => _isWrong;
            set => SetProperty(ref _isWrong, value);
        }

        /// <summary>
        /// Computed by the game status.
        /// </summary>
        /// <value>True if IsLive</value>
        public bool IsLive
        {
            get
            {
                // Anything that is neither upcoming nor Final counts as live; for an upcoming game
                // the && stops before IsFinal is evaluated.
                return !_isUpcoming && !IsFinal;
            }
        }

        /// <summary>
        /// Computed by the game status.
        /// </summary>
        /// <value>True if IsFinal</value>
        public bool IsFinal
        {
            // Parses GameStatus, which UpdateData fills with the raw MatchStatus for started games
            // and with a formatted start time for upcoming ones.
            get { return EventStatusType.FromString(GameStatus) == DKPoolsEventStatus.Final; }
        }

        /// <summary>
        /// Computed by the game status.
        /// </summary>
        /// <value>True if IsUpcoming</value>
        public bool IsUpcoming
        {
            get
            {
                return _isUpcoming;
            }
            set
            {
                SetProperty(ref _isUpcoming, value);
            }
        }

        /// <summary>
        /// Placeholder cell: only HasData is set, with no item, navigation context or tap command.
        /// </summary>
        public EntryGroupBracketItemViewModel(bool hasData)
        {
            _hasData = hasData;
        }

        public EntryGroupBracketItemViewModel(IGamingNavigationContext navigationContext, MatchOutcomePickItem outcomePickItem, Random rnd, bool showSpread)
        {
            _hasData = true;
            _outcomePickItem = outcomePickItem;
            _navigationContext = navigationContext;
            // These seed values must exist before UpdateData runs, because SetTeamFinalColors
            // copies FinalTeamTextColor into the text color of the team it does not highlight.
            _statusTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            _textColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            _homeTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            _awayTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            _finalTeamTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            _showSpread = showSpread;

            UpdateData(outcomePickItem);
            GameTapped = new Command(() =>
            {
                // Navigation happens only when the item has a SportsbookEventId; the link is
                // "<format>://sb/event/<id>", titled "Away @ Home", e.g. AwayTeam "A B" and
                // HomeTeam "C D" give "A B @ C D".
                if (!string.IsNullOrEmpty(outcomePickItem.SportsbookEventId))
                    _navigationContext.HandleDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/event/{outcomePickItem.SportsbookEventId}", false, $"{AwayTeam} @ {HomeTeam}");
            });

        }

        /// <summary>
        /// Always marks the given team as selected, then sets its icon and color from the flag. Yes
        /// uses FB_WON_TEXT. No and Both use the same other icon in FB_LOST_TEXT. NotStarted uses
        /// the Yes icon in FB_SECONDARY_TEXT. Every caller passes a team that is already selected.
        /// </summary>
        private void SetTeamIcon(Teams team, Winning winningFlag)
        {
            string collegeFootballIcon = "";

            Color iconColor = Color.Transparent;
            switch (winningFlag)
            {
                case Winning.Yes:
                    collegeFootballIcon = "\uF058";
                    iconColor = (Color)Application.Current.Resources["FB_WON_TEXT"];
                    break;
                case Winning.No:
                    collegeFootballIcon = "\uF057";
                    iconColor = (Color)Application.Current.Resources["FB_LOST_TEXT"];
                    break;
                case Winning.Both:
                    collegeFootballIcon = "\uF057";
                    iconColor = (Color)Application.Current.Resources["FB_LOST_TEXT"];
                    break;
                case Winning.NotStarted:
                    collegeFootballIcon = "\uF058";
                    iconColor = (Color)Application.Current.Resources["FB_SECONDARY_TEXT"];
                    break;
            }

            switch (team)
            {
                case Teams.Home:
                    HomeSelected = true;
                    HomeSelectedIcon = collegeFootballIcon;
                    HomeSelectedColor = iconColor;
                    break;
                case Teams.Away:
                    AwaySelected = true;
                    AwaySelectedIcon = collegeFootballIcon;
                    AwaySelectedColor = iconColor;
                    break;
            }
        }

        /// <summary>
        /// Colors only the given team, as winner or loser, and resets the other team to
        /// FinalTeamTextColor, so each call overwrites whatever the previous call gave the other
        /// side.
        /// </summary>
        private void SetTeamFinalColors(Teams team, bool isWinner)
        {
            Color teamColor = isWinner ? _winnerColor : _loserColor;
            switch (team)
            {
                case Teams.Home:
                    HomeTextColor = teamColor;
                    AwayTextColor = FinalTeamTextColor;
                    break;
                case Teams.Away:
                    HomeTextColor = FinalTeamTextColor;
                    AwayTextColor = teamColor;
                    break;
            }
        }

        /// <summary>
        /// Whether team has been selected or not.
        /// </summary>
        public void SetWinningState()
        {
            // Captured before any SetTeamIcon call; those calls only set selection flags to true,
            // so the value stays valid throughout the method.
            bool bothPicked = HomeSelected && AwaySelected;

            // Before the game starts, picking both sides shows Yes on both, and a single pick
            // shows NotStarted on that side. With no pick, no icon is set.
            if (IsUpcoming)
            {
                if (bothPicked)
                {
                    SetTeamIcon(Teams.Home, Winning.Yes);
                    SetTeamIcon(Teams.Away, Winning.Yes);
                }
                else
                {
                    if (HomeSelected)
                    {
                        SetTeamIcon(Teams.Home, Winning.NotStarted);
                    }

                    if (AwaySelected)
                    {
                        SetTeamIcon(Teams.Away, Winning.NotStarted);
                    }
                }
            }

            // For started games the icon follows correctness: a correct pick shows Yes, and an
            // incorrect one shows Both when both sides were picked, otherwise No. Example: both
            // picked and home correct give home Yes and away Both.
            if (IsLive || IsFinal)
            {
                if (HomeSelected)
                {
                    if (HomeCorrect)
                    {
                        SetTeamIcon(Teams.Home, Winning.Yes);
                    }
                    else
                    {
                        SetTeamIcon(Teams.Home, bothPicked ? Winning.Both : Winning.No);
                    }
                }

                if (AwaySelected)
                {
                    if (AwayCorrect)
                    {
                        SetTeamIcon(Teams.Away, Winning.Yes);
                    }
                    else
                    {
                        SetTeamIcon(Teams.Away, bothPicked ? Winning.Both : Winning.No);
                    }
                }

                // Set Final Colors
                if (IsFinal)
                {
                    // With both picked, the correct side gets the winner color (home when
                    // HomeCorrect, else away). With one pick, that side is colored by its own
                    // correctness. The last branch also covers no picks and colors away by
                    // AwayCorrect.
                    if (bothPicked)
                    {
                        SetTeamFinalColors(HomeCorrect ? Teams.Home : Teams.Away, true);
                    }
                    else if (HomeSelected)
                    {
                        SetTeamFinalColors(Teams.Home, HomeCorrect ? true : false);
                    }
                    else
                    {
                        SetTeamFinalColors(Teams.Away, AwayCorrect ? true : false);
                    }

                    // StatusTextColor changes only for started games; an upcoming game keeps its
                    // earlier color.
                    StatusTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
                }
                else
                {
                    // Live games use the POOL_BRACKET_CHAMP resource for the status text.
                    StatusTextColor = (Color)Application.Current.Resources["POOL_BRACKET_CHAMP"];
                }
            }
        }

        /// <summary>
        /// Merges a live update into the stored item: only the status, status text, scores and
        /// correctness are copied, matched by outcome id; unmatched outcomes are ignored.
        /// </summary>
        public void UpdateDataFromPusher(MatchOutcomePickItem outcomePickItem)
        {
            // Status fields are copied first, so the UpdateData call below recomputes upcoming,
            // live and final from the new status.
            _outcomePickItem.MatchStatusText = outcomePickItem.MatchStatusText;
            _outcomePickItem.MatchStatus = outcomePickItem.MatchStatus;
            foreach (MatchOutcomePickItemOutcome outcome in outcomePickItem.Outcomes)
            {
                // With duplicate ids only the first stored match is updated. The incoming item's
                // team names, selections, spreads and start time are not taken.
                var matchOutcomes = _outcomePickItem.Outcomes.Where(x => x.pickItemOutcomeId == outcome.pickItemOutcomeId).ToList();
                if (matchOutcomes.Count > 0)
                {
                    var matchOutcomeItem = matchOutcomes[0];
                    matchOutcomeItem.Score = outcome.Score;
                    matchOutcomeItem.CorrectOutcome = outcome.CorrectOutcome;
                }

            }

            // Re-derives every display property from the merged stored item, not from the incoming
            // one.
            UpdateData(_outcomePickItem);
        }

        public void UpdateData(MatchOutcomePickItem outcomePickItem)
        {
            // Computed for every item, even one whose outcomes are skipped below, and read later
            // by IsLive and SetWinningState.
            _isUpcoming = EventStatusType.FromString(outcomePickItem.MatchStatus) == DKPoolsEventStatus.Upcoming;

            // An item without exactly two outcomes, or whose first outcome has no isHomeTeam
            // value, leaves the team, score and status properties as they were; SetWinningState
            // still runs on the earlier values.
            if (outcomePickItem.Outcomes.Count == 2)
            {
                MatchOutcomePickItemOutcome homeTeam;
                MatchOutcomePickItemOutcome awayTeam;

                // Only the first outcome's flag is read, and the second is taken as the other
                // side, e.g. Outcomes [X with isHomeTeam false, Y] give away X and home Y.
                if (outcomePickItem.Outcomes[0].isHomeTeam.HasValue)
                {
                    if (outcomePickItem.Outcomes[0].isHomeTeam.Value)
                    {
                        homeTeam = outcomePickItem.Outcomes[0];
                        awayTeam = outcomePickItem.Outcomes[1];
                    }
                    else
                    {
                        awayTeam = outcomePickItem.Outcomes[0];
                        homeTeam = outcomePickItem.Outcomes[1];
                    }

                    // Cleared first because SetTeamIcon sets these flags to true and nothing else
                    // clears them, so each update starts again from the item's stored picks. A
                    // null isSelected counts as not picked.
                    HomeSelected = false;
                    AwaySelected = false;
                    HomeCorrect = homeTeam.CorrectOutcome;
                    AwayCorrect = awayTeam.CorrectOutcome;

                    if (homeTeam.isSelected.HasValue)
                    {
                        if (homeTeam.isSelected.Value)
                        {
                            HomeSelected = true;
                        }
                    }
                    if (awayTeam.isSelected.HasValue)
                    {
                        if (awayTeam.isSelected.Value)
                        {
                            AwaySelected = true;
                        }
                    }

                    HomeTeamName = homeTeam.teamName;
                    AwayTeamName = awayTeam.teamName;
                    // Written to the fields directly, unlike the names and spreads above.
                    _homeTeamMarket = homeTeam.teamMarket;
                    _awayTeamMarket = awayTeam.teamMarket;
                    HomeSpreadPoints = homeTeam.spreadPoints;
                    AwaySpreadPoints = awayTeam.spreadPoints;

                    // Upcoming games show "-" for both scores and a formatted start time as the
                    // status. Other games show their numeric scores, and the raw status text
                    // becomes GameStatus, which IsFinal parses.
                    if (_isUpcoming)
                    {
                        HomeScore = "-";
                        AwayScore = "-";
                        GameStatus = EntryTimeDateFormatting.FormatUpcomingGameDate(outcomePickItem.MatchStartTime);
                    }
                    else
                    {
                        HomeScore = homeTeam.Score.ToString() ?? "";
                        AwayScore = awayTeam.Score.ToString() ?? "";
                        _homeScoreDouble = homeTeam.Score;
                        _awayScoreDouble = awayTeam.Score;
                        GameStatus = outcomePickItem.MatchStatus ?? "";
                    }
                }
            }

            // Runs for every item, including those skipped above.
            SetWinningState();
        }
    }
}
