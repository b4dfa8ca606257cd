/*
 * Turns one round robin combination into a display row. A text status picks the row colour and a
 * payout label, and each outcome id in the combination becomes a status-coloured circle. If the
 * status is unknown, the colour and label stay at their defaults.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Betting.Utilities;

namespace ALVITIA.Betting.ViewModels
{
    public class RoundRobinRowViewModel
    {
        public List<RoundRobinIndividualOutcomeViewModel> ListOfOutcomeVMs { get; }
        public string ToPayLabel { get; }
        public Color TextColor { get; }

        public RoundRobinRowViewModel(
            List<long> combinationOutcomeIds,
            string status,
            Dictionary<long, BetStatusModel> outcomeIdsToStatus,
            decimal? potentialPayout,
            decimal? payout)
        {
            BetStatusModel betStatus;
            // TryGetValue leaves betStatus null for an unknown status. The whole labelling block
            // is then skipped, so ToPayLabel stays null.
            BetStatusModels.KambiBetStatuses.TryGetValue(
                status,
                out betStatus);

            if (betStatus != null)
            {
                TextColor = betStatus.Color;

                // Won always shows the payout, and a null payout is formatted as 0. Cashed out
                // shows the payout only when it is present and non-zero. A cash-out of 0 falls
                // through to the later branches.
                if ((betStatus == BetStatusModels.Won) || (betStatus == BetStatusModels.CashedOut && payout != null && payout != 0))
                {
                    ToPayLabel = CurrencyFormatter.Format(payout ?? 0, false);
                }
                else if (betStatus == BetStatusModels.Lost)
                {
                    ToPayLabel = Strings.RoundRobinLost;
                }
                else if (betStatus == BetStatusModels.Void
                    || betStatus == BetStatusModels.Canceled
                    || betStatus == BetStatusModels.Rejected)
                {
                    ToPayLabel = Strings.RoundRobinVoid;
                }
                else if (!betStatus.IsSettled && potentialPayout != null)
                {
                    TextColor = (Color)Application.Current.Resources["MYBETS_CELL_PRIMARY_TXT"];
                    ToPayLabel = CurrencyFormatter.Format(potentialPayout ?? 0, false);
                }
            }
            // Circles follow the order of combinationOutcomeIds, and a duplicate id yields a
            // duplicate circle.
            ListOfOutcomeVMs = new List<RoundRobinIndividualOutcomeViewModel>();
            foreach (var outcomeId in combinationOutcomeIds)
            {
                // Ids are narrowed to int for the outcome view model, and the lookup uses the
                // original long id; a leg absent from the map throws.
                var outcomeIdInt = (int)outcomeId;
                var roundRobinOutcomevm = new RoundRobinIndividualOutcomeViewModel(
                    outcomeIdInt,
                    outcomeIdsToStatus[outcomeId]);
                ListOfOutcomeVMs.Add(roundRobinOutcomevm);
            }
        }
    }
}
