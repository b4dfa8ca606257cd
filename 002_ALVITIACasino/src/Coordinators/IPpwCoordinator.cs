/*
 * Builds and caches the PPW view model from card models and receives Pusher notifications.
 */
namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.Interfaces;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ALVITIA.Casino.ViewModels.PPW;
    using ALVITIA.Casino.Models.Ppw;

    public interface IPpwCoordinator : IPusherNotifiable
    {
        PpwViewModel CachedPpwViewModel { get; set; }

        /// <summary>
        /// cardModels defaults to null, so callers may build the view model without supplying
        /// cards.
        /// </summary>
        Task<PpwViewModel> BuildPpwViewModel(List<PpwCardModel> cardModels = null);

        void UpdateAllCardsAsync(object obj);
    }
}
