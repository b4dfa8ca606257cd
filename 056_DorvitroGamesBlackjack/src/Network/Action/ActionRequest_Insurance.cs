/*
 * A request sent as the "choice" action with identifier "ace-up-choice". It carries per-hand
 * insurance and even-money answers, both nullable booleans, so either can be left null for a hand.
 */
using System;

using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Module.OBSAVO.Response;

namespace Dorvitro.Games.Blackjack.Network.Action
{
    public class ActionRequest_Insurance : BlackjackActionRequest
    {
        [Serializable]
        public class Hand
        {
            public string position { get; set; }
            public Boolean? insured { get; set; }
            public Boolean? evenMoney { get; set; }
        }

        public ActionRequest_Insurance() : base("choice") { }

        public Hand[] choices { get; set; }

        public override string GetIdentifier()
        {
            return "ace-up-choice";
        }
    }
}
