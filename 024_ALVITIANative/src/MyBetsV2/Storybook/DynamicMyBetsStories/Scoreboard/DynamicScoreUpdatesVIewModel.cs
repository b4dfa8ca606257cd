/*
 * Team score view model for storybook scoreboard stories that changes on every tick of its
 * DynamicStoryViewModel base. The constructor sets two named teams, one random current score, game
 * part H1, a ten-minute timer and in-progress status. Each OnTick then flips which team serves,
 * advances the timer, names the game part after the tick number and replaces Scores with a freshly
 * generated list. Properties with private setters raise a change notification on every assignment,
 * so bound views redraw as the tick handler writes them.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;
using System.Collections.ObjectModel;

namespace ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Scoreboard
{
    using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
    using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
    using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
    using ALVITIA.Native.Storybook;

    public class DynamicScoreUpdatesViewModel : DynamicStoryViewModel, ITeamScoreInfoViewModel
    {
        private BetScoreInfoStatus _tags;
        private EventStatus _status;
        private string _gamePart;
        private TimeSpan? _eventTimer;
        private string _description;
        private ITeamInfoViewModel _team1;
        private ITeamInfoViewModel _team2;
        private IEnumerable<IScoreInfoViewModel> _scores;

        public DynamicScoreUpdatesViewModel()
        {
            // Used only for the opening score; each value comes from Next(0, 20), so it lies
            // between 0 and 19.
            var random = new Random();

            Team1 = new StorybookTeamInfoViewModel
            {
                Name = "Team Name 1",
                IconUrl = "https://static.wikia.nocookie.net/logopedia/images/0/07/Mirilor.png/revision/latest?cb=20150926012315"
            };
            Team2 = new StorybookTeamInfoViewModel
            {
                Name = "Team Name 2",
                IconUrl = "https://static.wikia.nocookie.net/logopedia/images/0/07/Mirilor.png/revision/latest?cb=20150926012315"
            };
            IsScoresVisible = true;
            // Starts with one current-score row; OnTick later replaces the whole collection
            // instead of editing this one.
            Scores = new ObservableCollection<IScoreInfoViewModel>
            {
                new StorybookScoreInfoViewModel { Team1 = random.Next(0, 20).ToString(), Team2 = random.Next(0, 20).ToString(), IsCurrentScore = true }
            };
            GamePart = "H1";
            EventTimer = new TimeSpan(0, 10, 0);
            Status = EventStatus.InProgress;
        }

        /// <summary>
        /// Each property below follows the same pattern: store the value, then raise a change
        /// notification with the property's name, so a bound view picks up every write made by the
        /// constructor or OnTick.
        /// </summary>
        public BetScoreInfoStatus Tags
        {
            get => _tags;
            private set
            {
                _tags = value;
                NotifyPropertyChanged(nameof(Tags));
            }
        }

        public ITeamInfoViewModel Team1
        {
            get => _team1;
            private set
            {
                _team1 = value;
                NotifyPropertyChanged(nameof(Team1));
            }
        }

        public ITeamInfoViewModel Team2
        {
            get => _team2;
            private set
            {
                _team2 = value;
                NotifyPropertyChanged(nameof(Team2));
            }
        }

        public IEnumerable<IScoreInfoViewModel> Scores
        {
            get => _scores;
            private set
            {
                _scores = value;
                NotifyPropertyChanged(nameof(Scores));
            }
        }

        public EventStatus Status
        {
            get => _status;
            private set
            {
                _status = value;
                NotifyPropertyChanged(nameof(Status));
            }
        }

        public string GamePart
        {
            get => _gamePart;
            private set
            {
                _gamePart = value;
                NotifyPropertyChanged(nameof(GamePart));
            }
        }

        public TimeSpan? EventTimer
        {
            get => _eventTimer;
            private set
            {
                _eventTimer = value;
                NotifyPropertyChanged(nameof(EventTimer));
            }
        }

        public string Description
        {
            get => _description;
            private set
            {
                _description = value;
                NotifyPropertyChanged(nameof(Description));
            }
        }

        /// <summary>
        /// True only when there is no second team; the constructor sets Team2, so this story shows
        /// a two-team event.
        /// </summary>
        public bool IsOutright => Team2 == null;

        public bool IsScoresVisible { get; set; }

        public bool IsFinalScoreVisible { get; }

        protected override void OnTick(int tick)
        {
            base.OnTick(tick);

            // Serve alternates with tick parity: even ticks mark Team1 and odd ticks Team2, so
            // tick 4 gives Team1 the serve. The type checks skip any team view model that is not
            // the storybook implementation.
            if (Team1 is StorybookTeamInfoViewModel t1) t1.IsServe = tick % 2 == 0;
            if (Team2 is StorybookTeamInfoViewModel t2) t2.IsServe = tick % 2 == 1;
            // Adds TickInterval seconds per tick, starting from the constructor's 10:00; with a
            // TickInterval of 5 the timer would read 10:05 after the first tick.
            EventTimer += new TimeSpan(0, 0, TickInterval);
            // The game part is named after the tick number, so tick 3 shows H3.
            GamePart = $"H{tick}";
            IsScoresVisible = true;
            Scores = GenerateSores(tick);
        }

        /// <summary>
        /// Builds one random current score marked T, then numberOfScores rows counting down with
        /// equal values on both sides; for 3 the list is the random row, 3-3, 2-2, 1-1. Zero or a
        /// negative number yields only the current row.
        /// </summary>
        private static IEnumerable<IScoreInfoViewModel> GenerateSores(int numberOfScores)
        {
            var random = new Random();
            var items = new ObservableCollection<IScoreInfoViewModel>
            {
                new StorybookScoreInfoViewModel {
                    Team1 = random.Next(0, 20).ToString(),
                    Team2 = random.Next(0, 20).ToString(),
                    Description = "T",
                    IsCurrentScore = true
                }
            };

            for (var i = numberOfScores; i > 0; i--)
            {
                items.Add(new StorybookScoreInfoViewModel { Team1 = i.ToString(), Team2 = i.ToString(), Description = i.ToString() });
            }

            return items;
        }
    }
}
