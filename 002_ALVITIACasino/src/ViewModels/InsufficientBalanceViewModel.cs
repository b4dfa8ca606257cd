/*
 * Builds the texts for a view model that reports too little balance for a game. Only the
 * LimitedFreeCredits mode sets the title, body, cash-balance line and primary button; any other
 * mode leaves them unset and sets only the return-to-lobby button. A null cashBalance is formatted
 * as 0 in the game's currency code.
 */
using System;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Resources;
using ALVITIA.Casino.Services.Pusher.Contracts.GameLaunch;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.FreeCredits.Modals;

namespace ALVITIA.Casino.ViewModels
{
    public class InsufficientBalanceViewModel : BaseViewModel
    {
        public InsufficientBalanceViewModel(Game game, GameMode gamePlayBalanceStatus,
            decimal? cashBalance = null)
            : base(game)
        {
            if (gamePlayBalanceStatus == GameMode.LimitedFreeCredits)
            {
                TitleText = Strings.Insufficient + " " + Strings.FreeCredits;
                // The format gets two arguments: the free-credits word, then the cash-balance word
                // in lower case.
                BodyText = string.Format(Strings.LowBalanceForMinBetFormat, Strings.FreeCredits, Strings.CashBalance.ToLowerInvariant());
                AvailableBalanceText = Strings.CashBalance + ": " + CurrencyFormatter.FormatFullNumber(cashBalance ?? 0, game.CurrencyCode);
                PrimaryButtonText = Strings.PlayWith + " " + Strings.CashBalance;
            }

            TertiaryButtonText = Strings.ReturnToLobby;
        }

        public string TitleText { get; }

        public string BodyText { get; }

        public string AvailableBalanceText { get; }
    }
}
