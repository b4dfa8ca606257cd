/*
 * Carries one bet selection as a data contract, using the DataMember names for serialized fields;
 * ProviderEventId, MarketId, TrackingData and IsMarketOpen have no DataMember, so a data contract
 * serializer leaves them out. Equality and hashing use only identity fields, so two selections
 * that differ only in odds, points, status, settlement date, share origin or tracking data count
 * as equal.
 */
using System;
using System.Runtime.Serialization;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
	[DataContract]
	public class Selection : IEquatable<Selection>
	{
		[DataMember(Name = "id")]
		public string Id { get; set; }

		[DataMember(Name = "displayOdds")]
		public string DisplayOdds { get; set; }

		[DataMember(Name = "trueOdds")]
		public decimal? TrueOdds { get; set; }

		[DataMember(Name = "points")]
		public decimal? Points { get; set; }

		[DataMember(Name = "status")]
		public string Status { get; set; }

		[DataMember(Name = "settlementDate")]
		public string SettlementDate { get; set; }

		[DataMember(Name = "blurbId")]
		public string BlurbId { get; set; }

		public string ProviderEventId { get; set; }

		public string MarketId { get; set; }

		[DataMember(Name = "prePackId")]
		public string PrePackId { get; set; }

		[DataMember(Name = "yourBetGroup")]
		public long YourBetGroup { get; set; }

		[DataMember(Name = "isSuspended")]
		public bool IsSuspended { get; set; }

		[DataMember(Name = "socialShareId")]
		public string SocialShareId { get; set; }

		[DataMember(Name = "socialShareOrigin")]
		public string SocialShareOrigin { get; set; }

		public AdditionalBetslipTrackingData TrackingData { get; set; }

		/// <summary>
		/// Starts true for instances created with new.
		/// </summary>
		public bool IsMarketOpen { get; set; } = true;

		public bool Equals(Selection other)
		{
			if (other == null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// These nine fields must match the ones hashed in GetHashCode, so equal selections
			// always hash alike; add or remove a field in both places together.
			return Id == other.Id &&
				   BlurbId == other.BlurbId &&
				   ProviderEventId == other.ProviderEventId &&
				   MarketId == other.MarketId &&
				   PrePackId == other.PrePackId &&
				   YourBetGroup == other.YourBetGroup &&
				   IsMarketOpen == other.IsMarketOpen &&
				   IsSuspended == other.IsSuspended &&
				   SocialShareId == other.SocialShareId;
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

			// The exact type check means a subclass instance never equals a base Selection through
			// this overload.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((Selection) obj);
		}

		public override int GetHashCode()
		{
			// Overflow wraps instead of throwing. Each null string adds 0, so a selection with Id
			// and BlurbId both null still has a hash of 0 after two steps. All properties are
			// settable, so changing one while the object is a set or dictionary key changes its
			// hash.
			unchecked
			{
				var hashCode = Id != null ? Id.GetHashCode() : 0;
				hashCode = (hashCode * 397) ^ (BlurbId != null ? BlurbId.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ProviderEventId != null ? ProviderEventId.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (MarketId != null ? MarketId.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (PrePackId != null ? PrePackId.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ YourBetGroup.GetHashCode();
				hashCode = (hashCode * 397) ^ IsMarketOpen.GetHashCode();
				hashCode = (hashCode * 397) ^ IsSuspended.GetHashCode();
				hashCode = (hashCode * 397) ^ (SocialShareId != null ? SocialShareId.GetHashCode() : 0);
				return hashCode;
			}
		}
	}
}
