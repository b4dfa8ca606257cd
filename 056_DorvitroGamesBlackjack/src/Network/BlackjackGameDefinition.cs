/*
 * Serializable table rules: the split limit, the dealer cards that offer insurance, the values
 * that allow a double down, whether soft seventeen is hit, the hand identifiers and the side bets.
 * Side bets carry no fields of their own.
 */
using System;

using Dorvitro.Games.Blackjack.Network.Action;
using Dorvitro.Games.SDK.App;
using Dorvitro.Module.OBSAVO.Response;

namespace Dorvitro.Games.Blackjack.Network
{
    [Serializable]
    public class BlackjackGameDefinition
    {
        public class Sidebet
        {
            
        }

        public BlackjackGameDefinition() { }

        public int maxSplits { get; set; }
        public string[] dealerOffersInsuranceOn { get; set; }
        public int[] doubleDownOn { get; set; }
        public bool softSeventeenHit { get; set; }
        public string[] handIdentifiers { get; set; }
        public Sidebet[] sideBets { get; set; }
    }
}
