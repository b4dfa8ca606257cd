/*
 * Builds the fixed set of five My Bets tabs: all, open, settled, won and lost. Each tab pairs a
 * localized label with a string id and a BetHistoryType filter. All tabs share one TabController,
 * so selecting one goes through a single place. The static TabSelected handler is read when each
 * tab is constructed, so it must be assigned before this constructor runs. The All tab is selected
 * by default, and the tabs are exposed as a list in display order.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Native.Tabs;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Native.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Misc;
using ALVITIA.Wallets.WalletSDK.Interfaces;

namespace ALVITIA.Betting.ViewModels
{
    public class MyBetsTabsViewModel
    {
        public List<MyBetsTabViewModel> TabsItemsSource { get; }
        /// <summary>
        /// Static and passed by value into each tab. Reassigning it after a MyBetsTabsViewModel is
        /// built leaves that instance's tabs holding the old delegate, or null.
        /// </summary>
        public static EventHandler<MyBetsTabViewModel> TabSelected { get; set; }
        public TabController TabController { get; }
        public MyBetsTabViewModel AllTab { get; }
        public MyBetsTabViewModel OpenTab { get; }
        public MyBetsTabViewModel SettledTab { get; }
        public MyBetsTabViewModel WonTab { get; }
        public MyBetsTabViewModel LostTab { get; }

        public MyBetsTabsViewModel()
        {
            // One controller is created per instance and handed to every tab, so tab ids only need
            // to be unique within this set.
            TabController = new TabController();

            AllTab = new MyBetsTabViewModel(
                TabController,
                Strings.MyBetsTab_All,
                "1",
                BetHistoryType.all,
                TabSelected);

            OpenTab = new MyBetsTabViewModel(
                TabController,
                Strings.MyBetsTab_Open,
                "2",
                BetHistoryType.unsettled,
                TabSelected);

            SettledTab = new MyBetsTabViewModel(
                TabController,
                Strings.MyBetsTab_Settled,
                "4",
                BetHistoryType.settled,
                TabSelected);

            WonTab = new MyBetsTabViewModel(
                TabController,
                Strings.MyBetsTab_Won,
                "5",
                BetHistoryType.won,
                TabSelected);

            LostTab = new MyBetsTabViewModel(
                TabController,
                Strings.MyBetsTab_Lost,
                "6",
                BetHistoryType.lost,
                TabSelected);

            // This runs before TabsItemsSource is assigned. The controller is told to select id
            // "1" while the list property is still null. Anything reacting to the selection must
            // not depend on that list.
            AllTab.SelectTab();

            // Explicitly keeps the order of the tabs as given.
            TabsItemsSource = new List<MyBetsTabViewModel>()
            {
                AllTab,
                OpenTab,
                SettledTab,
                WonTab,
                LostTab
            };
        }
    }
}
