/*
 * Builds the list of house-rules entries for a page, where each entry opens a help page of the
 * sportsbook site in a web view. The constructor stores the navigation context and the sportsbook
 * base address as text, then fills ItemsSource once. Each entry's command appends a fixed relative
 * path to that base and passes the Uri and title to a WebviewPageHelper. The pools entry is added
 * only when an active product configuration exists and enables pools, and the list is never
 * rebuilt afterwards.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using Microsoft.Extensions.Options;
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// ViewModels for house rules page.
    /// </summary>
    public class HouseRulesPageViewModel : BaseViewModel
    {
        private INavigationContext _navigationContext;
        private string _baseSportsbookUri;

        /// <summary>
        /// Gets items source collection.
        /// </summary>
        public ObservableCollection<NavigationListItem> ItemsSource { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HouseRulesPageViewModel"/>.
        /// </summary>
        /// <param name="navigationContext">Navigation context object that allows to show services and navigate between views.</param>
        /// <param name="gamingNetworkEngine">Token object to define gaming related services.</param>
        public HouseRulesPageViewModel(INavigationContext navigationContext, IGamingNetworkEngine gamingNetworkEngine)
        {
            _navigationContext = navigationContext;
            // The help paths are joined by plain string concatenation, so the base must end in a
            // slash: a base ending in "/sb/" yields "/sb/help/general-betting-rules".
            _baseSportsbookUri = gamingNetworkEngine.SportsbookBase.BaseUri.ToString();

            ItemsSource = CreateItemsSource();
        }

        private void GoToBettingRules()
        {
            ShowWebViewAsync(new Uri(_baseSportsbookUri + "help/general-betting-rules"), Strings.HC_GeneralBettingRules);
        }

        private void GoToSportRules()
        {
            // Sport rules always opens the football page, whatever sport the user has in view.
            ShowWebViewAsync(new Uri(_baseSportsbookUri + "help/sport-rules/football"), Strings.HC_SportRules);
        }

        private void GoToPoolsConditiions()
        {
            ShowWebViewAsync(new Uri(_baseSportsbookUri + "help/pools/game-conditions"), Strings.HC_Pools);
        }

        /// <summary>
        /// The Uri arguments reach this WebViewSource parameter through the implicit conversion in
        /// Xamarin.Forms; the helper's Show call is not awaited here.
        /// </summary>
        void ShowWebViewAsync(WebViewSource uri, string title, bool isBackgroundTransparent = false)
        {
            var helper = new WebviewPageHelper(uri, title, isBackgroundTransparent, _navigationContext);
            helper.Show(false);
        }

        private ObservableCollection<NavigationListItem> CreateItemsSource()
        {
            var items = new ObservableCollection<NavigationListItem>();

            items.Add(new NavigationListItem(Strings.HC_SportRules, new Command(GoToSportRules), automationId: "HouseRulesSportRulesItem"));
            items.Add(new NavigationListItem(Strings.HC_GeneralBettingRules, new Command(GoToBettingRules), automationId: "HouseRulesGeneralBettingRulesItem"));
            // A missing configuration is treated like pools being disabled, so the list then holds
            // only the two fixed entries.
            if (ProductConfigurationModule.ActiveProductConfig != null && ProductConfigurationModule.ActiveProductConfig.IsPoolsEnabled)
            {
                items.Add(new NavigationListItem(Strings.HC_PoolsConditions, new Command(GoToPoolsConditiions), automationId: "HouseRulesPoolsConditionsItem"));
            }

            return items;
        }
    }
}
