/*
 * Fetches a map from site-experience names to poker configurations from the poker base endpoint
 * and keeps it in a static field. ActiveSiteExperienceConfig picks the entry for the currently
 * active site experience from that map. Each fetch outcome, success or one of three failure
 * reasons, is reported as a PokerConfigPulled event with the caller's context.
 * PokerApp.InitializeInstance must have run first, since both the network engine and the tracker
 * come from its locator.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Poker.Models;

namespace ALVITIA.Poker.Services
{
    public static class PokerSiteExperienceConfigurationService
    {
        /// <summary>
        /// Empty until a fetch returns a non-null map, so ActiveSiteExperienceConfig is null before
        /// then.
        /// </summary>
        public static Dictionary<string, PokerSiteExperienceConfiguration> SiteExperienceToConfiguration = new Dictionary<string, PokerSiteExperienceConfiguration>{};

        public static string ActivePokerSiteExperience => ALVITIA.Native.Misc.PokerUtil.GetPokerSE();

        /// <summary>
        /// Re-evaluates the active site experience on every read, so a change there switches
        /// configs without refetching.
        /// </summary>
        public static PokerSiteExperienceConfiguration ActiveSiteExperienceConfig => SiteExperienceToConfiguration.ContainsKey(ActivePokerSiteExperience)
            ? SiteExperienceToConfiguration[ActivePokerSiteExperience]
            : null;

        public static async Task<bool> GetPokerSiteExperienceConfigsAsync(string context)
        {
            try
            {
                var response = await PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.GetAsync<Dictionary<string, PokerSiteExperienceConfiguration>>("/assets/site-experience-config/config.json");

                if (response == null)
                {
                    TrackConfigPullEvent(context, false, "NullResponse");
                    return false;
                }

                // The map is stored before the active-entry check, so a SiteExperienceNotFound
                // result still replaces the previous map.
                SiteExperienceToConfiguration = response;

                if (!SiteExperienceToConfiguration.ContainsKey(ActivePokerSiteExperience))
                {
                    TrackConfigPullEvent(context, false, "SiteExperienceNotFound");
                    return false;
                }

                TrackConfigPullEvent(context, true);

                return true;
            }
            catch (System.Exception e)
            {
                // On any exception the previous map is left untouched and false is returned.
                PokerApp.Instance.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(e);
                TrackConfigPullEvent(context, false, "ErrorOccurred", e);
                return false;
            }
        }
    
        private static void TrackConfigPullEvent(string context, bool success, string extraInfo = "", System.Exception e = null)
        {
            var eventProperties = new Dictionary<string, object>()
            {
                { "Action", "PokerConfigPulled" },
                { "Context", context },
                { "PullSuccess", success },
                { "AdditionalInfo", extraInfo }
            };
            PokerApp.Instance.DependencyLocator.Get<IPokerEventTrackingService>().TrackEvent(eventProperties, e);
        }
    }
}
