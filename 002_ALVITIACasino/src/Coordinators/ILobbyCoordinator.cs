/*
 * Lobby contract that adds active-state control, category deeplink handling, lobby view loading,
 * free credit rewards and Pusher channel subscription to game status notification and the free
 * credit hub.
 */
namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.EventArgs;
    using ALVITIA.Casino.Models.Categories;
    using ALVITIA.Casino.Models.Games;
    using ALVITIA.Casino.ViewModels.FreeCredits;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    public interface ILobbyCoordinator : IGameStatusNotifiable, IFreeCreditAdaptable
    {
        event EventHandler<IEnumerable<Game>> FreeCreditGamesUpdated;

        bool IsActive { get; }

        void SendOnAppearing();

        /// <summary>
        /// Returns a bool rather than being a plain setter, so callers can tell whether the
        /// requested active state was applied.
        /// </summary>
        bool TrySetActiveState(bool value);

        bool HandleCategoryDeeplink(Category category);

        void ReloadLobbyAfterNativeLobbyError();

        /// <summary>
        /// Both arguments are optional: the category id defaults to null and forceRefresh to false.
        /// </summary>
        Task<ContentView> GetLobbyContentViewAsync(long? categoryId = null, bool forceRefresh = false);

        Task<FreeCreditsRewardViewModel> GetFreeCreditsRewardViewModelAsync();

        void SetLoadNativeCache(Action action);

        void NativePlayButtonTapped(object sender, Game game, string context, Dictionary<string, object> properties);

        void SubscribeToCasinoLobbyPusherChannels();
    }
}
