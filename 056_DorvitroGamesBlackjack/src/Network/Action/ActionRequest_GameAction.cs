/*
 * A request for a single-hand play such as hit, stand or surrender; the action string and the hand
 * position travel together, and the identifier is the action itself.
 */
using System;
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Module.OBSAVO.Response;

namespace Dorvitro.Games.Blackjack.Network.Action
{
    public class ActionRequest_GameAction : BlackjackActionRequest
    {
        public string handPosition
        {
            get;
            set;
        }

        public ActionRequest_GameAction(string actionType, string handPos) : base(actionType) 
        {
            handPosition = handPos;
        }

        public override string GetIdentifier()
        {
            return action;
        }
    }
}
