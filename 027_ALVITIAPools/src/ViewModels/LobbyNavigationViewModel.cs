/*
 * Drives the pools lobby's four-tab bar, where Lobby, Live, Upcoming and Recent share one
 * TabController and a common primary color. The constructor builds the tabs, applies colors and
 * re-applies them on theme changes, and selects the requested starting tab. Only then does it
 * listen for controller selections, which it re-routes through the Select methods and reports as a
 * top navigation click. Each Select method marks the tab on the controller and runs the supplied
 * command with the tab id.
 */
using System.Windows.Input;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Colors;
using ALVITIA.Native.Tabs;
using ALVITIA.Pools.Utilities;

namespace ALVITIA.Pools.ViewModels
{
	/// <summary>
	/// View model of the NavigationTabsView.
	/// </summary>
	public class LobbyNavigationViewModel : GamingBaseViewModel
	{
		/// <summary>
		/// Tab ID defining the "Lobby" tab.
		/// </summary>
		public const string LOBBY_TAB_ID = "-1000";

		/// <summary>
		/// Tab ID defining the "Live" tab.
		/// </summary>
		public const string LIVE_TAB_ID = "-1001";

		/// <summary>
		/// Tab ID defining the "Upcoming" tab.
		/// </summary>
		public const string UPCOMING_TAB_ID = "-1002";

		/// <summary>
		/// Tab ID defining the "Recent" tab.
		/// </summary>
		public const string RECENT_TAB_ID = "-1003";

		//### Var -------------------------- private
		// Commands
		private ICommand _tabSelected;

		//### Properties ------------------- public
		public TabViewModel LobbyTab { get; }
		public TabViewModel LiveTab { get; }
		public TabViewModel UpcomingTab { get; }
		public TabViewModel RecentTab { get; }

		//### Variables -------------------- private

		//Color Helper
		private ColorThemeHelper _colorThemeHelper = new ColorThemeHelper();

		private TabController _tabController = new TabController();

		/// <summary>
		/// Any preselectedTab that matches none of the three other ids, null included, starts on
		/// Lobby.
		/// </summary>
		public LobbyNavigationViewModel(ICommand tabSelected, string preselectedTab = LOBBY_TAB_ID)
		{
			_tabSelected = tabSelected;

			var primaryColor = (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["FB_MONEY_TEXT"];

			LobbyTab = new TabViewModel("Lobby", primaryColor, LOBBY_TAB_ID, _tabController,
										colorMode: TabViewModel.ColorModes.DynamicDark);
			LiveTab = new TabViewModel("Live", primaryColor, LIVE_TAB_ID, _tabController,
										colorMode: TabViewModel.ColorModes.DynamicDark);
			UpcomingTab = new TabViewModel("Upcoming", primaryColor, UPCOMING_TAB_ID, _tabController,
										colorMode: TabViewModel.ColorModes.DynamicDark);
			RecentTab = new TabViewModel("Recent", primaryColor, RECENT_TAB_ID, _tabController,
										colorMode: TabViewModel.ColorModes.DynamicDark);
			// Needs all four tabs to exist, since UpdateColors dereferences each of them.
			UpdateColors();
			_colorThemeHelper.AddCustomHandler(() => UpdateColors());

			switch (preselectedTab)
			{
				case LIVE_TAB_ID:
					SelectLiveTab();
					break;
				case UPCOMING_TAB_ID:
					SelectUpcomingTab();
					break;
				case RECENT_TAB_ID:
					SelectRecentTab();
					break;
				default:
					SelectLobbyTab();
					break;
			}

			// Attached after the preselection, so the starting selection is never tracked as a
			// click.
			_tabController.TabSelected += TabController_TabSelected;
		}

		/// <summary>
		/// Switches on the controller's SelectedTabId rather than the selectedTab argument; an
		/// unmatched id leaves tabName empty, but the event is still sent.
		/// </summary>
		private void TabController_TabSelected(object sender, string selectedTab)
		{
			string tabName = string.Empty;
			switch (_tabController.SelectedTabId)
			{
				case LOBBY_TAB_ID:
					SelectLobbyTab();
					tabName = "Lobby";
					break;
				case LIVE_TAB_ID:
					SelectLiveTab();
					tabName = "Live";
					break;
				case UPCOMING_TAB_ID:
					SelectUpcomingTab();
					tabName = "Upcoming";
					break;
				case RECENT_TAB_ID:
					SelectRecentTab();
					tabName = "Recent";
					break;
			}
			var parameters = TrackingUtility.CreateTrackParameters("click", "top_navigation", subPage: tabName);
			// Nothing is tracked when Tracker is null.
			Tracker?.TrackEvent("pools", parameters);
		}

		private void UpdateColors()
		{
			Xamarin.Forms.Color primaryColor = (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["FB_MONEY_TEXT"];
			// Dark-mode color for the tabs, shade 800 of the gray palette.
			Xamarin.Forms.Color darkSportColor = ArenaColors.Get(ColorName.Gray, 800);
			LobbyTab.UpdateSportColor(primaryColor, darkSportColor);
			LiveTab.UpdateSportColor(primaryColor, darkSportColor);
			UpcomingTab.UpdateSportColor(primaryColor, darkSportColor);
			RecentTab.UpdateSportColor(primaryColor, darkSportColor);
		}

		/// <summary>
		/// Calling this directly switches tabs without a tracking event, since tracking happens
		/// only in the controller handler.
		/// </summary>
		public void SelectLobbyTab()
		{
			_tabController.SelectTab(LOBBY_TAB_ID);
			_tabSelected.Execute(LOBBY_TAB_ID);
		}

		public void SelectLiveTab()
		{
			_tabController.SelectTab(LIVE_TAB_ID);
			_tabSelected.Execute(LIVE_TAB_ID);
		}

		public void SelectUpcomingTab()
		{
			_tabController.SelectTab(UPCOMING_TAB_ID);
			_tabSelected.Execute(UPCOMING_TAB_ID);
		}

		public void SelectRecentTab()
		{
			_tabController.SelectTab(RECENT_TAB_ID);
			_tabSelected.Execute(RECENT_TAB_ID);
		}
	}
}
