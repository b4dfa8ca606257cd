/*
 * Builds one row view model per combination of a round robin bet, in the order of the model's
 * Combinations. Every row shares the bet's outcome-to-status map.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.ViewModels
{
    public class RoundRobinPageViewModel
    {
        public List<RoundRobinRowViewModel> ListOfRoundRobinVMs { get; }

        #region constructor

        public RoundRobinPageViewModel(RoundRobinBetModel roundRobinBetModel)
        {
            ListOfRoundRobinVMs = new List<RoundRobinRowViewModel>();

            foreach (var rr in roundRobinBetModel.Combinations)
            {
                ListOfRoundRobinVMs.Add(new RoundRobinRowViewModel(
                    rr.CombinationOutcomeIds,
                    rr.Status.ToLower(),
                    roundRobinBetModel.OutcomeIdToStatus,
                    rr.PotentialPayout,
                    rr.Payout));
            }
        }

        #endregion
    }
}
