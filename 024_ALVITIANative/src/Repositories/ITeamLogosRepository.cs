/*
 * Declares lookups for team logo URLs and per-event-group feature switches, mostly keyed by event
 * group id. Player logo availability can be queried from an offer collection, a single offer or a
 * group id.
 */
using System.Collections.Generic;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Models;

namespace ALVITIA.Native.Repositories
{
    public interface ITeamLogosRepository
    {
        string GetLogoUrl(string eventGroupId, string teamName);

        string GetLogoUrl(string teamName);
        
        string GetTeamLogosBaseUrl();
        
        TeamLogosEventGroup GetTeamLogosEventGroup(string eventGroupId);

        bool IsPlayerLogosEnabled(IEnumerable<Offer> offers);

        bool IsPlayerLogosEnabled(Offer offer);

        bool IsPlayerLogosEnabled(string eventGroupId);
        
        bool IsPlayerPagesEnabled(string eventGroupId);
        
        bool IsTeamPagesEnabled(string eventGroupId);
        
        string GetMiddleTerm(string eventGroupId);
    }
}
