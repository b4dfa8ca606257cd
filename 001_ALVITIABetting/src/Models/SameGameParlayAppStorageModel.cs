/*
 * Packs a same game parlay add-to-bet-slip model with its pre-pack info into one read-only object.
 * Neither value is checked, so null is accepted.
 */
namespace ALVITIA.Betting.Models
{
    public class SameGameParlayAppStorageModel
    {
        public Api.SameGameParlay.SameGameParlayAddToBetSlipModel AddToBetSlipModel { get; }
        public Betting.Misc.SameGameParlayPrePacks.SameGameParlayPrePackInfo PrePackInfo { get; }

        public SameGameParlayAppStorageModel(Api.SameGameParlay.SameGameParlayAddToBetSlipModel addToBetSlipModel, Betting.Misc.SameGameParlayPrePacks.SameGameParlayPrePackInfo prePackInfo)
        {
            AddToBetSlipModel = addToBetSlipModel;
            PrePackInfo = prePackInfo;
        }
    }
}
