/*
 * Returns a cash out model for a bet and sport id, and manages content and background services
 * through refresh, clear, start and stop calls.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Foundation.Core;
using System;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public interface IAllCashOutModel : IDisposable
    {
        CashOutModel GetCashOutModel(ShelbyBet shelbyBet, int sportId);

        void RefreshContent();

        void ClearContent();

        void StopServices();

        void StartServices();
    }
}
