/*
 * Models one betting outcome as a data contract. It holds provider IDs, a label, odds in American,
 * decimal and fractional form, an optional line, flags, tags and an optional nested
 * UnboostedOutcome record.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Bookie.Contracts
{
	[DataContract]
	public class Outcome
	{
		[DataMember(Name = "providerOutcomeId")]
		public string ProviderOutcomeId { get; set; }

		[DataMember(Name = "providerId")]
		public int ProviderId { get; set; }

		[DataMember(Name = "providerOfferId")]
		public string ProviderOfferId { get; set; }

		[DataMember(Name = "label")]
		public string Label { get; set; }

		[DataMember(Name = "oddsAmerican")]
		public string OddsAmerican { get; set; }

		/// <summary>
		/// Decimal odds are a non-nullable decimal while the other two odds forms are strings, so a
		/// missing decimal value reads as 0.
		/// </summary>
		[DataMember(Name = "oddsDecimal")]
		public decimal OddsDecimal { get; set; }

		[DataMember(Name = "oddsFractional")]
		public string OddsFractional { get; set; }

		[DataMember(Name = "line")]
		public decimal? Line { get; set; }

		[DataMember(Name = "participant")]
		public string Participant { get; set; }

		[DataMember(Name = "criterionName")]
		public string CriterionName { get; set; }

		[DataMember(Name = "hidden")]
		public bool Hidden { get; set; }

		[DataMember(Name = "unboostedOutcome")]
		public UnboostedOutcome UnboostedOutcome { get; set; }

		/// <summary>
		/// The C# name IsMain maps to the wire key "main".
		/// </summary>
		[DataMember(Name = "main")]
		public bool IsMain { get; set; }

		/// <summary>
		/// The wire key is "dkPlayerId" although the property is PlayerId.
		/// </summary>
		[DataMember(Name = "dkPlayerId")]
		public string PlayerId { get; set; }

		[DataMember(Name = "tags")]
		public string[] Tags { get; set; }
    }
}
