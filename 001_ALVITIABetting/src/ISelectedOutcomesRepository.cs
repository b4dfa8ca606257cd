/*
 * Betslip selection store. It holds queries for selected outcomes and pre-packs, proposal calls
 * for adding and removing picks, same-game parlays and progressive parlays, the current list, and
 * unique selection counts overall or for a given set.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting
{
    public interface ISelectedOutcomesRepository
    {
        bool IsOutcomeSelected(string outcomeId, string ProviderEventId = null);
        bool IsPrePackSelected(string prePackId, List<string> prePackSelectionIds);

        void ProposeAddition(BaseSelectedOutcomeModel model, bool forcePreemptive = false);
        /// <summary>
        /// There are two removal overloads: one takes an outcome id, the other a model with an
        /// optional forcePreemptive flag.
        /// </summary>
        void ProposeRemoval(string outcomeId);
        void ProposeRemoval(BaseSelectedOutcomeModel model, bool forcePreemptive = false);

        void RemoveSgp(string providerEventId);
        /// <summary>
        /// Returns a bool, unlike the other proposal calls.
        /// </summary>
        bool ProposeAdditionNewSGP(BaseSelectedOutcomeModel sgpOutcomeModel, bool isFromEventPageQuickSgp);
        void ProposeUpdateProgressiveParlay(BaseSelectedOutcomeModel selectedOutcomeModel);
        void ProposeRemoveOutcomeFromProgressiveParlay(string outcomeId, ProgressiveParlayToastReason toastReason = ProgressiveParlayToastReason.None, bool shouldUpdateOutcomes = true);

        List<BaseSelectedOutcomeModel> SelectedOutcomes { get; }

        int GetUniqueSelectionsCount();
        int GetUniqueSelectionsCountForSelectedSelections(IReadOnlyCollection<BaseSelectedOutcomeModel> selectedOutcomeModels);
    }
}
