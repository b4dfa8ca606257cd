/*
 * Serializable sporting event that extends DKCRetirementContract with group, naming, timing,
 * status, scorecard, media, betting and tag members, plus a nested scout Team for each side. Its
 * Equals compares a fixed subset of those members and returns false at the first mismatch.
 * EventStatus and EventScorecard are compared only when both events carry them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.Scout.Contracts;

namespace ALVITIA.Native.Api.SportingEvents.Contracts
{
    [DataContract]
    public class Event : DKCRetirementContract, IEquatable<Event>
    {
        /// <summary>
        /// An instance created with new starts at "0" rather than null, and Equals compares that
        /// value with ordinal string equality.
        /// </summary>
        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; } = "0";

        [DataMember(Name = "eventGroupName")]
        public string EventGroupName { get; set; }

        [DataMember(Name = "isDisabled")]
        public bool IsDisabled { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "startDate")]
        public DateTime StartDate { get; set; }

        [DataMember(Name = "teamName1")]
        public string TeamName1 { get; set; }

        [DataMember(Name = "teamName2")]
        public string TeamName2 { get; set; }

        [DataMember(Name = "teamShortName1")]
        public string TeamShortName1 { get; set; }

        [DataMember(Name = "teamShortName2")]
        public string TeamShortName2 { get; set; }

        [DataMember(Name = "eventStatus")]
        public EventStatus EventStatus { get; set; }

        [DataMember(Name = "eventScorecard")]
        public EventScorecard EventScorecard { get; set; }

        [DataMember(Name = "mediaList")]
        public List<EventMedia> MediaList { get; set; }

        [DataMember(Name = "liveBettingOffered")]
        public bool LiveBettingOffered { get; set; }

        [DataMember(Name = "liveBettingEnabled")]
        public bool LiveBettingEnabled { get; set; }

        [DataMember(Name = "eventAttributes")]
        public EventAttributes EventAttributes { get; set; }

        [DataMember(Name = "featured")]
        public bool Featured { get; set; }

        [DataMember(Name = "isSameGameParlayEligible")]
        public bool IsSameGameParlayEligible { get; set; }

        [DataMember(Name = "totalActiveFlashBetMarketsCount")]
        public int TotalActiveFlashBetMarketsCount { get; set; }

        [DataMember(Name = "tags")] public string[] Tags { get; set; }

        [DataMember(Name = "eventMetadata")]
        public EventMetadata EventMetadata { get; set; }

        [DataMember(Name = "team1")]
        public Team Team1 { get; set; }

        [DataMember(Name = "team2")]
        public Team Team2 { get; set; }

        /// <inheritdoc />
        public bool Equals(Event other)
        {
            // EventGroupId, ProviderId and EventId are not declared in this class and come from
            // the base contract. A mismatch in any of them, or in DisplayGroupId, returns false at
            // once.
            if (DisplayGroupId != other.DisplayGroupId || EventGroupId != other.EventGroupId)
                return false;

            if (ProviderId != other.ProviderId)
                return false;

            if (EventId != other.EventId)
                return false;

            if (LiveBettingOffered != other.LiveBettingOffered)
                return false;

            if (LiveBettingEnabled != other.LiveBettingEnabled)
                return false;

            // Strings compare with ==, which is ordinal and case-sensitive, and two nulls count as
            // equal.
            if (Name != other.Name)
                return false;

            if (TeamName1 != other.TeamName1 || TeamName2 != other.TeamName2)
                return false;

            // DateTime == compares ticks and ignores Kind.
            if (StartDate != other.StartDate)
                return false;

            // If either side lacks an EventStatus, the status is skipped, so a null status never
            // makes two events unequal.
            if (EventStatus != null && other.EventStatus != null)
            {
                if (!EventStatus.Equals(other.EventStatus))
                    return false;
            }

            // The scorecard follows the same rule: a missing one on either side is skipped.
            if (EventScorecard != null && other.EventScorecard != null)
            {
                if (!EventScorecard.Equals(other.EventScorecard))
                    return false;
            }

            // Reaching here means every compared member matched. MediaList, Tags, Featured,
            // EventMetadata, Team1, Team2 and the other unlisted members never affect the result.
            return true;
        }
    }
}
