/*
 * Entry point for casino views and slider games. It provides lobby views, optionally scoped to a
 * category or force-refreshed, the six-pack and native lobby views, session suspend and resume,
 * opening slider games and reading their stored flags, and the free-credits reward view model.
 * Launch-failure and dismissal events come from IGameStatusNotifiable.
 */
using System.Threading.Tasks;
using ALVITIA.Casino.ViewModels.FreeCredits;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using Xamarin.Forms;

namespace ALVITIA.Casino
{
    public interface ICasinoModule : IGameStatusNotifiable
    {
        Task<ContentView> GetLobbyContentViewAsync(long? categoryId = null, bool forceCasinoRefresh = false);

        Task<ContentView> GetSixPackContentViewAsync();

        ContentView GetNativeLobbyView();

        void ResumeSession();

        void SuspendSession();

        Task OpenCasinoSliderGameAsync(string context);

        bool TrySetLobbyActiveState(bool value);

        bool GetAppDataStoreKeySliderCasinoGameIconEnabled();

        bool SetAppDataStoreKeySliderCasinoGameIconEnabled(bool value);

        bool GetAppDataStoreKeyHasSeenSliderCasinoGameIconNotification();

        bool GetAppDataStoreKeyIsSliderCasinoGameInProgress(CasinoSliderGameConfig sliderConfig);

        Task<bool> GetSliderGameActiveStatus();

        Task<FreeCreditsRewardViewModel> GetFreeCreditsRewardViewModelAsync();
    }
}
