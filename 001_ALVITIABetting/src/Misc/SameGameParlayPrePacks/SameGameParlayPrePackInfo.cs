/*
 * Describes a same-game-parlay pre-pack by id, origin page, suspension state and feed id, with an
 * optional filter name and display odds. The first constructor builds one from an id and origin
 * only, storing the feed enum's name as the feed id. The JSON constructor is marked for
 * Newtonsoft.Json deserialisation.
 */
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Misc.SameGameParlayPrePacks
{
	public class SameGameParlayPrePackInfo
	{
    public readonly PrePackOriginPage? OriginPage;
    /// <summary>
    /// The only property with a setter, so the id can be changed after construction while the rest
    /// stay fixed.
    /// </summary>
    public string PrePackId { get; set; }
		public string FilterName { get; }
    public bool IsSuspended { get; }
    public PrePackDisplayOdds DisplayOdds { get; }
    public string PrePackFeedId { get; }

    public SameGameParlayPrePackInfo(string prePackId, PrePackOriginPage originPage, bool isSuspended = false, PrePackFeedIdEnum prePackFeedId = PrePackFeedIdEnum.SportcastOdds)
    { 
      PrePackId = prePackId;
      OriginPage = originPage;
      IsSuspended = isSuspended;
      PrePackFeedId = prePackFeedId.ToString();
    }

    [JsonConstructor]
    public SameGameParlayPrePackInfo(string prePackId, string filterName,  PrePackDisplayOdds displayOdds, PrePackOriginPage originPage, string prePackFeedId = "", bool isSuspended = false)
    {
      // A blank feed id with a non-blank pre-pack id becomes "SportcastOdds", e.g. id "p1" with
      // feed "" gets that default; a blank pre-pack id leaves the feed blank.
      if (string.IsNullOrWhiteSpace(prePackFeedId) && !string.IsNullOrWhiteSpace(prePackId))
      {
        prePackFeedId = PrePackFeedIdEnum.SportcastOdds.ToString();
      }
      PrePackId = prePackId;
      FilterName = filterName;
      DisplayOdds = displayOdds;
      OriginPage = originPage;
      PrePackFeedId = prePackFeedId;
      IsSuspended = isSuspended;
    }
	}
}
