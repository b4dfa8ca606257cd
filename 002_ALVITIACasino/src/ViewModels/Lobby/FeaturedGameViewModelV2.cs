using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.ViewModels.Lobby
{
    /// <summary>
    /// The lobby V2 list's featured game: a live-updatable game shown as one wide tile above its
    /// category.
    /// </summary>
    public class FeaturedGameViewModelV2 : LiveUpdatableGameViewModel
    {
        public FeaturedGameViewModelV2(Game game, string eventTrackingName)
            : base(game, eventTrackingName)
        {
        }
    }
}
