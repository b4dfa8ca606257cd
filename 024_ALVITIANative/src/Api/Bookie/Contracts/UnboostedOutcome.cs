/*
 * Holds a reduced outcome nested in Outcome.UnboostedOutcome, with the same provider ID, label and
 * three odds fields as Outcome and the same JSON keys.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Bookie.Contracts
{
	[DataContract]
	public class UnboostedOutcome
    {
		[DataMember(Name = "providerOutcomeId")]
		public string ProviderOutcomeId { get; set; }

		[DataMember(Name = "providerId")]
		public int ProviderId { get; set; }

		[DataMember(Name = "label")]
		public string Label { get; set; }

		[DataMember(Name = "oddsAmerican")]
		public string OddsAmerican { get; set; }

		[DataMember(Name = "oddsDecimal")]
		public decimal OddsDecimal { get; set; }

		[DataMember(Name = "oddsFractional")]
		public string OddsFractional { get; set; }
    }
}
