using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;

namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// Told when a team outcome is picked or unpicked (OutcomeTeamPickViewModel).
    /// </summary>
    public interface IOutcomeSelector
    {
        void OnOutcomeSelected(MatchOutcomePickItemOutcome outcome);
        void OnOutcomeSelected(GenericBracketPickItemOutcome outcome);
        void OnOutcomeDeselected(MatchOutcomePickItemOutcome outcome);
        void OnBothOutcomesSelected(OutcomeTeamPickViewModel teamPick, bool selected);
        void OnBracketOutcomeSelected(MatchOutcomePickItemOutcome outcome, MatchOutcomePickItem pickItem, bool topBracket);
        void OnBracketOutcomeSelected(GenericBracketPickItemOutcome outcome, GenericBracketPickItem pickItem, bool topBracket);
    }
}
