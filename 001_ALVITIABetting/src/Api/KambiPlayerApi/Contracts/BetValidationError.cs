/*
 * Pairs a bet index with the ValidationError entries reported for it, both read from the keys
 * named in the attributes.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
	public class BetValidationError
	{
		[DataMember(Name = "betIndex")]
		public int BetIndex { get; set; }

		[DataMember(Name = "errors")]
		public ValidationError[] Errors { get; set; }
	}
}
