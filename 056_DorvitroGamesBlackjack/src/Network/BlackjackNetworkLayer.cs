/*
 * Binds the generic network layer to the blackjack definition, state and player config types, and
 * adds nothing of its own.
 */
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Module.OBSAVO.Response;

namespace Dorvitro.Games.Blackjack.Network
{
    public class BlackjackNetworkLayer : OBSAVONetworkLayer<BlackjackGameDefinition,BlackjackGameState, BlackjackPlayerConfig>
    {
       
        public BlackjackNetworkLayer() { }
    }
}
