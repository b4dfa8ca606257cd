/*
 * Builds the view model for a league bet-offers widget, adding an optional featured-players group
 * and a promotions carousel on top of the base widget. The constructor reads the league's ids and
 * name from the widget and installs a loading placeholder group. When the feature flag allows, it
 * swaps that group for player cards built from the widgets module's cached featured-players
 * response. Player cards, the league picker and the widget itself all navigate by opening deep
 * links built from the display-group and event-group ids.
 */
using System;
using System.Linq;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts.Navigation;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Native.Extensions;
using ALVITIA.Native;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Api.Widgets;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
	public class LeagueWidgetViewModel : BetOffersWidgetViewModel
	{
		private readonly string _eventGroupId;
		private readonly string _displayGroupId;
		private readonly IGamingNavigationContext _navigationContext;
		private readonly string _leagueName;
		private readonly WidgetsModule _widgetsModule;
		public bool ShowFeaturedPlayers;
		public PlayerGroup FeaturedPlayers;
		public int ZoneRank;

		public LeagueWidgetViewModel(LeagueWidget leagueWidget, BetComponentWidgetModelBuilder betComponentWidgetModelBuilder, IGamingNavigationContext gamingNavigationContext, int zoneRank) : base(leagueWidget, betComponentWidgetModelBuilder)
		{
			_eventGroupId = leagueWidget.EventGroupId;
			_displayGroupId = leagueWidget.DisplayGroupId;
			_leagueName = leagueWidget.WidgetData.League.Name;
			_navigationContext = App.DependencyLocator.Get<IGamingNavigationContext>();
			_widgetsModule = App.DependencyLocator.Get<WidgetsModule>();
			// Placeholder that stays in place, with ShowFeaturedPlayers false, when the flag is
			// off, data is missing or InitializeFeaturedPlayers throws.
			FeaturedPlayers = PlayerGroup.LoadingPlayerGroups(1, 10).FirstOrDefault();
			ShowFeaturedPlayers = false;
			ZoneRank = zoneRank;
			if (FeatureManager.IsHomePageFeaturedPlayersEnabled(true))
			{
				try
				{
					InitializeFeaturedPlayers();
				}
				catch (Exception ex)
				{
					// The failure is tracked and swallowed, so the promotions carousel below is
					// still built.
					ex.Track();
				}
			}
			var promotionsStateRepository = App.DependencyLocator.Get<IPromotionsStateRepository>();
            var tracker = App.DependencyLocator.Get<IXamarinTracker>();

			var promotionsCarouselViewModel = PromotionsCarouselViewModel.BuildFromPromotionalOffers(
				promotionsStateRepository.GetPromotionsForEventGroup(_eventGroupId), _navigationContext, tracker);
			
			// The carousel is assigned only when it has something to show; otherwise the inherited
			// property keeps whatever value it already had.
			if (promotionsCarouselViewModel.IsVisible)
			{
				PromotionsCarouselViewModel = promotionsCarouselViewModel;
			}
		}

		private void InitializeFeaturedPlayers()
		{
			var factory = App.DependencyLocator.Get<IPlayerNavigationViewModelFactory>();
			var scoutApiClient = App.DependencyLocator.Get<IScoutApiClient>();
			var response = _widgetsModule?.GetCachedFeaturedPlayers();

			// Any missing dependency or an absent cached response leaves the placeholder
			// untouched.
			if (_widgetsModule == null || factory == null || scoutApiClient == null || response == null) return;
			// Continues only when the dictionary exists, holds this event group, and that group's
			// list passes AnyAndNotNull.
			if (response.FeaturedPlayersByLeague?.ContainsKey(_eventGroupId) != true ||
				!response.FeaturedPlayersByLeague?[_eventGroupId].AnyAndNotNull() == true) return;

			ShowFeaturedPlayers = true;
			var playerCards = response.FeaturedPlayersByLeague[_eventGroupId]
				.Select((player, i) =>
				{
					// FirstOrDefault gives a null team when no team matches the player's TeamId.
					var team = response.Teams.FirstOrDefault(team => team.TeamId == player.TeamId);
					// i + 1 makes the position 1-based, so the third player gets 3.
					return factory.CreatePlayerCardViewModel(player, team, PlayerCardSize.Home, i + 1, true, OpenPlayer, "Featured Players", _leagueName, ZoneRank);
				}).ToList();

			// The title is the league name, a space, then the localized picker title; the group's
			// command opens the league picker.
			FeaturedPlayers = new PlayerGroup(playerCards, false,
				_leagueName + " " + Strings.PlayerNavLeaguePickerTitle,
				SportIcons.Get(_displayGroupId, _eventGroupId), new Command(OpenLeaguePicker));
		}

		static private void OpenPlayer(string id)
		{
			// Resolves the navigation context at call time and does nothing if none is registered.
			NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>()?.OpenDeeplink($"dksb://sb/player/{id}", "");
		}

		private void OpenLeaguePicker()
		{
			NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>()?.OpenDeeplink($"dksb://sb/leaguePicker/{_displayGroupId}/{_eventGroupId}", "");
		}
		
		protected override string GetFooterText(BetOffersWidget widget){
			return widget.Title;
		}

		protected override Command GetDeeplinkCommand()
		{
			return new Command(() =>
			{
				_navigationContext.OpenDeeplink($"dksb://sb/league/{_displayGroupId}/{_eventGroupId}", "");
			});
		}
	}
}
