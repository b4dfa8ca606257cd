/*
 * Team entry for stories. IconUrl, Name and IsServe raise property-changed on every set, even when
 * the value does not change. Score is a plain auto-property that does not notify, so changes to it
 * after binding are not announced by this class. The constructor is empty.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookTeamInfoViewModel : BaseViewModel, ITeamInfoViewModel
    {
        public StorybookTeamInfoViewModel()
        {
        }

        #region Private Properties

        private bool _isServe;
        private string _name;
        private string _iconUrl;

        #endregion

        #region Interface properties

        public string IconUrl
        {
            get => _iconUrl;
            set
            {
                _iconUrl = value;
                NotifyPropertyChanged(nameof(IconUrl));
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                NotifyPropertyChanged(nameof(Name));
            }
        }
        public bool IsServe
        {
            get => _isServe;
            set
            {
                _isServe = value;
                NotifyPropertyChanged(nameof(IsServe));
            }
        }

        public string Score { get; set; }

        #endregion    
    }
}
