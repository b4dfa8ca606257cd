/*
 * Backs a titled carousel of live-updatable games. It reports scroll interactions to event
 * tracking, tagged with the carousel title and its rank among widgets.
 */
using ALVITIA.Casino.Resources;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Native;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.Casino;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Casino.ViewModels
{
    public class AdditionalGamesCarouselViewModel : BaseViewModel, IGamesCarouselViewModel
    {
        /// <summary>
        /// Resolved from the app's dependency locator when the view model is created, so the
        /// service must be registered before construction.
        /// </summary>
        private readonly IEventTrackingService _eventTrackingService = NativeApp.Instance.DependencyLocator.Get<IEventTrackingService>();
        private readonly int _casinoWidgetRank;

        public string Title { get; set; }
        public IEnumerable<ILiveUpdatableGameViewModel> Games { get; set; }
        /// <summary>
        /// Any() is called directly on Games, so it throws if Games is null.
        /// </summary>
        public bool HasGames => Games.Any();

        /// <summary>
        /// When no rank is given, -1 is used and is sent as is in the tracking data.
        /// </summary>
        public AdditionalGamesCarouselViewModel(string title, IEnumerable<ILiveUpdatableGameViewModel> games, int casinoWidgetRank = -1)
        {
            Title = title;
            Games = games;
            _casinoWidgetRank = casinoWidgetRank;
        }

        /// <summary>
        /// Send Event Tracker Scroll event
        /// </summary>
        public void OnCasinoWidgetScrolledEvent()
        {
            // Each call sends a new dictionary that reads Title's current value, so a title
            // changed after construction is the one tracked.
            _eventTrackingService.TrackCasinoWidgetScrolledEvent(new Dictionary<string, object>()
            {
                ["ContextType"] = "Scroll",
                ["section"] = Strings.ForYouCategoryName,
                ["CasinoWidgetName"] = Title,
                ["CasinoWidgetRank"] = _casinoWidgetRank
            });
        }
    }
}
