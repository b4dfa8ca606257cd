/*
 * Supplies the data for a storybook page of indicator tab rows: a network row, a primary row, a
 * secondary row, and light copies of the primary and secondary rows. Each row is a new list from a
 * factory method, so the light copies hold their own item instances. Choosing a primary tab
 * rebuilds the secondary row, moves its selection to that row's first tab and refreshes a "primary
 * - secondary" label. Choosing a secondary tab refreshes only the label. The page class only loads
 * its XAML and sets no binding context here.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Native.Arena;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Models;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Views;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Storybook
{
    public class TabsPageViewModel : BaseViewModel
    {
        private List<IndicatorTabViewModel> _secondary;
        private string _selectedTabsLabel;
        /// <summary>
        /// Both ids start at "1", which matches the item each factory marks IsSelected;
        /// SelectedTabsLabel stays null until one of the selection setters runs.
        /// </summary>
        private string _selectedTabId = "1";
        private string _secondarySelectedTabId = "1";
        public TabsPageViewModel()
        {
            Network = CreateNetworkTabs();
            Primary = CreateTabs();
            Secondary = CreateSecondaryTabs();
            PrimaryLight = CreateTabs();
            SecondaryLight = CreateSecondaryTabs();

        }
        public List<IndicatorTabViewModel> Network { get; }
        public List<IndicatorTabViewModel> Primary { get; }
        public List<IndicatorTabViewModel> Secondary
        {
            get { return _secondary; }

            set { SetProperty(ref _secondary, value); }
        }
        public List<IndicatorTabViewModel> PrimaryLight { get; }
        public List<IndicatorTabViewModel> SecondaryLight { get; }
        public string SelectedTabsLabel
        {
            get { return _selectedTabsLabel; }

            set { SetProperty(ref _selectedTabsLabel, value); }

        }
        public string SelectedTabId
        {
            get { return _selectedTabId; }

            set
            {
                // The result of SetProperty is not checked, so the rebuild below runs on every
                // assignment, even when the id is the same as before.
                SetProperty(ref _selectedTabId, value);
                var newTabs = CreateSecondaryTabs();
                var newTabId = newTabs.First().TabId;
                // Secondary must be replaced before SecondarySelectedTabId is set, because that
                // setter builds the label by searching the current Secondary list. For example,
                // choosing "3" gives a new list, secondary id "1" and the label "MMA - Game
                // Lines".
                Secondary = newTabs;
                SecondarySelectedTabId = newTabId;
                SelectedTabsLabel = CreateTabsLabel();
            }
        }
        public string SecondarySelectedTabId
        {
            get { return _secondarySelectedTabId; }

            set
            {
                SetProperty(ref _secondarySelectedTabId, value);
                SelectedTabsLabel = CreateTabsLabel();
            }
        }

        /// <summary>
        /// Looks up names only in Primary and Secondary, not in the light rows. An id with no match
        /// gives a null name, which prints as empty, such as " - Game Lines".
        /// </summary>
        private string CreateTabsLabel()
        {
            var primaryLabel = Primary.FirstOrDefault((tab) => tab.TabId == SelectedTabId)?.Name;
            var secondaryLabel = Secondary.FirstOrDefault((tab) => tab.TabId == SecondarySelectedTabId)?.Name;

            return $"{primaryLabel} - {secondaryLabel}";
        }
        private List<IndicatorTabViewModel> CreateNetworkTabs()
        {
            return new List<IndicatorTabViewModel>
            {
                new IndicatorTabViewModel {TabId = "1", Name = "Sportsbook", IsSelected = true},
                new IndicatorTabViewModel {TabId = "2", Name = "Flash Bet"},
                new IndicatorTabViewModel {TabId = "3", Name = "Dynasty"},
                new IndicatorTabViewModel {TabId = "4", Name = "Pools"},
                new IndicatorTabViewModel {TabId = "5", Name = "Marketplace"},
                new IndicatorTabViewModel {TabId = "6", Name = "Daily Fantasy"},
                new IndicatorTabViewModel {TabId = "7", Name = "Casino"}
            };
        }
        /// <summary>
        /// CreateTabs runs twice in the constructor, so each list evaluates IsNew for its own Quick
        /// SGP item and gets its own selection callback.
        /// </summary>
        private List<IndicatorTabViewModel> CreateTabs()
        {
            return new List<IndicatorTabViewModel>
            {
                new IndicatorTabViewModel { TabId = "1", Name = "Football", IsSelected = true },
                new IndicatorTabViewModel { TabId = "2", Name = "Hockey" },
                new IndicatorTabViewModel { TabId = "3", Name = "MMA" },
                new IndicatorTabViewModel { TabId = "4", Name = "Baseball" },
                new IndicatorTabViewModel { TabId = "5", Name = "Soccer"},
                new IndicatorTabViewModel { TabId = "6", Name = "Odds Boosts"},
                new IndicatorTabViewModel { TabId = "7", Name = "Basketball"},
                new IndicatorTabViewModel
                {
                    TabId = "8",
                    Name = "Quick SGP",
                    IsNew = NewTagUtil.IsOfferCategoryNew("Quick SGP", AppStorageSettingKey.HasSelectedQuickSGPLeaguePage),
                    OnNewSelectedAction = () =>
                    {
                        // Runs when the Quick SGP item is chosen while marked new. It passes the
                        // same category name and storage key that were used to compute IsNew.
                        NewTagUtil.OnNewOfferCategorySelected("Quick SGP", AppStorageSettingKey.HasSelectedQuickSGPLeaguePage);
                    }
                }
            };
        }
        /// <summary>
        /// The secondary tabs are the same whatever primary tab is chosen. Each rebuild still
        /// creates new items with tab "1" marked selected again.
        /// </summary>
        private List<IndicatorTabViewModel> CreateSecondaryTabs()
        {
            return new List<IndicatorTabViewModel>
            {
                new IndicatorTabViewModel { TabId = "1", Name = "Game Lines", IsSelected = true},
                new IndicatorTabViewModel { TabId = "2", Name = "Player Props"},
                new IndicatorTabViewModel { TabId = "3", Name = "Game Props"},
                new IndicatorTabViewModel { TabId = "4", Name = "Alternate Totals"},
                new IndicatorTabViewModel { TabId = "5", Name = "Alternate Spreads"},
                new IndicatorTabViewModel { TabId = "6", Name = "Team Futures"},
                new IndicatorTabViewModel { TabId = "7", Name = "Futures"}
            };
        }
    }

    public partial class TagsPage : ALVITIA.Native.Arena.ContentPage
    {
        public TagsPage()
        {
            InitializeComponent();
        }
    }
}
