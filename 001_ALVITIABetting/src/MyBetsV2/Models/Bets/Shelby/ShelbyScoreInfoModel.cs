/*
 * Holds a match score as two observable team values plus a plain description. Both the constructor
 * and later UpdateScores calls fill them from a ScoreInfo.
 */
using ALVITIA.Betting.MyBetsV2.Providers;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
    public class ShelbyScoreInfoModel : IScoreInfoModel
    {
		private readonly State<string> _team1 = new State<string>();
        private readonly State<string> _team2 = new State<string>();

        public IObservable<string> Team1 => _team1;
        public IObservable<string> Team2 => _team2;
        /// <summary>
        /// Plain property, so unlike the team scores it raises no notification when it changes.
        /// </summary>
        public string Description { get; private set; }
        public bool IsCurrentScore { get; }


        public ShelbyScoreInfoModel(ScoreInfo scoreInfo, bool isCurrentScore = false)
        {
            IsCurrentScore = isCurrentScore;
            UpdateScores(scoreInfo);
        }

        public void UpdateScores(ScoreInfo scoreInfo)
        {
            // A null ScoreInfo keeps the previous values; at construction it leaves all three
            // unset.
            if (scoreInfo == null)
            {
                return;
            }

            _team1.Value = scoreInfo.Team1;
            _team2.Value = scoreInfo.Team2;
            Description = scoreInfo.Description;
        }
    }
}
