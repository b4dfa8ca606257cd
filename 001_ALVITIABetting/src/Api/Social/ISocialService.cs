/*
 * Social integration surface: three feature checks, web view reload handlers that can be added,
 * removed and triggered, and a media-playback web view factory. Display options are read through a
 * Try pattern and saved asynchronously. It also exposes the current identity and builds a share id
 * lookup from a combined id string, a share origin and outcome ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.MyBetsV2.ViewModels;

namespace ALVITIA.Betting.Api.Social
{
    public interface ISocialService
    {
        bool IsMyBetsSocialIntegrationEnabled();
        bool IsSocialOptimizationEnabled();

        bool IsSocialServedBySportsbookEnabled();

        /// <summary>
        /// Pair each added handler with a RemoveReloadWebviews call that passes the same delegate.
        /// </summary>
        void AddReloadWebviews(System.EventHandler e);

        void RemoveReloadWebviews(System.EventHandler e);

        void ReloadWebviews();

        BaseWebView CreateInstanceMediaPlaybackOverrideSocialWebView();

        bool TryGetDisplayOption(out SocialDisplayOptions socialDisplayOptions);

        Task<bool> TrySaveDisplayOption(SocialDisplayOptions displayOptions);

        IUserIdentity GetCurrentIdentity();

        Dictionary<string, string> BuildSocialShareIdsLookup(string socialShareIdsCombined, string shareOrigin,
            string[] outcomeIds);
    }
}
