/*
 * Represents one tab in the My Bets tab strip. It holds the bet-history filter the tab stands for,
 * the bets loaded into it, and its paging and refresh state. When the tab becomes selected, it
 * forwards itself to the handler given at construction. SelectTab asks the shared TabController to
 * select it by its id.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Native.Tabs;
using System.Collections.ObjectModel;

namespace ALVITIA.Betting.ViewModels
{
    public class MyBetsTabViewModel : IndicatorTabViewModel
    {
        private TabController _tabController;
        /// <summary>
        /// Captured once at construction, so a later change to the handler source does not reach
        /// this tab.
        /// </summary>
        private EventHandler<MyBetsTabViewModel> _tabSelected;

        public BetHistoryType BetHistoryType { get; }

        public RangedObservableCollection2<BetViewModelWrapper> ListOfBets { get; set; }
            = new RangedObservableCollection2<BetViewModelWrapper>();

        public DateTime? EndOfListTime { get; set; }

        public DateTime? TimeOfLastInitialCall { get; set; }

        public bool IsUpdating { get; set; }

        /// <summary>
        /// Created empty for each tab, so every tab keeps its own expanded or collapsed state per
        /// bet key.
        /// </summary>
        public Dictionary<string, bool> ExpandedBets { get; }

        public MyBetsTabViewModel(TabController tabController,
            string tabLabel,
            string tabId,
            BetHistoryType betHistoryType,
            EventHandler<MyBetsTabViewModel> tabSelected)
        {
            BetHistoryType = betHistoryType;
            TabId = tabId;
            _tabController = tabController;
            _tabSelected = tabSelected;
            Name = tabLabel;
            ExpandedBets = new Dictionary<string, bool>();
        }

        public override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // The base notification runs first, so bindings see the change before the handler
            // does. The handler runs only when the IsSelected notification carries the value true.
            if (propertyName == nameof(IsSelected) && IsSelected)
            {
                _tabSelected?.Invoke(this, this);
            }
        }

        public void SelectTab()
        {
            // Selection goes through the shared controller by id rather than by setting IsSelected
            // directly.
            _tabController.SelectTab(TabId);
        }
    }
}
