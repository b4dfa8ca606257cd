/*
 * Data contract carrying the provider-side identifiers used to search for a socially shared bet;
 * each DataMember name fixes the serialized key, so renaming a property leaves the wire format
 * unchanged.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.Api.Bookie.Contracts;

namespace ALVITIA.Betting.Models
{
	[DataContract]
	public class SocialBetSearchContext : DKCRetirementContract
	{
		[DataMember(Name = "displayGroupId")]
		public string DisplayGroupId { get; set; }

		[DataMember(Name = "providerOfferId")]
		public string ProviderOfferId { get; set; }

		[DataMember(Name = "providerOutcomeId")]
		public string ProviderOutcomeId { get; set; }

		[DataMember(Name = "providerEventId")]
		public string ProviderEventId { get; set; }

		[DataMember(Name = "providerEventGroupId")]
		public string ProviderEventGroupId { get; set; }
	}
}
