/*
 * Carries one override record: the bet indexes it applies to, the outcome id as a string, and the
 * status, payout odds and void details.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
	public class BetOverride
	{
		[DataMember(Name = "betIndexes")]
		public int[] BetIndexes { get; set; }

		[DataMember(Name = "outcomeId")]
		public string OutcomeId { get; set; }

		[DataMember(Name = "status")]
		public int Status { get; set; }

		/// <summary>
		/// PayoutOdds is an int here, so a JSON value outside the Int32 range fails
		/// deserialization.
		/// </summary>
		[DataMember(Name = "payoutOdds")]
		public int PayoutOdds { get; set; }

		[DataMember(Name = "voidReason")]
		public string VoidReason { get; set; }

		[DataMember(Name = "voidType")]
		public string VoidType { get; set; }
	}
}
