/*
 * Turns an Event into an observable scoreboard. Update copies team names, logos, live status,
 * clock, period and mapped scores into separate State properties. Before mapping,
 * SortScoresByComponentId may move the entry whose IntervalNumber is Int32.MaxValue to the front
 * of the event's own list. MapScores then drops intervals that have no scores and flags the main
 * scorecard.
 */
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Betting.EventDetails.ScoreboardState
{
    public class ScoreboardModel
    {
		private readonly ITeamLogoService _teamLogoService;
		private const int COMPONENT_ID_IS_SWAP_MAIN_SCORE_FROM_END_TO_START_OF_COLLECTION = 2;

		private const string LIVE_STATE_SIGN = "STARTED";

		public State<bool> IsLoaded { get; set; } = new State<bool>(false);

		public State<bool> IsAvailable { get; set; } = new State<bool>(false);

		public State<string> FirstTeam { get; set; } = new State<string>("");

		public State<string?> FirstTeamIcon { get; set; } = new State<string?>(null);

		public State<string> SecondTeam { get; set; } = new State<string>("");

		public State<string?> SecondTeamIcon { get; set; } = new State<string?>(null);

		public State<TimeSpan?> GameTime { get; set; } = new State<TimeSpan?>(null);

		public State<string?> GamePart { get; set; } = new State<string?>(null);

		public State<List<ScoreModel>> Scores { get; set; } = new State<List<ScoreModel>>(new List<ScoreModel>());

		public ScoreboardModel(ITeamLogoService teamLogoService)
		{
			_teamLogoService = teamLogoService;
		}

		public void Update(Event data)
		{
			// The scoreboard counts as available only when the status state is exactly "STARTED",
			// so any other text, including other casing, gives false.
			IsAvailable.Value = data.EventStatus.State == LIVE_STATE_SIGN;

			FirstTeam.Value = data.TeamName1;
			SecondTeam.Value = data.TeamName2;

			FirstTeamIcon.Value = _teamLogoService.GetLogoUrl(data.EventGroupId, data.TeamName1);
			SecondTeamIcon.Value = _teamLogoService.GetLogoUrl(data.EventGroupId, data.TeamName2);

			// The TimeSpan constructor takes hours, minutes and seconds, so minute 75 and second
			// 10 become 01:15:10.
			GameTime.Value = new TimeSpan(0, data.EventStatus.Minute, data.EventStatus.Second);
			GamePart.Value = data.EventStatus.Period;
			Scores.Value = MapScores(data.EventScorecard);

			// This is set last, after every other state has been filled.
			IsLoaded.Value = true;
		}

		private List<ScoreModel> MapScores(EventScorecard? scorecard)
		{
			if (scorecard == null || scorecard.Scorecards == null)
			{
				return new List<ScoreModel>();
			}

			SortScoresByComponentId(scorecard.Scorecards, scorecard.ScorecardComponentId);

			// An interval is kept unless both of its scores are "-1", so a single "-1" next to a
			// real score still shows.
			return scorecard.Scorecards.Where(interval => interval.FirstTeamScore != "-1" || interval.SecondTeamScore != "-1").Select(item => new ScoreModel
				{
					Title = item.DisplayName,
					IsCurrentScore = scorecard.MainScorecard.Equals(item),
					FirstTeamScore = item.FirstTeamScore,
					SecondTeamScore = item.SecondTeamScore
				}).ToList();
		}

		private void SortScoresByComponentId(List<Scorecard> scorecards, int id)
		{
			// This reorders the list in place, which changes the event's own Scorecards list too:
			// intervals 1, 2 and Int32.MaxValue become Int32.MaxValue, 1, 2.
			if (id == COMPONENT_ID_IS_SWAP_MAIN_SCORE_FROM_END_TO_START_OF_COLLECTION)
			{
				if (scorecards.Count > 1)
				{
					var last = scorecards.Where(interval => interval.IntervalNumber == Int32.MaxValue).FirstOrDefault();

					if (last != null)
					{
						scorecards.Remove(last);
						scorecards.Insert(0, last);
					}
				}
			}
		}
    }

    public class ScoreModel
    {
        public string? Title { get; set; }

		public bool IsCurrentScore { get; set; }

		public string? FirstTeamScore { get; set; }

		public string? SecondTeamScore { get; set; }
    }
}
