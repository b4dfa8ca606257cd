using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK;

namespace ALVITIA.Casino.Coordinators
{
    /// <summary>
    /// The slider game host the coordinator hands to the popup: the five blackjack variants, all
    /// served by one game type whose rules come from the name used to start it.
    /// </summary>
    public class SliderGameHost : CCGameHost
    {
        public SliderGameHost()
        {
            RegisterGame<BlackjackGame>("american-blackjack");
            RegisterGame<BlackjackGame>("american-blackjack-surrender");
            RegisterGame<BlackjackGame>("american-blackjack-slider");
            RegisterGame<BlackjackGame>("american-blackjack-slider-surrender");
            RegisterGame<BlackjackGame>("american-blackjack-single-hand");
        }
    }
}
