/*
 * Models one combination of a historical coupon: its bet id, odds and boosted odds, status codes,
 * stake figures, payouts, fees and each-way flag. Every amount and odds field here is a 32-bit
 * int.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
	public class HistoryCombination
	{
		[DataMember(Name = "betId")]
		public long BetId { get; set; }

		[DataMember(Name = "betOdds")]
		public int BetOdds { get; set; }

		[DataMember(Name = "betOddsBoosted")]
		public int BetOddsBoosted { get; set; }

		[DataMember(Name = "betStatus")]
		public int BetStatus { get; set; }

		[DataMember(Name = "statusError")]
		public int StatusError { get; set; }

		/// <summary>
		/// Stake, RequestedStake and EuroStake are separate values. A JSON number above 2147483647
		/// in any int field makes deserialization fail rather than wrap around.
		/// </summary>
		[DataMember(Name = "stake")]
		public int Stake { get; set; }

		[DataMember(Name = "requestedStake")]
		public int RequestedStake { get; set; }

		[DataMember(Name = "euroStake")]
		public int EuroStake { get; set; }

		[DataMember(Name = "potentialPayout")]
		public int PotentialPayout { get; set; }

		[DataMember(Name = "potentialPayoutBoosted")]
		public int PotentialPayoutBoosted { get; set; }

		[DataMember(Name = "payout")]
		public int Payout { get; set; }

		[DataMember(Name = "bogPayout")]
		public int BogPayout { get; set; }

		[DataMember(Name = "winningFeeAmount")]
		public int WinningFeeAmount { get; set; }

		[DataMember(Name = "netWinningFeeAmount")]
		public int NetWinningFeeAmount { get; set; }

		/// <summary>
		/// EachWay reads as false when its key is missing.
		/// </summary>
		[DataMember(Name = "eachWay")]
		public bool EachWay { get; set; }

		[DataMember(Name = "localLicenceReference")]
		public string LocalLicenceReference { get; set; }

		[DataMember(Name = "voidCashoutReason")]
		public string VoidCashoutReason { get; set; }

		/// <summary>
		/// This outcome id is an int, while outcome ids in BetOutcome are long.
		/// </summary>
		[DataMember(Name = "voidCashoutOutcomeId")]
		public int VoidCashoutOutcomeId { get; set; }
	}
}
