/*
 * A team logos repository for the storybook that serves logo image URLs from a fixed table keyed
 * by team name and gives fixed answers to the other queries. The one-argument GetLogoUrl delegates
 * to the two-argument one, so both share the table. Player logos report as on, and player and team
 * pages as off, for every event group and offer.
 */
using System.Collections.Generic;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Models;
using ALVITIA.Native.Repositories;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookTeamLogosRepository : ITeamLogosRepository
    {
        public string GetLogoUrl(string eventGroupId, string teamName)
        {
            // Only teamName is matched, and only as an exact, case-sensitive string; eventGroupId
            // is ignored. A name outside these twelve cases, one with different case or spacing,
            // or null falls to default and gives null.
            switch (teamName)
            {
                case "MIN Vikings":
                    return "https://logosarchive.com/wp-content/uploads/2021/12/Minnesota-Vikings-logo.png";
                case "PHI Eagles":
                    return "https://logosarchive.com/wp-content/uploads/2021/12/Philadelphia-Eagles-logo.png";
                case "LA Rams":
                    return "https://logosarchive.com/wp-content/uploads/2021/12/Los-Angeles-Rams-logo.png";
                case "CIN Bengals":
                    return "https://logosarchive.com/wp-content/uploads/2021/12/Cincinnati-Bengals-logo.png";
                case "WAS Commanders":
                    return "https://logosarchive.com/wp-content/uploads/2022/02/Washington-Commanders-icon.png";
                case "DAL Cowboys":
                    return "https://logosarchive.com/wp-content/uploads/2021/08/Dallas-Cowboys-symbol.png";
                case "NY Giants":
                    return "https://logosarchive.com/wp-content/uploads/2021/12/New-York-Giants-logo.png";
                case "NY Jets":
                    return "https://logosarchive.com/wp-content/uploads/2021/12/New-York-Jets-logo.png";
                case "LV Raiders":
                    return "https://logosarchive.com/wp-content/uploads/2021/08/Raiders-logo.png";
                case "NE Patriots":
                    return "https://logosarchive.com/wp-content/uploads/2021/08/New-England-Patriots-symbol.png";
                case "IND Colts":
                    return "https://logosarchive.com/wp-content/uploads/2021/12/Indianapolis-Colts-logo.png";
                case "ARI Cardinals":
                    return "https://logosarchive.com/wp-content/uploads/2021/07/Arizona-Cardinals-symbol-icon.png";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Passes an empty group id, which the two-argument overload ignores anyway.
        /// </summary>
        public string GetLogoUrl(string teamName)
        {
            return GetLogoUrl(string.Empty, teamName);
        }

        /// <summary>
        /// The same separator is used for every event group.
        /// </summary>
        public string GetMiddleTerm(string eventGroupId)
        {
            return "vs";
        }

        /// <summary>
        /// This is the common prefix of every URL in the table above.
        /// </summary>
        public string GetTeamLogosBaseUrl()
        {
            return "https://logosarchive.com/wp-content/uploads";
        }

        /// <summary>
        /// No event group data exists here, so any id gives null.
        /// </summary>
        public TeamLogosEventGroup GetTeamLogosEventGroup(string eventGroupId)
        {
            return null;
        }

        /// <summary>
        /// True for any group id, offer list or offer, even an empty or null one.
        /// </summary>
        public bool IsPlayerLogosEnabled(string eventGroupId)
        {
            return true;
        }

        public bool IsPlayerLogosEnabled(IEnumerable<Offer> offers)
        {
            return true;
        }

        public bool IsPlayerLogosEnabled(Offer offer)
        {
            return true;
        }

        public bool IsPlayerPagesEnabled(string eventGroupId)
        {
            return false;
        }

        public bool IsTeamPagesEnabled(string eventGroupId)
        {
            return false;
        }
    }
}
