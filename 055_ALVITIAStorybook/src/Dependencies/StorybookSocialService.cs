/*
 * A social service for the storybook that reports every social feature flag as off and answers
 * each query with null, false or a no-op.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Social;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.MyBetsV2.ViewModels;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookSocialService : ISocialService
    {
        /// <summary>
        /// All three flags return false, so every social integration check reads as disabled.
        /// </summary>
        public bool IsMyBetsSocialIntegrationEnabled() => false;

        public bool IsSocialOptimizationEnabled() => false;

        public bool IsSocialServedBySportsbookEnabled() => false;

        /// <summary>
        /// Reload handlers are neither stored nor invoked, so ReloadWebviews reaches no subscriber.
        /// </summary>
        public void AddReloadWebviews(EventHandler e)
        {
        }

        public void RemoveReloadWebviews(EventHandler e)
        {
        }

        public void ReloadWebviews()
        {
        }

        public BaseWebView CreateInstanceMediaPlaybackOverrideSocialWebView()
        {
            return null;
        }

        /// <summary>
        /// Returns false, so callers treat the display option as unset. The out value is filled
        /// with None only because an out parameter must be assigned.
        /// </summary>
        public bool TryGetDisplayOption(out SocialDisplayOptions socialDisplayOptions)
        {
            socialDisplayOptions = SocialDisplayOptions.None;
            return false;
        }

        /// <summary>
        /// The option is never stored, so a later TryGetDisplayOption still returns false.
        /// </summary>
        public Task<bool> TrySaveDisplayOption(SocialDisplayOptions displayOptions)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// No identity is available; callers get null.
        /// </summary>
        public IUserIdentity GetCurrentIdentity()
        {
            return null;
        }

        /// <summary>
        /// Every argument is ignored, and the result is null rather than an empty dictionary.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> BuildSocialShareIdsLookup(string socialShareIdsCombined, string shareOrigin, string[] outcomeIds)
        {
            return null;
        }
    }
}
