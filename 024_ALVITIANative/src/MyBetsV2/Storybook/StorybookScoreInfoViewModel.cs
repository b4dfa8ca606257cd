/*
 * Score line for stories that raises property-changed through BaseViewModel.NotifyPropertyChanged
 * each time a value is written. Team1 and Team2 stay writable and notify on every set, even when
 * the value does not change. Description and IsCurrentScore use init accessors that write readonly
 * fields, so they can only be set during object initialization.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookScoreInfoViewModel : BaseViewModel, IScoreInfoViewModel
    {
        #region Private Properties

        private string _team1;
        private string _team2;
        private readonly string _description;
        private readonly bool _isCurrentScore;
        
        #endregion

        public string Team1
        {
            get => _team1;
            set
            {
                _team1 = value;
                NotifyPropertyChanged(nameof(Team1));
            }
        }

        public string Team2
        {
            get => _team2;
            set
            {
                _team2 = value;
                NotifyPropertyChanged(nameof(Team2));
            }
        }

        public string Description
        {
            get => _description;
            init
            {
                _description = value;
                NotifyPropertyChanged(nameof(Description));
            }
        }

        public bool IsCurrentScore
        {
            get => _isCurrentScore;
            init
            {
                _isCurrentScore = value;
                NotifyPropertyChanged(nameof(IsCurrentScore));
            }
        }
    }
}
