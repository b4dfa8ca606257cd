/*
 * Serializable record of one social share of a bet, linking the share to an outcome and a receipt;
 * the DataMember names, not the property names, decide the serialized keys.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Models
{
	[DataContract]
	public class SocialSharedBet
	{
		[DataMember(Name = "socialShareId")]
		public string SocialShareId { get; set; }

		[DataMember(Name = "shareOrigin")]
		public string ShareOrigin { get; set; }

		[DataMember(Name = "context")]
		public string Context { get; set; }

		[DataMember(Name = "outcomeId")]
		public string OutcomeId { get; set; }

		[DataMember(Name = "trackBet")]
		public bool TrackBet { get; set; }

		[DataMember(Name = "receiptId")]
		public string ReceiptId { get; set; }
	}
}
