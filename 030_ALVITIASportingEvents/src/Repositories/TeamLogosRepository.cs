/*
 * Holds a per-event-group map of team logo paths and middle terms loaded from ITeamLogosApiClient.
 * It answers logo URL, middle-term and feature-flag lookups. The constructor subscribes to
 * SiteExperienceUpdated; each such message refetches, builds a fresh dictionary, swaps it in
 * whole, and sends TeamLogosUpdated so listeners can re-read. Until a load succeeds, logo,
 * middle-term and player-image lookups return null or false. A null or group-less response keeps
 * the previous map.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.SportingEvents.Api.TeamLogos;
using ALVITIA.SportingEvents.Models;
using ALVITIA.SportingEvents.Misc;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.SportingEvents.Repositories
{
    public class TeamLogosRepository : ITeamLogosRepository
    {
        private IGamingNetworkEngine _networkEngine;
        private ITeamLogosApiClient _logosApiClient;
        /// <summary>
        /// Keyed by EventgroupId and holding only groups with at least one team. It is replaced,
        /// never changed in place, so readers see either the old map or the new one.
        /// </summary>
        private Dictionary<string, TeamLogosEventGroup> _teamLogosEventGroups;
        /// <summary>
        /// Read fresh on each use. No separator is added between "static" and a stored logo path.
        /// </summary>
        private string _urlPrefix => _networkEngine.SportsbookBase.BaseUri.AbsoluteUri + "static";

        public TeamLogosRepository(IGamingNetworkEngine networkEngine, ITeamLogosApiClient logosApiClient)
        {
            _networkEngine = networkEngine;
            _logosApiClient = logosApiClient;
            
            // Nothing loads until this message arrives; lookups before then find no map.
            MessagingCenter.Subscribe<Application, string>(
                Application.Current,
                MessagingCenterKeys.SiteExperienceUpdated.ToString(),
                SiteExperienceUpdated);
        }

        public string GetLogoUrl(string eventGroupId, string teamName)
        {
            if (_teamLogosEventGroups == null ||
                _teamLogosEventGroups.Count == 0 ||
                eventGroupId == null ||
                teamName == null)
            {
                return null;
            }

            var eventGroup = _teamLogosEventGroups.ContainsKey(eventGroupId)
                ? _teamLogosEventGroups[eventGroupId]
                : null;

            // Teams is never null here, because the load step skips groups without teams.
            if (eventGroup != null && eventGroup.Teams.ContainsKey(teamName))
            {
                var logoEnd = _teamLogosEventGroups[eventGroupId].Teams[teamName];
                return _urlPrefix + logoEnd;
            }

            return null;
        }

        /// <summary>
        /// Scans groups in dictionary order and returns the first match. A team name that appears
        /// in several groups gets the first group's logo.
        /// </summary>
        public string GetLogoUrl(string teamName)
        {
            if (_teamLogosEventGroups == null ||
                _teamLogosEventGroups.Count == 0)
            {
                return null;
            }

            foreach (var eventGroupKey in _teamLogosEventGroups.Keys)
            {
                var logoUrl = GetLogoUrl(eventGroupKey, teamName);
                if (logoUrl != null) return logoUrl;
            }

            return null;
        }

        /// <summary>
        /// Null when the group is absent or has no middle term. IsTeamPagesEnabled treats null as
        /// "off".
        /// </summary>
        public string GetMiddleTerm(string eventGroupId)
        {
            if (eventGroupId == null ||
                _teamLogosEventGroups == null ||
                _teamLogosEventGroups.Count == 0)
            {
                return null;
            }

            var eventGroup = _teamLogosEventGroups.ContainsKey(eventGroupId)
                ? _teamLogosEventGroups[eventGroupId]
                : null;

            return eventGroup?.MiddleTerm;
        }

        private async void SiteExperienceUpdated(Application app, string siteExperience)
        {
            var teamLogosResponse = await _logosApiClient.GetTeamLogos();
            // The API client turns failures into null. In that case the current map stays and no
            // message is sent.
            if (teamLogosResponse?.Eventgroups == null) return;

            var eventGroups = new Dictionary<string, TeamLogosEventGroup>();

            foreach (var eventGroup in teamLogosResponse.Eventgroups)
            {
                // This filter is what lets GetLogoUrl index Teams without a null check.
                if (eventGroup.Teams == null || eventGroup.Teams.Count == 0) continue;
                eventGroups.Add(eventGroup.EventgroupId, eventGroup);
            }

            // Assigned only after the new map is fully built.
            _teamLogosEventGroups = eventGroups;
            MessagingCenter.Send(Application.Current, DKSportingEventsMessagingCenterKeys.TeamLogosUpdated.ToString(), true);
        }

        public string GetTeamLogosBaseUrl() { return _urlPrefix; }

        public ALVITIA.Native.Models.TeamLogosEventGroup GetTeamLogosEventGroup(string eventGroupId)
        {
            // When no map has loaded, this comparison is not false. An object with a null
            // MiddleTerm and null Teams then comes back.
            if (_teamLogosEventGroups?.ContainsKey(eventGroupId) == false) return null;
            var teamLogosEventGroup = new ALVITIA.Native.Models.TeamLogosEventGroup()
            {
                EventGroupId = eventGroupId,
                MiddleTerm = _teamLogosEventGroups?[eventGroupId].MiddleTerm,
                Teams = _teamLogosEventGroups?[eventGroupId].Teams
            };
            return teamLogosEventGroup;
        }

        public bool IsPlayerLogosEnabled(string eventGroupId)
        {
            // Needs the feature flag, a loaded map, the group present, and its EnablePlayerImages
            // set.
            return FeatureManager.IsPlayerImagesEnabled() &&
                   _teamLogosEventGroups != null &&
                   _teamLogosEventGroups.TryGetValue(eventGroupId, out var teamLogosEventGroup) &&
                   teamLogosEventGroup.EnablePlayerImages;
        }

        public bool IsPlayerLogosEnabled(IEnumerable<Offer> offers)
        {
            // Null gives false; otherwise it stops at the first offer whose group enables player
            // images.
            if (offers == null) return false;
            foreach (var offer in offers)
            {
                if (IsPlayerLogosEnabled(offer)) return true;
            }
            return false;
        }

        public bool IsPlayerLogosEnabled(Offer offer)
        {
            return offer?.EventGroupId != null && IsPlayerLogosEnabled(offer.EventGroupId);
        }

        public bool IsPlayerPagesEnabled(string eventGroupId)
        {
            // The same check as IsPlayerLogosEnabled, with a null guard on the id first.
            return eventGroupId != null && IsPlayerLogosEnabled(eventGroupId);
        }

        public bool IsTeamPagesEnabled(string eventGroupId)
        {
            // Needs the feature flag and a middle term for the group.
            return FeatureManager.IsTeamPagesEnabled() && GetMiddleTerm(eventGroupId) != null;
        }
    }
}
