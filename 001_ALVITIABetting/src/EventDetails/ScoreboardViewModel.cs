using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.EventDetails.ScoreboardState;

namespace ALVITIA.Betting.EventDetails
{
    /// <summary>The scoreboard of a real event, read from its ScoreboardModel.</summary>
    public class ScoreboardViewModel : BaseScoreboardViewModel
    {
        private readonly ScoreboardModel _model;

        public ScoreboardViewModel(ScoreboardModel model)
        {
            _model = model;
        }

        public override bool IsLoaded => Read(_model.IsLoaded);

        public override bool IsAvailable => Read(_model.IsAvailable);

        public override TimeSpan? Time => Read(_model.GameTime);

        public override string GamePart => Read(_model.GamePart);

        public override string TopLogo => Read(_model.FirstTeamIcon);

        public override string BottomLogo => Read(_model.SecondTeamIcon);

        public override string TopTeamName => Read(_model.FirstTeam);

        public override string BottomTeamName => Read(_model.SecondTeam);

        public override ICollection<Score> Scores => Read(_model.Scores).Select(score => new Score
        {
            Title = score.Title,
            IsHighlighted = score.IsCurrentScore,
            TopScore = score.FirstTeamScore,
            BottomScore = score.SecondTeamScore,
        }).ToList();
    }
}
