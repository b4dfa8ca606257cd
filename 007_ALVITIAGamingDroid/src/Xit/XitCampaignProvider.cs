/*
 * Turns a campaign-open request from the native sportsbook module into a custom analytics event,
 * named by the campaign id and tagged with the active site experience.
 */
using System;
using System.Collections.Generic;
using Com.Mirilor.Xit.Gaming.Sportsbook.Init;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Logger;
using FendeFen.EventTracker.DependencyServices;
using Java.Lang;

namespace ALVITIA.Gaming.Droid.Xit
{
    internal class XitCampaignProvider: Java.Lang.Object, ICampaignProvider
    {
        private static readonly ILogger _log = LogManager.GetLogger(nameof(XitCampaignProvider).ToString());
        private readonly IBrazeService _brazeService;

        public XitCampaignProvider(IBrazeService brazeService)
        {
            _brazeService = brazeService;
        }
        public void OpenCampaignForId(string campaignId)
        {
            try
            {
                _brazeService.LogCustomEvent(campaignId, new Dictionary<string, object>
                {
                    { "SiteExperience", ProductConfigurationModule.ActiveSiteExperience }
                });
            }
            catch (System.Exception e)
            {
                // A failure while logging the event is swallowed after a warning whose message
                // carries the campaign id, so the native caller never sees an exception.
                _log.Warning($"CampaignProvider.{campaignId}", e);
            }
        }

    }
}
