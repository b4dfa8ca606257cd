/*
 * Data-contract model of one same-game parlay leg: ids for event, market and selection, display
 * names, points, true odds, blurb, pre-pack, social-share and category data. Value equality covers
 * eight identity fields only, and GetHashCode combines those same eight, so equal legs hash alike
 * in sets and dictionaries.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.SameGameParlay
{
    [DataContract]
    public class SameGameParlaySelectionModel : IEquatable<SameGameParlaySelectionModel>
    {
        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "marketId")]
        public string MarketId { get; set; }

        [DataMember(Name = "selectionId")]
        public string SelectionId { get; set; }

        [DataMember(Name = "Id")]
        public string Id { get; set; }

        [DataMember(Name = "eventName")]
        public string EventName { get; set; }

        [DataMember(Name = "marketName")]
        public string MarketName { get; set; }

        [DataMember(Name = "selectionName")]
        public string SelectionName { get; set; }

        /// <summary>
        /// SelectionNameWithLine has no DataMember attribute, so it is never serialized with the
        /// contract and must be filled in code.
        /// </summary>
        public string SelectionNameWithLine { get; set; }

        [DataMember(Name = "points")]
        public decimal? Points { get; set; }

        [DataMember(Name = "blurbText")]
        public string BlurbText { get; set; }

        [DataMember(Name = "blurbId")]
        public string BlurbId { get; set; }

        /// <summary>
        /// With EmitDefaultValue set to true, a null PrePackId still appears in the serialized
        /// output as a member with a null value.
        /// </summary>
        [DataMember(Name = "prePackId", EmitDefaultValue = true)]
        public string PrePackId { get; set; } 
        
        [DataMember(Name = "trueOdds")]
        public decimal? TrueOdds { get; set; }

        [DataMember(Name = "socialShareId")]
        public string SocialShareId { get; set; }

        [DataMember(Name = "socialShareOrigin")]
        public string SocialShareOrigin { get; set; }

        [DataMember(Name = "categoryName")]
        public string CategoryName { get; set; }

        public bool Equals(SameGameParlaySelectionModel other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Strings compare with ordinal ==, and two nulls count as equal. Names, Points,
            // TrueOdds, BlurbText and SocialShareOrigin are ignored, so legs whose ids match but
            // whose names or odds differ are still equal.
            return EventId == other.EventId &&
                   MarketId == other.MarketId &&
                   SelectionId == other.SelectionId &&
                   Id == other.Id &&
                   BlurbId == other.BlurbId &&
                   PrePackId == other.PrePackId &&
                   SocialShareId == other.SocialShareId &&
                   CategoryName == other.CategoryName;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requiring an exact type match means an instance of a derived class never equals a
            // base instance, which keeps the comparison symmetric.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((SameGameParlaySelectionModel) obj);
        }

        public override int GetHashCode()
        {
            // A null field adds 0, so if all eight are null the hash is 0. Each step multiplies by
            // 397 and XORs in the next field, and overflow wraps in the default unchecked context.
            // Because the properties are settable, changing one after the object is stored in a
            // hash set or dictionary makes it unfindable there.
            var hashCode = (EventId != null ? EventId.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (MarketId != null ? MarketId.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (SelectionId != null ? SelectionId.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Id != null ? Id.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (BlurbId != null ? BlurbId.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (PrePackId != null ? PrePackId.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (SocialShareId != null ? SocialShareId.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (CategoryName != null ? CategoryName.GetHashCode() : 0);
            return hashCode;
        }
    }
}
