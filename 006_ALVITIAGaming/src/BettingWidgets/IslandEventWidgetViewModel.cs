using System.Linq;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.SportingEvents.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    /// <summary>
    /// A home page widget about one event: its game lines and subcategories (from the base), and,
    /// when the widget's event section is on, the event's scoreboard above them. Header and footer
    /// open the event page.
    /// </summary>
    public class IslandEventWidgetViewModel : BetOffersWidgetViewModel
    {
        private readonly IslandEventWidget _widget;
        private readonly IGamingNavigationContext _navigationContext;

        public IslandEventWidgetViewModel(IslandEventWidget islandEventWidget, BetComponentWidgetModelBuilder betComponentWidgetModelBuilder,
            IGamingNavigationContext gamingNavigationContext, IGamingNetworkEngine gamingNetworkEngine) : base(islandEventWidget, betComponentWidgetModelBuilder)
        {
            _widget = islandEventWidget;
            _navigationContext = gamingNavigationContext;
            var eventModel = islandEventWidget.WidgetData?.Event ?? islandEventWidget.WidgetData?.Events?.FirstOrDefault();
            if (islandEventWidget.IsEventSectionEnabled && eventModel != null)
            {
                EventViewModel = new EventViewModel(eventModel, EventViewMode.Header, gamingNavigationContext);
                WidgetScoreboardViewModel = BetOffersWidgetViewModelFactory.BuildsWidgetScoreboardViewModel(EventViewModel);
            }
        }

        public EventViewModel EventViewModel { get; }

        public WidgetScoreboardViewModel WidgetScoreboardViewModel { get; }

        /// <summary>
        /// The event's game tracker; none is built for the widget yet.
        /// </summary>
        public CompactGameTrackerViewModel CompactGameTrackerViewModel { get; protected set; }

        /// <summary>
        /// The same-game-parlay button row; none is built for the widget yet.
        /// </summary>
        public object HomePageSameGameParlayButtonViewModel { get; protected set; }

        protected override string GetFooterText(BetOffersWidget widget)
        {
            return widget.Title;
        }

        /// <summary>
        /// Called by the base constructor, so the command reads the widget only when tapped.
        /// </summary>
        protected override Command GetDeeplinkCommand()
        {
            return new Command(() =>
            {
                var eventId = _widget?.EventId ?? EventViewModel?.EventModel?.EventId;
                _navigationContext?.OpenDeeplink($"dksb://sb/event/{eventId}", "");
            });
        }
    }
}
