/*
 * Data contracts for a same-game-parlay outcome: event and grouping ids, start time, live,
 * suspended and bet-builder flags, prepack origin data, odds in three display formats and the list
 * of individual selections it is built from. None of the members is marked IsRequired, so any of
 * them may be missing from the data. DisplayOdds and Selection are plain nested types reached
 * through the DisplayOdds and Selections properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Xit.Models
{
    [DataContract]
    public class XitSelectedSgpOutcomeModel
    {
        [DataMember(Name = "providerEventId")]
        public string ProviderEventId { get; set; }

        [DataMember(Name = "eventId")]
        public string EventId { get; set; }
        
        [DataMember(Name = "eventGroupId")]
        public string EventGroupId { get; set; }
        
        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; }
        
        /// <summary>
        /// Not nullable: a missing start date leaves the default DateTime value, DateTime.MinValue,
        /// rather than null.
        /// </summary>
        [DataMember(Name = "startDate")]
        public DateTime StartDate { get; set; }
        
        [DataMember(Name = "isInHouseSgp")]
        public bool IsInHouseSgp { get; set; }
        
        [DataMember(Name = "isLiveEvent")]
        public bool IsLiveEvent { get; set; }
        
        [DataMember(Name = "isBetBuilderAvailable")]
        public bool IsBetBuilderAvailable { get; set; }
        
        [DataMember(Name = "prePackId")]
        public string PrePackId { get; set; }
        
        [DataMember(Name = "filterName")]
        public string FilterName { get; set; }
        
        [DataMember(Name = "isSuspended")]
        public bool IsSuspended { get; set; }
        
        [DataMember(Name = "displayOdds")]
        public DisplayOdds DisplayOdds { get; set; }
        
        [DataMember(Name = "prePackOriginPage")]
        public string PrePackOriginPage { get; set; }
        
        [DataMember(Name = "prePackFeedId")]
        public string PrePackFeedId { get; set; }
        
        /// <summary>
        /// Null when absent from the data; each Selection repeats EventId and PrePackId at its own
        /// level.
        /// </summary>
        [DataMember(Name = "selections")]
        public List<Selection> Selections { get; set; }

        [DataMember(Name = "isSelected")]
        public bool IsSelected { get; set; }
    }

    public class DisplayOdds
    {
        /// <summary>
        /// All three odds formats are kept as preformatted strings, and nothing here converts one
        /// into another.
        /// </summary>
        [DataMember(Name = "american")]
        public string American { get; set; }

        [DataMember(Name = "decimal")]
        public string Decimal { get; set; }
        
        [DataMember(Name = "fractional")]
        public string Fractional { get; set; }
    }

    public class Selection
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Nullable, so a selection without points stays null instead of reading as zero.
        /// </summary>
        [DataMember(Name = "points")]
        public decimal? Points { get; set; }
        
        [DataMember(Name = "eventId")]
        public string EventId { get; set; }
        
        [DataMember(Name = "marketId")]
        public string MarketId { get; set; }
        
        [DataMember(Name = "prePackId")]
        public string PrePackId { get; set; }
        
        [DataMember(Name = "selectionName")]
        public string SelectionName { get; set; }
        
        [DataMember(Name = "marketName")]
        public string MarketName { get; set; }
        
        [DataMember(Name = "eventName")]
        public string EventName { get; set; }
    }
}
