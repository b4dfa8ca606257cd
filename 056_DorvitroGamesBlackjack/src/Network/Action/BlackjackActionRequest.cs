/*
 * The base of every blackjack request: the action name is fixed once at construction, and each
 * subclass supplies its identifier through GetIdentifier.
 */
using System;
using Dorvitro.Module.OBSAVO.Response;

namespace Dorvitro.Games.Blackjack.Network.Action
{
    public abstract class BlackjackActionRequest : IOGAActionRequest
    {
        public readonly String action;

        public BlackjackActionRequest(String actionType)
        {
            action = actionType;
        }

        public abstract string GetIdentifier();
    }
}
