/*
 * Turns one entry's results into display text and colors for a live pool summary row. The
 * constructors first store the pick set type and a pick outcome, then assign EntryResults. Its
 * setter reads those fields to choose a layout: generic pick counts, a Survivor Out/Alive status,
 * or the bracket score with winner pick and max points. Each constructor takes one kind of
 * outcome, so only one of the two outcome fields is set for an instance.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
	/// <summary>
	/// Model that wraps around a POW Entry.
	/// </summary>
	public class LivePoolSummaryEntryDetailViewModel : BaseViewModel
	{
		//### Variables -------------------- private
		private EntryResults _entryResults;
		private string _entryName;
		private string _winningStatus;
		private string _entryStatus;
		private bool _isWinning;
		private bool _isLive;
		private bool _upcomingPicksNotYetMade;

		private PoolsPickSetTypes _pickSetType;
		private Color _teamColor;
		private Color _teamColor2;
		private Color _overlayTeamColor;
		private string _teamWinnerPicked;
		private string _teamSeed;

		//Entry status 
		private string _totalPoints;
		private string _maxPoints;

		//Secondary Entry status for Survivor only
		private string _entryStatus2;
		private Color _entryStatusColor;

		/// <summary>
		/// Winning pick used by the Brackets layout; left null by the generic bracket constructor.
		/// </summary>
		MatchOutcomePickItemOutcome _matchOutcomePickItemOutcome;
		/// <summary>
		/// Winning participant used by the GenericBrackets layout; left null by the other
		/// constructor.
		/// </summary>
		GenericBracketPickItemOutcome _genericBracketWinnerPickItemOutcome;

		public Color EntryStatusColor
		{
			get { return _entryStatusColor; }
			set { SetProperty(ref _entryStatusColor, value); }
		}

		public Color TeamColor
		{
			get { return _teamColor; }
			set { SetProperty(ref _teamColor, value); }
		}

		public Color TeamColor2
		{
			get { return _teamColor2; }
			set { SetProperty(ref _teamColor2, value); }
		}

		public Color OverlayTeamColor
		{
			get { return _overlayTeamColor; }
			set { SetProperty(ref _overlayTeamColor, value); }
		}

		public string TeamSeed
		{
			get { return _teamSeed; }
			set { SetProperty(ref _teamSeed, value); }
		}

		public string TotalPoints
		{
			get { return _totalPoints; }
			set { SetProperty(ref _totalPoints, value); }
		}

		public string MaxPoints
		{
			get { return _maxPoints; }
			set { SetProperty(ref _maxPoints, value); }
		}

		public string TeamWinnerPicked
		{
			get { return _teamWinnerPicked; }
			set { SetProperty(ref _teamWinnerPicked, value); }
		}

		public string EntryStatus2
		{
			get { return _entryStatus2; }
			set { SetProperty(ref _entryStatus2, value); }
		}

		public EntryResults EntryResults
		{
			get
			{
				return _entryResults;
			}

			// Recomputes every derived display field on each assignment; value must not be null,
			// as its members are read without a check. Later steps overwrite earlier ones, so for
			// Survivor and bracket types the generic pick-count text is replaced.
			set
			{
				_entryResults = value;

				// Empty when winnings are zero or negative; otherwise the abbreviated currency
				// form.
				WinningStatus = value.Winnings > 0 ? AbbreviatedCurrencyFormatter.FormatPoolWinnings(value.Winnings) : "";

				var numOfPicks = value.NumberOfCorrectPicks + value.NumberOfIncorrectPicks;
				// Reservations show "NO PICKS MADE" only outside the bracket, generic bracket,
				// super pool and Survivor types; e.g. 7 correct and 3 incorrect give "7/10 Picks
				// Correct".
				EntryStatus = value.IsReservation && _pickSetType != PoolsPickSetTypes.Brackets && _pickSetType != PoolsPickSetTypes.GenericBrackets && _pickSetType != PoolsPickSetTypes.SuperPools && _pickSetType != PoolsPickSetTypes.Survivor
					? "NO PICKS MADE"
					: $"{value.NumberOfCorrectPicks}/{numOfPicks} Picks Correct";

				EntryStatusColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];

				if (_pickSetType == PoolsPickSetTypes.Survivor)
				{
					if (value.Eliminated)
					{
						EntryStatusColor = (Color)Application.Current.Resources["FB_LOST_TEXT"];
						EntryStatus = "Out";
					}
					else
					{
						EntryStatusColor = (Color)Application.Current.Resources["FB_WON_TEXT"];
						EntryStatus = "Alive";
					}
				}

				// Cleared on every assignment; this setter never fills it.
				EntryStatus2 = "";

				IsWinning = value.Winnings > 0;
				// Bracket status reads score, unit and rank: a score of 1 gives "1 PT | ", any
				// other score uses "PTS", followed by the ordinal of Rank cast to int.
				if (_pickSetType == PoolsPickSetTypes.Brackets)
				{
					var ptText = _entryResults.Score == 1 ? "PT" : "PTS";
					EntryStatus = $"{value.Score} {ptText} | {StringUtility.Ordinal((int)value.Rank)}";
					if (_matchOutcomePickItemOutcome != null)
					{
						TeamWinnerPicked = _matchOutcomePickItemOutcome.teamMarket.ToUpper();
						TeamColor = _matchOutcomePickItemOutcome.TeamColors.PrimaryColor;
						TeamColor2 = _matchOutcomePickItemOutcome.TeamColors.SecondaryColor;
						OverlayTeamColor = Color.Black.MultiplyAlpha(0.2);
						TeamSeed = _matchOutcomePickItemOutcome.Seed + "" ?? "";
					}
					else
					{
						// Without a pick, the badge falls back to gray theme resources and an
						// empty seed.
						TeamWinnerPicked = "NO PICKS MADE";
						TeamColor = (Color)Application.Current.Resources["GRAY_6"];
						TeamColor2 = (Color)Application.Current.Resources["GRAY_3"];
						OverlayTeamColor = Color.Black.MultiplyAlpha(0.2);
						TeamSeed = "";
					}

					TotalPoints = _entryResults.Score + "";
					// Max adds the absolute remaining points to the score, e.g. score 12 with
					// remaining 5 or -5 gives Max 17.
					MaxPoints = "Max " + (_entryResults.Score + Math.Abs((decimal)_entryResults.PossiblePointsRemaining));

				}
				else if (_pickSetType == PoolsPickSetTypes.GenericBrackets)
				{
					var ptText = _entryResults.Score == 1 ? "PT" : "PTS";
					EntryStatus = $"{value.Score} {ptText} | {StringUtility.Ordinal((int)value.Rank)}";
					// Only the picked participant is set here; team colors and seed keep their
					// previous or default values.
					if (_genericBracketWinnerPickItemOutcome != null)
					{
						TeamWinnerPicked = _genericBracketWinnerPickItemOutcome.Participant.ToUpper();
					}
					else
					{
						TeamWinnerPicked = "NO PICKS MADE";
					}

					TotalPoints = _entryResults.Score + "";
					MaxPoints = "Max " + (_entryResults.Score + Math.Abs((decimal)_entryResults.PossiblePointsRemaining));
				}
			}
		}

		public string EntryName
		{
			get { return _entryName; }
			set { SetProperty(ref _entryName, value); }
		}

		public string WinningStatus
		{
			get { return _winningStatus; }
			private set { SetProperty(ref _winningStatus, value); }
		}

		public string EntryStatus
		{
			get { return _entryStatus; }
			private set { SetProperty(ref _entryStatus, value); }
		}

		public bool IsWinning
		{
			get { return _isWinning; }
			private set { SetProperty(ref _isWinning, value); }
		}

		public bool UpcomingPicksNotYetMade
		{
			get { return _upcomingPicksNotYetMade; }
			private set { SetProperty(ref _upcomingPicksNotYetMade, value); }
		}

		/// <summary>
		/// Assigns the pick set type and outcome before EntryResults because the setter branches on
		/// them; reversing the order would format with the enum's default type and a null outcome.
		/// </summary>
		public LivePoolSummaryEntryDetailViewModel(string entryName, EntryResults entryResults, PoolsPickSetTypes pickSetType, MatchOutcomePickItemOutcome matchOutcomePickItemOutcome, bool isLive, PoolsPickSetTypes poolsPickSetType)
		{
			_pickSetType = poolsPickSetType;
			_matchOutcomePickItemOutcome = matchOutcomePickItemOutcome;
			// Written after poolsPickSetType, so pickSetType is the value the instance keeps.
			_pickSetType = pickSetType;
			_entryName = entryName;
			_isLive = isLive;

			EntryResults = entryResults;

			// Set on the field directly, bypassing the private setter and its SetProperty call.
			_upcomingPicksNotYetMade = entryResults.UpcomingPicksNotYetMade;
		}

		public LivePoolSummaryEntryDetailViewModel(string entryName, EntryResults entryResults, PoolsPickSetTypes pickSetType, GenericBracketPickItemOutcome genericBracketWinnerPickItemOutcome, bool isLive, PoolsPickSetTypes poolsPickSetType)
		{
			_pickSetType = poolsPickSetType;
			_genericBracketWinnerPickItemOutcome = genericBracketWinnerPickItemOutcome;
			_pickSetType = pickSetType;
			_entryName = entryName;
			_isLive = isLive;

			EntryResults = entryResults;

			_upcomingPicksNotYetMade = entryResults.UpcomingPicksNotYetMade;
		}
	}
}
