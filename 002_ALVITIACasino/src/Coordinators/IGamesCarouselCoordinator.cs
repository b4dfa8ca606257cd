/*
 * Builds the games carousel view model, keeps a settable cached copy, and receives Pusher
 * notifications through IPusherNotifiable.
 */
namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.Interfaces;
    using ALVITIA.Casino.ViewModels.GameCarousel;

    public interface IGamesCarouselCoordinator : IPusherNotifiable
    {
        GameCarouselViewModel CachedGameCarouselViewModel { get; set; }

        GameCarouselViewModel BuildGamesCarouselViewModel();

        void UpdateGamesCarousel(object obj);
    }
}
