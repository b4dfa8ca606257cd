/*
 * Turns one EntryResults record into the display values for a single row of a pool ranking list.
 * The constructor sets the bracket-only fields (picked winner, team colours, seed, points) and
 * then calls UpdateUIFields. UpdateUIFields derives rank, user, record, remaining-picks text,
 * colours and column widths, and UpdateData swaps in new results and runs it again. Setting Rank
 * triggers a font-size callback, and CheckForReservation then reads that size, so the order inside
 * UpdateUIFields matters. When handleTapEvent is true, tapping the row opens a live entry page
 * built from the same dependencies.
 */
using System;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
	public class EntryRankingsViewModel : BaseViewModel
	{
		/// <summary>
		/// Not readonly because UpdateData replaces it, and every value UpdateUIFields derives is
		/// read from whichever results object this holds.
		/// </summary>
		private EntryResults _entryResults;
		private readonly Pool _poolDetails;
		private readonly IGamingNavigationContext _navigationContext;
		private readonly IGamingNetworkEngine _gamingNetworkEngine;
		private readonly ISportCustomizer _sportCustomizer;
		private readonly IPickSetRendering _pickSetRendering;
		private readonly IAppStorage _appStorage;
		private IPoolsPusherClient _pusherClient;
		private IEntryGroupApiClient _entryGroupApiClient;
		/// <summary>
		/// Fixed once in the constructor. The Rank callback, the bracket branches and
		/// IsBrackets/IsGenericBrackets read it, while the survivor checks compare
		/// _poolDetails.PickSetTypeId as a long instead.
		/// </summary>
		private PoolsPickSetTypes _pickSetTypeId;
		private long _rank;
		private string _user;
		private int _win;
		private int _losses;
		private string _winnings;
		/// <summary>
		/// This is the default winnings colour. UpdateUIFields switches it to primary text
		/// when winnings are zero or less, and back to this colour when they are positive.
		/// </summary>
		private Color _winningsColor = (Color)Application.Current.Resources["FB_WON_TEXT"];
		private Color _prColor;
		private string _currentlyWinning;
		private string _numCorrectRankText;
		private bool _currentlyWinningIsVisible;
		private string _record;
		private string _teamWinnerPicked;
		private Color _teamColor;
		private Color _teamColor2;
		private Color _overlayTeamColor;
		private string _teamSeed;
		private string _totalPoints;
		private string _maxPoints;
		/// <summary>
		/// Star weights are relative, so the defaults 20:55:0:25:0 split the row into three visible
		/// columns, and the third and fifth get no width until SetPercentages gives them one.
		/// </summary>
		private GridLength _column1Prct = new GridLength(20, GridUnitType.Star);
		private GridLength _column2Prct = new GridLength(55, GridUnitType.Star);
		private GridLength _column3Prct = new GridLength(00, GridUnitType.Star);
		private GridLength _column4Prct = new GridLength(25, GridUnitType.Star);
		private GridLength _column5Prct  = new GridLength(00, GridUnitType.Star);
		private string _pr;
		private Color _backgroundColor;
		private Thickness _margin;
		private TextAlignment _recordTextAlignment;
		private bool _winningsVisible;
		private TextAlignment _userAlignment;
		private int _adjustedFontSize;
		private int _recordFontSize;

		public GridLength Column1Prct
		{
			get => _column1Prct;
			set => SetProperty(ref _column1Prct, value);
		}

		public GridLength Column2Prct
		{
			get => _column2Prct;
			set => SetProperty(ref _column2Prct, value);
		}

		public GridLength Column3Prct
		{
			get => _column3Prct;
			set => SetProperty(ref _column3Prct, value);
		}

		public GridLength Column4Prct
		{
			get => _column4Prct;
			set => SetProperty(ref _column4Prct, value);
		}

		public GridLength Column5Prct
		{
			get => _column5Prct;
			set => SetProperty(ref _column5Prct, value);
		}

		public TextAlignment UserAlignment
		{
			get => _userAlignment;
			set => SetProperty(ref _userAlignment, value);
		}

		public bool WinningsVisible
		{
			get => _winningsVisible;
			set => SetProperty(ref _winningsVisible, value);
		}

		public TextAlignment RecordTextAlignment
		{
			get => _recordTextAlignment;
			set => SetProperty(ref _recordTextAlignment, value);
		}

		public Color TeamColor
		{
			get => _teamColor;
			set => SetProperty(ref _teamColor, value);
		}

		public Color TeamColor2
		{
			get => _teamColor2;
			set => SetProperty(ref _teamColor2, value);
		}
		
		public Color BackgroundColor 
		{
			get => _backgroundColor;	
			set => SetProperty(ref _backgroundColor, value);
		}
		public string TeamSeed
		{
			get => _teamSeed;
			set => SetProperty(ref _teamSeed, value);
		}

		public string TotalPoints
		{
			get => _totalPoints;
			set => SetProperty(ref _totalPoints, value);
		}
		
		public string MaxPoints
		{
			get => _maxPoints;
			set => SetProperty(ref _maxPoints, value);
		}
		
		public string PR
		{
			get => _pr;
			set => SetProperty(ref _pr, value);
		}

		/// <summary>
		/// Get-only, so it is assigned only in the constructor, before anything can bind to it, and
		/// it never needs a change notification.
		/// </summary>
		public Command RankingCellTapped { get; }

		public string User
		{
			get => _user;
			set => SetProperty(ref _user, value);
		}

		public int Win
		{
			get => _win;
			set => SetProperty(ref _win, value);
		}

		public int Losses
		{
			get => _losses;
			set => SetProperty(ref _losses, value);
		}

		public string Record
		{
			get => _record;
			set
			{
				SetProperty(ref _record, value);
			}
		}
		
		public string CurrentlyWinning
		{
			get => _currentlyWinning;
			set => SetProperty(ref _currentlyWinning, value);
		}
		
		public string Winnings
		{
			get => _winnings;
			set => SetProperty(ref _winnings, value);
		}
		
		public Color WinningsColor
		{
			get => _winningsColor;
			set => SetProperty(ref _winningsColor, value);
		}
		
		public Color PRColor
		{
			get => _prColor;
			set => SetProperty(ref _prColor, value);
		}
		
		public bool CurrentlyWinningIsVisible
		{
			get => _currentlyWinningIsVisible;
			set => SetProperty(ref _currentlyWinningIsVisible, value);
		}
		public string NumCorrectRankText
		{
			get => _numCorrectRankText;
			set => SetProperty(ref _numCorrectRankText, value);
		}
		
		public string TeamWinnerPicked
		{
			get => _teamWinnerPicked;
			set => SetProperty(ref _teamWinnerPicked, value);
		}
		
		public Color OverlayTeamColor 
		{
			get => _overlayTeamColor;	
			set => SetProperty( ref _overlayTeamColor, value);
		}

		public Thickness Margin
		{
			get => _margin;
			set => SetProperty(ref _margin, value);
		}

		public int AdjustedFontSize
		{
			get => _adjustedFontSize;
			set => SetProperty(ref _adjustedFontSize, value);
		}

		public int RecordFontSize
		{
			get => _recordFontSize;
			set => SetProperty(ref _recordFontSize, value);
		}

		public long Rank
		{
			get => _rank;
			// This runs after each Rank change. Both font sizes go back to the default of 12, and
			// for bracket pools a rank above 999999 makes them one smaller.
			set => SetProperty(ref _rank, value, nameof(Rank),
				() =>
				{
					AdjustedFontSize = 12;
					RecordFontSize = 12;
					if (Rank > 999999L)
					{
						if ((_pickSetTypeId == PoolsPickSetTypes.Brackets) ||
							(_pickSetTypeId == PoolsPickSetTypes.GenericBrackets))
						{
							AdjustedFontSize = 11;
							RecordFontSize = 11;
						}
					}
				});
		}

		/// <summary>
		/// Only the bracket branches and the tap command use the constructor's arguments directly.
		/// UpdateUIFields runs after the bracket fields are set, and the bracket fields are not
		/// recomputed by UpdateData.
		/// </summary>
		public EntryRankingsViewModel(IGamingNavigationContext navigationContext,
			IGamingNetworkEngine gamingNetworkEngine, IPoolsPusherClient pusherClient,
			IAppStorage appStorage, IEntryGroupApiClient entryGroupApiClient, IUserProfileModule userProfileModule,
			ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, EntryResults entryResults,
			Pool poolDetails, PoolResults poolResults, bool handleTapEvent, INetworkMonitor networkMonitor)
		{
			_navigationContext = navigationContext;
			_gamingNetworkEngine = gamingNetworkEngine;
			_entryGroupApiClient = entryGroupApiClient;
			_pusherClient = pusherClient;
			_sportCustomizer = sportCustomizer;
			_pickSetRendering = pickSetRendering;
			_entryResults = entryResults;
			_poolDetails = poolDetails;
			_appStorage = appStorage;
			_pickSetTypeId = PickSetTypeIdType.FromPool(poolDetails);
			BackgroundColor = ArenaColors.Get(ColorName.Grey, 900);
			Margin = new Thickness(16, 0);
			// These are the default sizes, which the Rank callback adjusts when the rank changes.
			AdjustedFontSize = 12;
			RecordFontSize = 12;
			// For Brackets, a missing winner pick shows the placeholder text with grey resource
			// colours and no seed. Both cases put the same 20% black overlay over the team
			// colours.
			if (_pickSetTypeId == PoolsPickSetTypes.Brackets)
			{
				if (entryResults.WinnerPickItemOutcome != null)
				{
					TeamWinnerPicked = entryResults.WinnerPickItemOutcome.teamMarket.ToUpper();
					TeamColor = entryResults.WinnerPickItemOutcome.TeamColors.PrimaryColor;
					TeamColor2 = entryResults.WinnerPickItemOutcome.TeamColors.SecondaryColor;
					OverlayTeamColor = Color.Black.MultiplyAlpha(0.2);
					TeamSeed = entryResults.WinnerPickItemOutcome.Seed.ToString() ?? "";
				}
				else
				{
					TeamWinnerPicked = "NO PICKS MADE";
					TeamColor = (Color)Application.Current.Resources["GRAY_8"];
					TeamColor2 = (Color)Application.Current.Resources["GRAY_4"];
					OverlayTeamColor = Color.Black.MultiplyAlpha(0.2);
				}

				// With Score 40 and PossiblePointsRemaining 20 (or -20, because Math.Abs drops the
				// sign), TotalPoints is "40" and MaxPoints is "Max 60".
				TotalPoints = _entryResults.Score.ToString() ?? "";
				// Maximum points = # of possible points + # of points already earned
				MaxPoints = "Max " + (_entryResults.Score +
				                      Math.Abs((decimal)_entryResults.PossiblePointsRemaining));
			}
			else if (_pickSetTypeId == PoolsPickSetTypes.GenericBrackets)
			{
				// Generic brackets get only the participant's name in upper case. The team
				// colours, overlay and seed stay unset.
				if (entryResults.GenericBracketWinnerPickItemOutcome != null)
				{
					TeamWinnerPicked = entryResults.GenericBracketWinnerPickItemOutcome.Participant.ToUpper();
				}
				else
				{
					TeamWinnerPicked = "NO PICKS MADE";
				}

				TotalPoints = _entryResults.Score.ToString() ?? "";
				// Maximum points = # of possible points + # of points already earned
				MaxPoints = "Max " + (_entryResults.Score +
				                      Math.Abs((decimal)_entryResults.PossiblePointsRemaining));
				
			}

			UpdateUIFields();
			
			// A no-op default, so the bound command is never null when taps are not handled.
			RankingCellTapped = new Command(() =>
			{
			});
			
			if (handleTapEvent)
			{
				// Builds the live entry view model and page on each tap, using the results held at
				// tap time and the constructor's poolResults, and pushes the page onto the inner
				// navigation.
				RankingCellTapped = new Command(() =>
				{
					var liveEntryViewModel = new LiveEntryViewModel(_navigationContext, _gamingNetworkEngine,
						_pusherClient, _appStorage, _entryGroupApiClient, _sportCustomizer, _pickSetRendering, userProfileModule,
						_entryResults, _poolDetails, poolResults, networkMonitor);

					var page = new LiveEntryPage()
					{
						BindingContext = liveEntryViewModel
					};

					_navigationContext.PushInnerAsync(page);
				});
			}
		}

		/// <summary>
		/// Survivor pool types return early and keep their record and font size. For other types, a
		/// reservation entry shows "NO PICKS MADE" at size 10, and any other entry's record takes
		/// AdjustedFontSize, which the Rank callback has just set to 12, or to 11 for a bracket
		/// rank above 999999.
		/// </summary>
		private void CheckForReservation()
		{
			if ((_poolDetails.PickSetTypeId == (long) PoolsPickSetTypes.Survivor) ||
			    (_poolDetails.PickSetTypeId == (long) PoolsPickSetTypes.GenericSurvivor))
			{
				return;
			}

			if (_entryResults.IsReservation)
			{
				Record = "NO PICKS MADE";
				RecordFontSize = 10;
			}
			else
			{
				RecordFontSize = AdjustedFontSize;
			}
		}

		/// <summary>
		/// Recomputes every per-row value from _entryResults, first with defaults and then with
		/// survivor overrides. A later step can overwrite an earlier one: for Survivor pools, the
		/// team code replaces the record, and "Out"/"Alive" replaces PR.
		/// </summary>
		private void UpdateUIFields()
		{
			// A null rank becomes 0. Rank is set first so that its callback has fixed
			// AdjustedFontSize before CheckForReservation copies it.
			Rank = _entryResults.Rank ?? 0;
			User = _entryResults.UserName;
			Win = _entryResults.NumberOfCorrectPicks;
			Losses = _entryResults.NumberOfIncorrectPicks;
			// Zero or negative winnings give a null string, so a bound label shows nothing.
			Winnings = _entryResults.Winnings > 0
				? AbbreviatedCurrencyFormatter.FormatPoolWinnings(_entryResults.Winnings)
				: null;
			WinningsVisible = false;
			UserAlignment = TextAlignment.Center;
			// The record and its alignment are set through their properties, so a bound view
			// sees the new values after UpdateData.
			RecordTextAlignment = TextAlignment.End;
			// With 7 correct and 3 incorrect picks, the record is "7/10".
			Record = string.Format("{0}/{1}", Win, Win + Losses);
			PR = $"{_entryResults.PossiblePicksRemaining}";
			// if the record is 0-0 due to not making any picks
			CheckForReservation();

			PRColor = (Color) Application.Current.Resources["FB_PRIMARY_TEXT"];
		
			// Survivor rows show the current pick's team code, or "--" without one. They also get
			// a five-column layout whose extra column holds the Out/Alive status, coloured as lost
			// or won text.
			if (_poolDetails.PickSetTypeId == (long) PoolsPickSetTypes.Survivor )
			{
				RecordTextAlignment = TextAlignment.Start;
				Record = _entryResults.CurrentPickItemOutcome != null ? _entryResults.CurrentPickItemOutcome.teamCode : "--";
				SetPercentages(15, 50, 0, 20, 15);

				if (_entryResults.Eliminated)
				{
					 PR = "Out";
					 PRColor = (Color) Application.Current.Resources["FB_LOST_TEXT"];
				}	
				else
				{
					 PR = "Alive";
					 PRColor = (Color) Application.Current.Resources["FB_WON_TEXT"];
				}
			}
			// Generic survivor keeps the x/y record but left-aligns it and shows the correct-pick
			// percentage as PR. For example, 0.625 formats with P1 as 62.5 percent in the current
			// culture's pattern, and "--" shows when there is no value.
			if (_poolDetails.PickSetTypeId == (long) PoolsPickSetTypes.GenericSurvivor)
			{
				RecordTextAlignment = TextAlignment.Start;
				SetPercentages(15, 50, 0, 20, 15);
				PR = !_entryResults.CorrectPickPct.HasValue ? "--" : $"{(double)_entryResults.CorrectPickPct.Value:P1}";
			}
			
			// Positive winnings show the currently-winning element in won colour. Zero or less
			// hides it and uses primary text colour.
			if (_entryResults.Winnings > 0)
			{
				CurrentlyWinningIsVisible = true;	
				WinningsColor = (Color)Application.Current.Resources["FB_WON_TEXT"];
			}
			else
			{
				CurrentlyWinningIsVisible = false;
				WinningsColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
			}

			// Because Win and Losses were copied from the same counts above, this total equals the
			// record's denominator. The rank is written as an ordinal by StringUtility.Ordinal.
			var numPicks = _entryResults.NumberOfCorrectPicks + _entryResults.NumberOfIncorrectPicks;
			NumCorrectRankText = string.Format("{0}/{1} CORRECT ({2})", Win, numPicks, StringUtility.Ordinal((int) Rank));

			// Formatted even when winnings are zero. CurrentlyWinningIsVisible decides whether it
			// is shown.
			CurrentlyWinning = AbbreviatedCurrencyFormatter.FormatPoolWinnings(_entryResults.Winnings);
		}
		
		/// <summary>
		/// Each value is a star weight, not a true percentage, and each setter raises its own
		/// change notification. A weight of 0 collapses that column.
		/// </summary>
		public void SetPercentages(double column1Prct, double column2Prct, double column3Prct, double column4Prct, double column5Prct)
		{
			Column1Prct = new GridLength(column1Prct, GridUnitType.Star);
			Column2Prct = new GridLength(column2Prct, GridUnitType.Star);
			Column3Prct = new GridLength(column3Prct, GridUnitType.Star);
			Column4Prct = new GridLength(column4Prct, GridUnitType.Star);
			Column5Prct = new GridLength(column5Prct, GridUnitType.Star);

		}

		/// <summary>
		/// Both checks use the pick-set type fixed at construction, so UpdateData cannot change
		/// their answer.
		/// </summary>
		public bool IsBrackets()
		{
			return _pickSetTypeId == PoolsPickSetTypes.Brackets;
		}
		
		public bool IsGenericBrackets()
		{
			return _pickSetTypeId == PoolsPickSetTypes.GenericBrackets;
		}

		/// <summary>
		/// Only the values UpdateUIFields derives are refreshed. The bracket winner, colours and
		/// points text keep the constructor's values.
		/// </summary>
		public void UpdateData(EntryResults entryResults)
		{
			_entryResults = entryResults;
			UpdateUIFields();
			
		}

	}
}
