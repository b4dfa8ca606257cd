using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Models
{
	/// <summary>
	/// A placed bet as the social feed hears of it: one entry for each share the bet came from
	/// or is tracked under.
	/// </summary>
	[DataContract]
	public class SocialPlacedBetModel
	{
		[DataMember(Name = "socialSharedBets")]
		public List<SocialSharedBet> SocialSharedBets { get; set; }
	}
}
