/*
 * Serializable description of one bet selection: market and selection labels, sport, league, event
 * and market ids, line, start time and social-share data. ToContentCardSelection copies all of
 * this into a ContentCardSelection from the widgets contracts.
 */
using System;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Gaming.Xit.Models
{
    [DataContract]
    public class XitSelectionModel
    {
        /// <summary>
        /// Most string members start as empty strings, while SelectionLabelOverride, TeamName and
        /// the social-share members start as null; these initializers take effect only when the
        /// constructor runs.
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; } = "";

        [DataMember(Name = "isSameGameParlay")]
        public bool IsSameGameParlay { get; set; }

        [DataMember(Name = "selectionLabelOverride")]
        public string SelectionLabelOverride { get; set; }

        [DataMember(Name = "marketLabel")]
        public string MarketLabel { get; set; } = "";

        [DataMember(Name = "selectionLabel")]
        public string SelectionLabel { get; set; } = "";

        [DataMember(Name = "sportId")]
        public string SportId { get; set; } = "";

        [DataMember(Name = "leagueId")]
        public string LeagueId { get; set; } = "";

        [DataMember(Name = "eventId")]
        public string EventId { get; set; } = "";
        
        [DataMember(Name = "marketId")]
        public string MarketId { get; set; } = "";
        
        [DataMember(Name = "eventName")]
        public string EventName { get; set; } = "";
        
        [DataMember(Name = "teamName")]
        public string TeamName { get; set; }

        [DataMember(Name = "participant")]
        public string Participant { get; set; } = "";
        
        [DataMember(Name = "line")]
        public decimal? Line { get; set; }

        [DataMember(Name = "socialShareId")]
        public string SocialShareId { get; set; }
        
        [DataMember(Name = "socialShareOrigin")]
        public string SocialShareOrigin { get; set; }

        [DataMember(Name = "eventStart")]
        public DateTime? EventStart { get; set; }

        /// <summary>
        /// Builds a new ContentCardSelection on each call and copies the values one to one,
        /// changing only the names. For example, SportId becomes DisplayGroupId, LeagueId becomes
        /// EventGroupId and IsSameGameParlay becomes IsSgp. Strings and other reference values are
        /// shared rather than duplicated, and nothing is validated, so empty or null members pass
        /// through as they are.
        /// </summary>
        public ContentCardSelection ToContentCardSelection()
        {
            var contentCardSelection =  new ContentCardSelection
            {
                SelectionId = Id,
                MarketLabel = MarketLabel,
                IsSgp = IsSameGameParlay,
                SelectionLabel = SelectionLabel,
                SelectionLabelOverride = SelectionLabelOverride,
                DisplayGroupId = SportId,
                EventGroupId = LeagueId,
                EventId = EventId,
                MarketId = MarketId,
                EventName = EventName,
                TeamName = TeamName,
                Line = Line,
                Participant = Participant,
                EventStartDate = EventStart,
                SocialShareId = SocialShareId,
                SocialShareOrigin = SocialShareOrigin
            };

            return contentCardSelection;
        }
    }
}
