using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Dorvitro.Games.Blackjack.Game;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The slider game as a player opens it in the gaming app the host starts: My Bets' slider games
    /// button opens the slider popup, whose Play With Cash launches the blackjack game for cash and
    /// points it at the launch host's /rgs/game, where the backend hands it to the blackjack server;
    /// the game's drawn table is played through the page driver (BlackjackTable; its rules: BlackjackGameTests).
    /// The blackjack game is a single instance, so this runs alone, after the parallel tests.
    /// </summary>
    [Collection("Blackjack")]
    public class SliderGameTests
    {
        /// <summary>
        /// A hand dealt, hit and stood from the popup: the shoe (the server's test feature) deals the
        /// player 10 and 2 against the dealer's 9 up and 8 down, and the hit a 5: 17 against 17, a push
        /// that gives the stake back; back closes the popup and shuts the game.
        /// </summary>
        [Fact]
        public void TheSliderPopupDealsABlackjackHandAgainstTheBackendAndHitAndStandPlayItOut()
        {
            using var table = new ALVITIA.Tests.Blackjack.BlackjackTable("h10,c9,h2,d8,s5");
            var start = table.Server.GetBalance(table.Token);
            table.Tap("Bet_25");
            // Each tap waits until the table shows what the last one did and takes input again.
            table.Shows("label \"$25\"");
            table.RunUntilPhase(BlackjackGame.Phase.InitialBet);
            table.Tap("Deal");
            table.Shows("card_h10");
            table.RunUntilPhase(BlackjackGame.Phase.PlayRound);
            var dealt = table.Server.GetBalance(table.Token);
            var wallet = table.Backend.WagerBalance;
            var shown = table.Shows("btn_Hit");
            table.Tap("Hit");
            table.Shows("card_s5");
            table.RunUntilPhase(BlackjackGame.Phase.PlayRound);
            table.Tap("Stand");
            // The settled round shows for a second and a half of the game's time (90 frames), then
            // the table is cleared: it is read as shown between frames, without waiting for the app
            // to go quiet, and what each look shows is kept (a loaded machine can stall the reader).
            bool hit = false, value = false, hole = false;
            for (var clock = Stopwatch.StartNew(); !(value && hole) && clock.Elapsed < TimeSpan.FromSeconds(20);)
            {
                var now = table.Driver.ShowNow();
                hit |= now.Contains("image \"card_s5\"");
                value |= now.Contains("uiHandValue_17");
                hole |= now.Contains("card_d8");
            }
            var over = table.Shows("btn_Rebet");
            table.Leave();
            var closed = table.Driver.Show();

            Assert.Equal(1000f, start);
            Assert.Equal(975f, dealt);
            // The stake is taken from the player's backend wallet (the header's balance).
            Assert.Equal(975m, wallet);
            Assert.Contains("image \"card_h10\"", shown);
            Assert.Contains("image \"card_back\"", shown);
            Assert.Contains("button \"btn_Hit\"", shown);
            Assert.True(hit && value && hole, $"hit card {hit}, hand value 17 {value}, hole card {hole}");
            Assert.Contains("button \"btn_NewBet\"", over);
            // 17 against 17: a push gives the stake back.
            Assert.Equal(1000f, table.Server.GetBalance(table.Token));
            Assert.Equal(1000m, table.Backend.WagerBalance);
            Assert.Contains(table.Backend.Received, r => r == "GET /rgs/game");
            Assert.DoesNotContain("(popup)", closed);
        }

        /// <summary>
        /// A hand left in progress gives up the player's casino channel for the slider game only:
        /// the casino lobby shown before it listens on that channel too (its jackpot wins:
        /// CasinoAppTests) and keeps it.
        /// </summary>
        [Fact]
        public void LeavingAHandInProgressLeavesTheCasinoLobbyItsChannel()
        {
            using var table = new ALVITIA.Tests.Blackjack.BlackjackTable("h10,c9,h2,d8,s5", casinoLobbyFirst: true);
            var channel = Assert.Single(table.Backend.SubscribedChannels, c => c.StartsWith("casino-notifications-uk-1001"));
            table.Tap("Bet_25");
            table.Shows("label \"$25\"");
            table.RunUntilPhase(BlackjackGame.Phase.InitialBet);
            table.Tap("Deal");
            table.RunUntilPhase(BlackjackGame.Phase.PlayRound);
            table.Leave();
            var closed = table.Driver.Show();
            // The app drops a channel through its push connection, so a dropped one is gone within a second or two.
            var kept = !SpinWait.SpinUntil(() => !table.Backend.SubscribedChannels.Contains(channel), TimeSpan.FromSeconds(3));

            Assert.True(table.HandInProgress);
            Assert.DoesNotContain("(popup)", closed);
            Assert.True(kept, string.Join(", ", table.Backend.SubscribedChannels));
        }
    }

    /// <summary>Tests that drive the single blackjack game instance; they run alone.</summary>
    [CollectionDefinition("Blackjack", DisableParallelization = true)]
    public class BlackjackCollection { }
}
