/*
 * Drives a three-tab standings header, with leaderboard, score distribution and pick distribution
 * tabs, that share one TabController. Each Select method marks its tab in the controller and then
 * runs the caller's command with that tab's id. The controller's TabSelected event maps the
 * selected id back to the same methods. The pick distribution tab is shown and enabled only for
 * certain pick-set types.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Tabs;
using ALVITIA.Pools.Misc;
using System.Windows.Input;
using Xamarin.Forms;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Pools.ViewModels
{
    public class StandingsNavigationViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared by all three tabs, so selecting one goes through this single controller.
        /// </summary>
        private TabController _tabController = new TabController();
        /// <summary>
        /// Tab ids are strings; the controller's SelectedTabId is matched against these constants
        /// in the TabSelected handler.
        /// </summary>
        public const string LEADERBOARD_TAB_ID = "-1000";
        public const string PICK_DISTRIBUTION_TAB_ID = "-1002";
        public const string SCORE_DISTRIBUTION_TAB_ID = "-1003";

        private ICommand _tabSelected;

        public TabViewModel LeaderboardTab { get; }
        public TabViewModel ScoreDistributionTab { get; }
        public TabViewModel PickDistributionTab { get; }

        /// <summary>
        /// A star width lets the pick distribution column take space, while zero collapses it when
        /// the tab is hidden. Nothing in this class raises a change for this property.
        /// </summary>
        public GridLength PickDistributionTabWidth => ShowPickDistribution ? new GridLength(1, GridUnitType.Star) : new GridLength(0);

        private bool _showPickDistribution;
        public bool ShowPickDistribution
        {
            get => _showPickDistribution;
            // Requires PickDistributionTab to exist, which is why the constructor creates the tabs
            // before setting this.
            set
            {
                SetProperty(ref _showPickDistribution, value);
                PickDistributionTab.IsEnabled = value;
                OnPropertyChanged("ShowPickDistribution");
            }
        }

        /// <summary>
        /// The tabSelected command is executed during construction through SelectLeaderboardTab, so
        /// it must not be null.
        /// </summary>
        public StandingsNavigationViewModel(ICommand tabSelected, PoolsPickSetTypes pickSetType)
        {
            _tabSelected = tabSelected;

            var textColor = (Color)Application.Current.Resources["FB_MONEY_TEXT"];
            LeaderboardTab = new TabViewModel("Leaderboard", textColor, LEADERBOARD_TAB_ID, _tabController);
            ScoreDistributionTab = new TabViewModel("Score Distribution", textColor, SCORE_DISTRIBUTION_TAB_ID, _tabController);
            PickDistributionTab = new TabViewModel("Pick Distribution", textColor, PICK_DISTRIBUTION_TAB_ID, _tabController);

            // Only these four pick-set types show pick distribution; every other type hides and
            // disables the tab.
            switch (pickSetType)
            {
                case PoolsPickSetTypes.MULTIPLE_OUTCOMES:
                case PoolsPickSetTypes.SPLIT:
                case PoolsPickSetTypes.OVER_UNDER:
                case PoolsPickSetTypes.ANY_ANSWER:
                    ShowPickDistribution = true;
                    break;
                default:
                    ShowPickDistribution = false;
                    break;
            }

            // The leaderboard tab starts selected, and the caller's command runs once with its id.
            SelectLeaderboardTab();

            // Subscribed only after the initial selection, so that selection does not pass through
            // this handler. An id matching none of the three constants is ignored.
            _tabController.TabSelected += (sender, e) =>
            {
                switch (_tabController.SelectedTabId)
                {
                    case LEADERBOARD_TAB_ID:
                        SelectLeaderboardTab();
                        break;
                    case PICK_DISTRIBUTION_TAB_ID:
                        SelectPickDistributionTab();
                        break;
                    case SCORE_DISTRIBUTION_TAB_ID:
                        SelectScoreDistributionTab();
                        break;
                }
            };
        }

        public void SelectLeaderboardTab()
        {
            // The controller is updated before the command runs, so the command sees the new
            // selection in the controller.
            _tabController.SelectTab(LEADERBOARD_TAB_ID);
            _tabSelected.Execute(LEADERBOARD_TAB_ID);
        }

        public void SelectPickDistributionTab()
        {
            _tabController.SelectTab(PICK_DISTRIBUTION_TAB_ID);
            _tabSelected.Execute(PICK_DISTRIBUTION_TAB_ID);
        }

        public void SelectScoreDistributionTab()
        {
            _tabController.SelectTab(SCORE_DISTRIBUTION_TAB_ID);
            _tabSelected.Execute(SCORE_DISTRIBUTION_TAB_ID);
        }
    }
}
