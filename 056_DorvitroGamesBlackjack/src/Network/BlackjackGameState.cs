/*
 * A snapshot of a round: the last action, the current hand, the options the player may pick, each
 * player hand keyed by identifier, the play order, the dealer's hand, the money totals and the
 * round status. The action constants match the action names the requests use. The nested hand
 * classes hold the cards, status, value and money fields that the win and push checks read.
 */
using System;
using System.Collections.Generic;
using Dorvitro.Games.Blackjack.Game;

using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Network
{
    public class BlackjackGameState : IGameState
    {
        public const string ActionDeal = "deal";
        public const string ActionHit = "hit";
        public const string ActionStand = "stand";
        public const string ActionDouble = "double";
        public const string ActionSplit = "split";
        public const string ActionSurrender = "surrender";
        public const string ActionInsure = "choice";

        #region **Game State**
        public String action { get; set; }
        public String currentHand { get; set; }
        public System.String[] availableOptions { get; set; }
        public Dictionary<string, PlayerHandState> playersHands { get; set; }
        public List<string> playOrder { get; set; }
        public HandState dealersHand { get; set; }
        #endregion

        public float totalWinnings { get; set; }
        public float totalStake { get; set; }

        public GameStatus Status { get; set; }

        /// <summary>
        /// A linear Array.IndexOf search with an exact, case-sensitive match; a null
        /// availableOptions throws ArgumentNullException.
        /// </summary>
        public bool IsActionAvailable(string action)
        {
            return Array.IndexOf(availableOptions, action) != -1;
        }

        /// <summary>
        /// Returns false as soon as any hand is busted according to BlackjackHand.GetCurrentStatus
        /// or has positive winnings; with no hands it returns true.
        /// </summary>
        public bool DealerWon()
        {
            foreach (var playerHand in playersHands.Values)
            {
                if (BlackjackHand.GetCurrentStatus(playerHand.status) == HandStatus.busted || playerHand.winnings > 0)
                {
                    return false;
                }
            }
            return true;
        }

        [Serializable]
        public class PlayerHandState : HandState
        {
            [Serializable]
            public class Sidebets
            {
                [Serializable]
                public class Insurance
                {
                    public float winnings { get; set; }
                    public float stake { get; set; }
                }

                public Insurance insurance { get; set; }
            }
            public Sidebets sideBets { get; set; }

            public Boolean isSplitHand { get; set; }
            public String splitFrom { get; set; }
            public float winnings { get; set; }
            public float stake { get; set; }
            public Boolean soft { get; set; }
            public Boolean isDoubled { get; set; }

            /// <summary>
            /// Strictly more back than was staked: a stake of 10 with winnings of 20 is a win, and
            /// winnings of 10 is not.
            /// </summary>
            public bool IsWin()
            {
                return winnings > stake;
            }
            public bool IsPush()
            {
                // Only a payout equal to the stake counts as a push; winnings of 5 on a stake of 10
                // is a loss.
                return winnings > 0 && winnings == stake;
            }
        }

        [Serializable]
        public class HandState
        {
            public String[] cards { get; set; }
            public String status { get; set; }
            public Int32 handValue { get; set; }
        }
    }
}
