/*
 * Models a coupon from bet history: identifiers, stake and payout totals, odds, reward details,
 * live flags, settlement counters and the HistorySystem entries it contains. Money fields are long
 * here, while odds fields are int.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
	public class HistoryCoupon
	{
		[DataMember(Name = "id")]
		public long Id { get; set; }

		[DataMember(Name = "type")]
		public string Type { get; set; }

		[DataMember(Name = "stake")]
		public long Stake { get; set; }

		[DataMember(Name = "euroStake")]
		public long EuroStake { get; set; }

		/// <summary>
		/// PlacedDate stays a string with no date parsing, unlike ShelbyBet, which uses DateTime?.
		/// </summary>
		[DataMember(Name = "placedDate")]
		public string PlacedDate { get; set; }

		[DataMember(Name = "requestedStake")]
		public long RequestedStake { get; set; }

		[DataMember(Name = "payout")]
		public long Payout { get; set; }

		[DataMember(Name = "bogPayout")]
		public long BogPayout { get; set; }

		[DataMember(Name = "currency")]
		public string Currency { get; set; }

		[DataMember(Name = "odds")]
		public int Odds { get; set; }

		[DataMember(Name = "oddsBoosted")]
		public int OddsBoosted { get; set; }

		[DataMember(Name = "playedOdds")]
		public int PlayedOdds { get; set; }

		/// <summary>
		/// PlayedOddsBoosted and PotentialPayoutBoosted are nullable, so a coupon without boosts
		/// reads as null. The non-nullable OddsBoosted instead reads as 0 when its key is absent.
		/// </summary>
		[DataMember(Name = "playedOddsBoosted")]
		public int? PlayedOddsBoosted { get; set; }

		[DataMember(Name = "betsPattern")]
		public string BetsPattern { get; set; }

		[DataMember(Name = "channelId")]
		public ChannelIdEnum ChannelId { get; set; }

		[DataMember(Name = "rewardType")]
		public string RewardType { get; set; }

		[DataMember(Name = "profitBoostPercentage")]
		public int ProfitBoostPercentage { get; set; }

		[DataMember(Name = "live")]
		public bool Live { get; set; }

		[DataMember(Name = "hasPBABets")]
		public bool HasPBABets { get; set; }

		[DataMember(Name = "nrOfSettledBetOutcomes")]
		public int NrOfSettledBetOutcomes { get; set; }

		[DataMember(Name = "potentialPayout")]
		public long PotentialPayout { get; set; }

		[DataMember(Name = "potentialPayoutBoosted")]
		public long? PotentialPayoutBoosted { get; set; }

		[DataMember(Name = "systems")]
		public HistorySystem[] Systems { get; set; }

		/// <summary>
		/// CallId is a string kept separately from the numeric Id.
		/// </summary>
		[DataMember(Name = "callId")]
		public string CallId { get; set; }
	}
}
