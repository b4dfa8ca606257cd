using Dorvitro.Games.Blackjack.Game;
using Xunit;

namespace ALVITIA.Tests.Blackjack
{
	/// <summary>
	/// The blackjack game's rules, played in the gaming app's slider popup (a hand hit and stood:
	/// SliderGameTests).
	/// </summary>
	[Collection( "Blackjack" )]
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
			}
		}

		[Fact]
		public void ChipsBuildTheInitialBetAndDealTakesItFromTheBalance()
		{
			// Player 10 and 7, dealer 9 up: no ace, no blackjack.
			using( var table = new BlackjackTable( "h10,c9,h7,d8" ) )
			{
				table.RunUntilPhase( BlackjackGame.Phase.InitialBet );
				table.Tap( "Bet_25" );
				table.Tap( "Bet_5" );
				table.Tap( "DoubleBet" );
				Assert.Equal( 60, SeatWager( table ) );
				table.Tap( "Clear" );
				Assert.Equal( 0, SeatWager( table ) );
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );

				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				Assert.Equal( 975f, table.Server.GetBalance( table.Token ) );
				Assert.Equal( 975f, table.Game.ShownBalance );
				Assert.True( table.HandInProgress );
				// Not a surrender variant.
				Assert.DoesNotContain( "btn_Surrender", table.Shows( "btn_Hit" ) );
			}
		}

		[Fact]
		public void AHandLeftMidRoundStandsAsItWasWhenTheGameIsOpenedAgain()
		{
			// Player 10 and 6, dealer 9 up: the hand waits for the player.
			using( var table = new BlackjackTable( "h10,c9,h6,d8" ) )
			{
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );
				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				table.Leave();
				table.Driver.Tap( "SliderGamesButton" );

				var reopened = table.Shows( "btn_Hit" );
				Assert.Contains( "image \"card_h10\"", reopened );
				Assert.Contains( "image \"card_h6\"", reopened );
				Assert.Equal( 975f, table.Server.GetBalance( table.Token ) );
			}
		}

		[Fact]
		public void InsuranceIsOfferedWhenTheDealerShowsAnAceAndTakingItCostsHalfTheBet()
		{
			// Player 10 and 9, dealer ace up and 5 down: no dealer blackjack, so play goes on.
			using( var table = new BlackjackTable( "h10,ca,h9,d5" ) )
			{
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );
				table.RunUntilPhase( BlackjackGame.Phase.Insurance );
				table.Tap( "InsuranceYes" );

				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				Assert.Equal( 1000f - 25f - 12.5f, table.Server.GetBalance( table.Token ) );
			}
		}

		[Fact]
		public void EvenMoneyIsOfferedForABlackjackAgainstAnAceAndPaysAtOnce()
		{
			using( var table = new BlackjackTable( "ha,ca,hk,d5" ) )
			{
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );
				table.RunUntilPhase( BlackjackGame.Phase.Insurance );
				Assert.DoesNotContain( "btn_InsuranceYes", table.Shows( "btn_EvenMoneyYes" ) );
				table.Tap( "EvenMoneyYes" );

				table.RunUntil( () => table.Server.GetBalance( table.Token ) == 1025f );
			}
		}

		[Fact]
		public void AfterTheRoundRebetDealsTheSameWagerAgain()
		{
			// Round one: 20 against the dealer's 10 and 7, a win; round two: 17 against 17.
			using( var table = new BlackjackTable( "h10,c10,hk,d7,h9,c10,h8,d7" ) )
			{
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );
				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				table.Tap( "Stand" );
				table.RunUntilPhase( BlackjackGame.Phase.BeginNextRound );
				Assert.Equal( 1025f, table.Server.GetBalance( table.Token ) );
				// The default jurisdiction allows a double rebet.
				table.Shows( "btn_DoubleRebet" );

				table.Tap( "Rebet" );
				table.RunUntil( () => table.Server.GetBalance( table.Token ) == 1000f && table.Game.IsGameInProgress );
			}
		}

		[Fact]
		public void ADealAboveTheBalanceShowsInsufficientFundsAndKeepsTheMoney()
		{
			using( var table = new BlackjackTable() )
			{
				table.Tap( "Bet_1000" );
				table.Tap( "Bet_500" );
				table.Tap( "Deal" );

				table.RunUntil( () => table.Game.CurrentPhase == BlackjackGame.Phase.InsufficentFunds );
				Assert.Equal( 1000f, table.Server.GetBalance( table.Token ) );
				table.RunUntilPhase( BlackjackGame.Phase.InitialBet );
			}
		}

		[Fact]
		public void DoubleTakesTheStakeAgainForOneCard()
		{
			// Player 6 and 5 doubles into a 10 for 21 against the dealer's 17: 50 staked, 100 back.
			using( var table = new BlackjackTable( "h6,c9,h5,d8,s10" ) )
			{
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );
				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				table.Tap( "DoubleDown" );

				table.RunUntilPhase( BlackjackGame.Phase.BeginNextRound );
				Assert.Equal( 1050f, table.Server.GetBalance( table.Token ) );
			}
		}

		[Fact]
		public void SplitMakesTwoHandsThatArePlayedInTurn()
		{
			// Eights split; the hands draw 3 and 2 and both stand below the dealer's 17.
			using( var table = new BlackjackTable( "h8,c9,s8,d8,h3,c2" ) )
			{
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );
				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				table.Tap( "Split" );
				table.RunUntil( () => table.Server.GetBalance( table.Token ) == 950f );
				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				var firstHand = table.Game.CurrentPlayerHand;
				table.Tap( "Stand" );
				table.RunUntil( () => table.Game.CurrentPlayerHand != firstHand && table.Game.CurrentPlayerHand != null );
				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				table.Tap( "Stand" );

				table.RunUntilPhase( BlackjackGame.Phase.BeginNextRound );
				Assert.Equal( 950f, table.Server.GetBalance( table.Token ) );
			}
		}

		[Fact]
		public void TheSafetyNetAsksBeforeHittingASeventeen()
		{
			// Player 17 against the dealer's 17; the confirmed hit draws a 2, and 19 wins.
			using( var table = new BlackjackTable( "h10,c9,h7,d8,s2" ) )
			{
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );
				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				table.Tap( "Hit" );
				table.RunUntilPhase( BlackjackGame.Phase.SaftyNet );
				table.Tap( "InsuranceYes" );
				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				table.Tap( "Stand" );

				table.RunUntilPhase( BlackjackGame.Phase.BeginNextRound );
				Assert.Equal( 1025f, table.Server.GetBalance( table.Token ) );
			}
		}

		[Fact]
		public void SurrenderInTheSurrenderVariantReturnsHalfTheBet()
		{
			using( var table = new BlackjackTable( "h10,c9,h6,d8", surrender: true ) )
			{
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );
				table.RunUntilPhase( BlackjackGame.Phase.PlayRound );
				table.Tap( "Surrender" );
				table.RunUntilPhase( BlackjackGame.Phase.Surrender );
				table.Tap( "InsuranceYes" );

				table.RunUntil( () => table.Server.GetBalance( table.Token ) == 987.5f );
			}
		}

		[Fact]
		public void ChangedOptionsAreSavedOnTheServerWhenThePanelCloses()
		{
			using( var table = new BlackjackTable() )
			{
				table.Tap( "Options" );
				table.RunUntilPhase( BlackjackGame.Phase.Options );
				table.Tap( "optionsAudioFrame" );
				table.Tap( "optionsLeftHandedFrame" );
				table.Tap( "Close" );

				table.RunUntilPhase( BlackjackGame.Phase.InitialBet );
				var saved = table.Server.GetConfig( table.Token );
				Assert.False( (bool)saved["optionsAudio"] );
				Assert.True( (bool)saved["optionsLeftHanded"] );
				Assert.False( table.Game.Sound.AudioEnabled );
			}
		}

		[Fact]
		public void TheBoltAtTheBetTurnsAnimationsOffAndOnAgain()
		{
			using( var table = new BlackjackTable() )
			{
				// Animations are on: with a chip placed, the bolt that turns them off shows.
				table.Tap( "Bet_25" );
				table.Tap( "Lightning_Off" );
				Assert.False( table.Game.PlayerConfig.optionsAnimations );
				table.Tap( "Lightning_On" );
				Assert.True( table.Game.PlayerConfig.optionsAnimations );
			}
		}

		[Fact]
		public void ADealAboveTheSpendingLimitShowsTheLimitMessage()
		{
			using( var table = new BlackjackTable( setup: s => s.SpendingLimit = 20 ) )
			{
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );

				table.RunUntil( () => table.Game.CurrentPhase == BlackjackGame.Phase.SpendingLimitExceeded );
				Assert.Equal( 1000f, table.Server.GetBalance( table.Token ) );
			}
		}

		[Fact]
		public void LosingTheServerShowsConnectionFailed()
		{
			using( var table = new BlackjackTable() )
			{
				table.Server.Dispose();
				table.Tap( "Bet_25" );
				table.Tap( "Deal" );

				table.RunUntil( () => table.Game.CurrentPhase == BlackjackGame.Phase.ConnectionFailed );
			}
		}

		/// <summary>The wager on the table, as the bet phase keeps it out of the shown balance.</summary>
		private static int SeatWager( BlackjackTable table )
		{
			return (int)( 1000f - table.Game.GetActivePhase().ModifyGameBalance( 1000f ) );
		}
	}
}
