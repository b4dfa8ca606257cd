/*
 * Builds an Android game host whose constructor registers five variant keys, each bound to the
 * same blackjack game type.
 */
namespace Dorvitro.Hosting.Android;

public class AndroidGameHost : Dorvitro.Games.SDK.CCGameHost
{
    public AndroidGameHost()
    {
        // Registering in the constructor puts every key in place before any caller uses the host.
        RegisterGame<Dorvitro.Games.Blackjack.Game.BlackjackGame>("american-blackjack");
        RegisterGame<Dorvitro.Games.Blackjack.Game.BlackjackGame>("american-blackjack-surrender");
        RegisterGame<Dorvitro.Games.Blackjack.Game.BlackjackGame>("american-blackjack-slider");
        RegisterGame<Dorvitro.Games.Blackjack.Game.BlackjackGame>("american-blackjack-slider-surrender");
        RegisterGame<Dorvitro.Games.Blackjack.Game.BlackjackGame>("american-blackjack-single-hand");
    }
}
