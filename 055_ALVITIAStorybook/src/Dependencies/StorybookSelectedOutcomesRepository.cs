using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ALVITIA.Betting;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Models;

namespace ALVITIA.Storybook.Dependencies
{
    /// <summary>
    /// The stories' bet slip: it only keeps the picks the stories' bet buttons add and tells the
    /// buttons when they change; nothing is priced or placed.
    /// </summary>
    public class StorybookSelectedOutcomesRepository : ISelectedOutcomesRepository
    {
        public List<BaseSelectedOutcomeModel> SelectedOutcomes { get; } = new List<BaseSelectedOutcomeModel>();

        public bool IsOutcomeSelected(string outcomeId, string ProviderEventId = null) =>
            SelectedOutcomes.Any(outcome => outcome.OutcomeId == outcomeId);

        public bool IsPrePackSelected(string prePackId, List<string> prePackSelectionIds) =>
            SelectedOutcomes.Any(outcome => outcome.SGPModel?.PrePackInfo?.PrePackId == prePackId);

        public void ProposeAddition(BaseSelectedOutcomeModel model, bool forcePreemptive = false) => Change(() => SelectedOutcomes.Add(model));

        public void ProposeRemoval(string outcomeId) => Change(() => SelectedOutcomes.RemoveAll(outcome => outcome.OutcomeId == outcomeId));

        public void ProposeRemoval(BaseSelectedOutcomeModel model, bool forcePreemptive = false) => Change(() => SelectedOutcomes.Remove(model));

        public void RemoveSgp(string providerEventId) =>
            Change(() => SelectedOutcomes.RemoveAll(outcome => outcome.SGPModel?.ProviderEventId == providerEventId || outcome.EventId == providerEventId));

        public bool ProposeAdditionNewSGP(BaseSelectedOutcomeModel sgpOutcomeModel, bool isFromEventPageQuickSgp)
        {
            ProposeAddition(sgpOutcomeModel);
            return true;
        }

        public void ProposeUpdateProgressiveParlay(BaseSelectedOutcomeModel selectedOutcomeModel) { }

        public void ProposeRemoveOutcomeFromProgressiveParlay(string outcomeId, ProgressiveParlayToastReason toastReason = ProgressiveParlayToastReason.None, bool shouldUpdateOutcomes = true) =>
            ProposeRemoval(outcomeId);

        public int GetUniqueSelectionsCount() => GetUniqueSelectionsCountForSelectedSelections(SelectedOutcomes);

        public int GetUniqueSelectionsCountForSelectedSelections(IReadOnlyCollection<BaseSelectedOutcomeModel> selectedOutcomeModels) =>
            selectedOutcomeModels?.Select(outcome => outcome.OutcomeId).Distinct().Count() ?? 0;

        private void Change(System.Action change)
        {
            change();
            ALVITIA.Gaming.App.SelectedOutcomesChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedOutcomes)));
        }
    }
}
