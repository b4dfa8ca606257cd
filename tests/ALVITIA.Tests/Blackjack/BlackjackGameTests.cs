using Dorvitro.Games.Blackjack.Game;
using Xunit;

namespace ALVITIA.Tests.Blackjack
{
	public class BlackjackGameTests
	{
		[Fact]
		public void StartingASessionReachesTheBetWithTheServersBalanceAndLimits()
		{
			using( var table = new BlackjackTable( setup: s => s.MaxBet = 500 ) )
			{
				Assert.Equal( BlackjackGame.Phase.InitialBet, table.Game.CurrentPhase );
				Assert.Equal( 1000f, table.Game.ShownBalance );
				Assert.Equal( 500f, table.Game.GameConfig.m_BetLimit );
				Assert.True( table.Embedded.Initialized );
			}
		}
	}
}
