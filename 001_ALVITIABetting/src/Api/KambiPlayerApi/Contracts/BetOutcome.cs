/*
 * Describes one outcome inside a bet as returned in JSON, with event names, market details, odds,
 * settlement state and an optional nested BetResult. Because the class is marked DataContract,
 * only members marked DataMember are read or written, each under the lowercase name given in its
 * attribute.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
	public class BetOutcome
	{
		[DataMember(Name = "id")]
		public long Id { get; set; }

		[DataMember(Name = "eventName")]
		public string EventName { get; set; }

		[DataMember(Name = "homeName")]
		public string HomeName { get; set; }

		[DataMember(Name = "awayName")]
		public string AwayName { get; set; }

		[DataMember(Name = "boType")]
		public string BoType { get; set; }

		[DataMember(Name = "boTypeId")]
		public int BoTypeId { get; set; }

		[DataMember(Name = "live")]
		public bool Live { get; set; }

		[DataMember(Name = "line")]
		public int Line { get; set; }

		[DataMember(Name = "scratched")]
		public bool Scratched { get; set; }

		[DataMember(Name = "h2hParticipants")]
		public string H2hParticipants { get; set; }

		[DataMember(Name = "criterion")]
		public string Criterion { get; set; }

		[DataMember(Name = "scorerCriterion")]
		public string ScorerCriterion { get; set; }

		[DataMember(Name = "extraInfo")]
		public string ExtraInfo { get; set; }

		[DataMember(Name = "betLabel")]
		public string BetLabel { get; set; }

		[DataMember(Name = "eachWayTerms")]
		public string EachWayTerms { get; set; }

		/// <summary>
		/// The odds values here, PayoutOdds and Rule4Odds are all whole numbers of type long rather
		/// than decimals.
		/// </summary>
		[DataMember(Name = "playedOdds")]
		public long PlayedOdds { get; set; }

		[DataMember(Name = "odds")]
		public long Odds { get; set; }

		/// <summary>
		/// Status is kept as a plain integer with no enum mapping, so its meaning is left to the
		/// code that reads it.
		/// </summary>
		[DataMember(Name = "status")]
		public int Status { get; set; }

		[DataMember(Name = "payoutOdds")]
		public long PayoutOdds { get; set; }

		[DataMember(Name = "voidReason")]
		public string VoidReason { get; set; }

		[DataMember(Name = "voidType")]
		public string VoidType { get; set; }

		/// <summary>
		/// Rule4Applied and Rule4Odds are independent members, and nothing in this class keeps one
		/// consistent with the other.
		/// </summary>
		[DataMember(Name = "rule4Applied")]
		public bool Rule4Applied { get; set; }

		[DataMember(Name = "rule4Odds")]
		public long Rule4Odds { get; set; }

		[DataMember(Name = "betOfferId")]
		public long BetOfferId { get; set; }

		[DataMember(Name = "eventId")]
		public long EventId { get; set; }

		/// <summary>
		/// The start date stays a raw string, and no date parsing happens during deserialization.
		/// </summary>
		[DataMember(Name = "eventStartDate")]
		public string EventStartDate { get; set; }

		[DataMember(Name = "eventGroups")]
		public string EventGroups { get; set; }

		[DataMember(Name = "parentOutcomeId")]
		public long ParentOutcomeId { get; set; }

		/// <summary>
		/// This is null when the payload has no betResult key; otherwise it is filled as a
		/// BetResult object.
		/// </summary>
		[DataMember(Name = "betResult")]
		public BetResult BetResult { get; set; }
	}
}
