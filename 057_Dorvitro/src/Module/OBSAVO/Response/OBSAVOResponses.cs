using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Dorvitro.Module.OBSAVO.Response
{
	/// <summary>A link of a game server document: where to go and with which HTTP method.</summary>
	public class OBSAVOLink
	{
		public string href { get; set; }
		public string method { get; set; } = "GET";
	}

	public class OBSAVOBalance
	{
		public float amount { get; set; }
		public string currency { get; set; }
	}

	/// <summary>The player as the game server reports them.</summary>
	public class OBSAVOPlayer
	{
		public OBSAVOBalance balance { get; set; }
	}

	/// <summary>Limits the game server sets for this player's session.</summary>
	public class OBSAVOParameters
	{
		public float minBet { get; set; }
		public float maxBet { get; set; }
	}

	/// <summary>
	/// One game server document. Each part is optional: the player, the session parameters, the game
	/// definition, the player's game settings, the game state, and the links on from here.
	/// </summary>
	public class OBSAVODocument
	{
		public OBSAVOPlayer player { get; set; }
		public OBSAVOParameters parameters { get; set; }
		public JToken definition { get; set; }
		public JToken config { get; set; }
		public JToken game { get; set; }
		public Dictionary<string, OBSAVOLink> links { get; set; }
	}
}
