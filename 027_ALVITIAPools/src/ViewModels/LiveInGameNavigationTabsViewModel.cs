/*
 * Builds the two tabs of an in-game tab bar on one shared TabController and keeps the caller told
 * which tab is active. Each selection, whether made at construction or raised by the controller's
 * TabSelected event, goes through SelectEntriesTab or SelectStandingsTab. Those methods mark the
 * tab on the controller and then run the supplied command with the tab's id.
 */
using System.Windows.Input;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Tabs;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
	/// <summary>
	/// View model of the NavigationTabsView.
	/// </summary>
	public class LiveInGameNavigationTabsViewModel : BaseViewModel
	{
		/// <summary>
		/// Tab ID defining the "Entries" tab.
		/// </summary>
		public const string ENTRIES_TAB_ID = "-1000";

		/// <summary>
		/// Tab ID defining the "Standings" tab.
		/// </summary>
		public const string STANDINGS_TAB_ID = "-1001";

		//### Var -------------------------- private
		// Commands
		private ICommand _tabSelected;

		//### Properties ------------------- public
		public TabViewModel EntriesTab { get; }
		public TabViewModel StandingsTab { get; }

		//### Variables -------------------- private
		private TabController _tabController = new TabController();

		public LiveInGameNavigationTabsViewModel(ICommand tabSelected)
		{
			_tabSelected = tabSelected;
			var color = (Color)Application.Current.Resources["FB_MONEY_TEXT"];
			EntriesTab = new TabViewModel("Tickets", color, ENTRIES_TAB_ID, _tabController);
			StandingsTab = new TabViewModel("Standings", color, STANDINGS_TAB_ID, _tabController);

			// Runs before the handler below is attached, so this first selection reaches the
			// command only through this direct call.
			SelectEntriesTab();

			_tabController.TabSelected += (sender, e) =>
			{
				switch (_tabController.SelectedTabId)
				{
					case ENTRIES_TAB_ID:
						SelectEntriesTab();
						break;
					case STANDINGS_TAB_ID:
						SelectStandingsTab();
						break;
					// Ids other than the two constants are ignored.
					default:
						break;
				}
			};
		}
		public void SelectEntriesTab()
		{
			_tabController.SelectTab(ENTRIES_TAB_ID);
			_tabSelected.Execute(ENTRIES_TAB_ID);
		}

		public void SelectStandingsTab()
		{
			_tabController.SelectTab(STANDINGS_TAB_ID);
			_tabSelected.Execute(STANDINGS_TAB_ID);
		}
	}
}
