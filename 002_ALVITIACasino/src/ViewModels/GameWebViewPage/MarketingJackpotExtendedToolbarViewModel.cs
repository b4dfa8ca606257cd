/*
 * Sets up the marketing variant of the extended jackpot toolbar. When the game has any pots, the
 * title becomes JACKPOT and the description the jackpot details; a multi-level jackpot takes the
 * tiered title and fills its tier amounts instead.
 */
using System.Linq;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Resources;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    public class MarketingJackpotExtendedToolbarViewModel : JackpotExtendedCommonToolbarViewModel
    {
        public MarketingJackpotExtendedToolbarViewModel(Game game) : base(game)
        {
            if (game.MiriLorJackpot.PotsMap.Any())
            {
                JackpotTitle = "JACKPOT";
                JackpotDescription = game.MiriLorJackpot.Details;
                if (game.MiriLorJackpot.IsMultiLevel())
                {
                    JackpotDescription = game.MiriLorJackpot.Details;
                    JackpotTitle = Strings.TieredJackpotText;
                    UpdateMultiLevelAmount();
                }

            }
        }
    }
}
