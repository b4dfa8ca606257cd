/*
 * Adds per-bet callbacks for suspension and amount changes, which are removed by bet id. Cash out
 * information updates are turned on and off separately.
 */
using ALVITIA.Betting.Api.Wager.Contracts;
using System;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public interface ICashOutUpdatesService
    {
        void SubscribeOnUpdates(BetId betId,
            Action<bool> suspendedUpdate,
            Action<decimal> amountUpdate);

        void UnSubscribeOnUpdates(BetId betId);

        void SubscribeOnCashOutInformationUpdates();

        void UnSubscribeOnCashOutInformationUpdates();
    }
}
