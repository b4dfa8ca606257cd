/*
 * Holds one float bet limit, 5000 by default, beside a Synchronize hook that takes the game
 * definition.
 */
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.SDK.Asset;
using Dorvitro.Games.SDK.UI;
using Dorvitro.Module.OBSAVO.Response;

using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Game
{
	public class BlackjackConfig
	{
        public float m_BetLimit = 5000f;

        public void Synchronize(BlackjackGameDefinition gameDef)
        {

        }
	}
}
