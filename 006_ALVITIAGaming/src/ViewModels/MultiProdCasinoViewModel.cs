/*
 * Chooses the casino content view through a fallback chain set by feature flags: native lobby,
 * then lobby V2, then the six-pack view. Each step falls back on a null result or an exception,
 * and the last one returns null on failure. When casino is disabled it tracks that and returns
 * null.
 */
using ALVITIA.Casino;
using ALVITIA.Casino.Services;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;
using ALVITIA.Native;
using System.Threading.Tasks;
using System;

namespace ALVITIA.Gaming.ViewModels
{
    public class MultiProdCasinoViewModel
    {
        private readonly ICasinoModule _casinoModule;
        private readonly IEventTrackingService _eventTrackingService;

        public MultiProdCasinoViewModel(ICasinoModule casinoModule)
        {
            _casinoModule = casinoModule;
            _eventTrackingService = NativeApp.Instance.DependencyLocator.Get<IEventTrackingService>();
        }

        public async Task<ContentView> GetCasinoContentViewAsync(long? categoryId = null, bool forceCasinoRefresh = false, bool skipNativeLobbyLoad = false)
        {
            // With casino disabled, the restricted-load event is tracked and callers get null.
            if (!FeatureManager.IsCasinoEnabled())
            {
                _eventTrackingService.TrackCasinoLobbyLoad("CasinoLobbyLoadInRestrictedSE");
                return null;
            }

            ContentView contentView = null;

            // The native lobby is tried only when the caller does not skip it and migration is
            // enabled; a null view or any exception moves on to lobby V2.
            if (!skipNativeLobbyLoad && FeatureManager.IsCasinoLobbyMigrationEnabled())
            {
                try
                {
                    contentView = _casinoModule.GetNativeLobbyView();
                    if (contentView == null)
                    {
                        contentView = await TryGetLobbyV2ContentAsync(categoryId, forceCasinoRefresh);
                    }
                } catch (Exception)
                {
                    contentView = await TryGetLobbyV2ContentAsync(categoryId, forceCasinoRefresh);
                }
            }
            else if (FeatureManager.IsCasinoEmbedV2Enabled())
            {
                contentView = await TryGetLobbyV2ContentAsync(categoryId, forceCasinoRefresh);
            }
            else
            {
                contentView = await TryGetSixPackContentAsync();
            }

            return contentView;
        }

        private async Task<ContentView> TryGetLobbyV2ContentAsync(long? categoryId = null, bool forceCasinoRefresh = false)
        {
            ContentView contentView = null;

            try
            {
                // A null view or any exception falls through to the six-pack view.
                contentView = await _casinoModule.GetLobbyContentViewAsync(categoryId, forceCasinoRefresh);
                if (contentView == null)
                {
                    contentView = await TryGetSixPackContentAsync();
                }
            }
            catch (System.Exception)
            {
                contentView = await TryGetSixPackContentAsync();
            }

            return contentView;
        }

        private async Task<ContentView> TryGetSixPackContentAsync()
        {
            ContentView contentView = null;

            try
            {
                // Exceptions are swallowed here, so null is the chain's final failure signal.
                contentView = await _casinoModule.GetSixPackContentViewAsync();
            }
            catch (System.Exception)
            {
            }

            return contentView;
        }
    }
}
