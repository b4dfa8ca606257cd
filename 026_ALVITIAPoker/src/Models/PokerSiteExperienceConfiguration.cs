/*
 * Data contract for the site experience configuration, mapping serialized member names onto
 * properties. Its two minimum asset version strings are what PokerLocalAssetVersionManager
 * compares the local manifest versions against.
 */
using ALVITIA.Poker.Services;
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Poker.Models
{
	[DataContract]
	public class PokerSiteExperienceConfiguration
	{
		[DataMember(Name = "minPokerLobbyAssetVersion")]
		public String MinPokerLobbyAssetVersion { get; set; }

		[DataMember(Name = "minPokerGameClientAssetVersion")]
		public String MinPokerGameClientAssetVersion { get; set; }

		[DataMember(Name = "sliderGameApiHost")]
		public String SliderGameApiHost { get; set; }

		[DataMember(Name = "blackjackGameGuid")]
		public String BlackjackGameGuid { get; set; }
	}
}
