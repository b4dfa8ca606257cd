/*
 * Data contract for one jackpot: id, a list of game GUIDs, its pots, opt-in flags, text fields,
 * contribution figures, a path string and a minimum app version.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class Jackpot
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// GameCodes is a list of GUIDs, so each gameCodes entry in the reply has to be
        /// GUID-shaped.
        /// </summary>
        [DataMember(Name = "gameCodes")]
        public IList<Guid> GameCodes { get; set; }

        [DataMember(Name = "pots")]
        public IList<Pot> Pots { get; set; }

        [DataMember(Name = "isAutoOptIn")]
        public bool IsAutoOptIn { get; set; }

        [DataMember(Name = "isUserOptedIn")]
        public bool IsUserOptedIn { get; set; }

        [DataMember(Name = "details")]
        public string Details { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        /// <summary>
        /// ContributionValue and PlayerContributionPct are plain decimals with no range check here;
        /// this contract does not fix the scale of the percentage.
        /// </summary>
        [DataMember(Name = "contributionValue")]
        public decimal ContributionValue { get; set; }

        [DataMember(Name = "playerContributionPct")]
        public decimal PlayerContributionPct { get; set; }

        [DataMember(Name = "jackpotFbPath")]
        public string JackpotFbPath { get; set; }

        /// <summary>
        /// MinAppVersion is kept as a string and is not compared to anything in this contract.
        /// </summary>
        [DataMember(Name = "minAppVersion")]
        public string MinAppVersion { get; set; }
    }
}
