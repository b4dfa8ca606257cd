/*
 * Holds a result summary: a score string plus arrays of correct and scratched entries, each left
 * null if its key is absent.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
	public class BetResult
	{
		[DataMember(Name = "score")]
		public string Score { get; set; }

		[DataMember(Name = "correct")]
		public string[] Correct { get; set; }

		[DataMember(Name = "scratched")]
		public string[] Scratched { get; set; }
	}
}
