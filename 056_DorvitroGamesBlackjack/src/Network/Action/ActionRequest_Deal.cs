/*
 * A request sent under the "deal" action with identifier "new-game". It carries one entry per
 * hand, with position and stake as strings, and a flag for likely insufficient funds.
 */
using System;
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Module.OBSAVO.Response;

namespace Dorvitro.Games.Blackjack.Network.Action
{
    public class ActionRequest_Deal : BlackjackActionRequest
    {
        [Serializable]
        public class Hand
        {
            public string position { get; set; }
            public string stake { get; set; }
        }

        public ActionRequest_Deal() : base("deal") { }

        public Hand[] hands { get; set; }
        public bool bLikelyInsufficientFunds { get; set; }

        public override string GetIdentifier()
        {
            return "new-game";
        }
    }
}
