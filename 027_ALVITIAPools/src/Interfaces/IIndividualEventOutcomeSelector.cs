using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// Told when a text based outcome is picked or unpicked (IndividualEventGridViewModel,
    /// IndividualEventOutcomeGroupViewModel).
    /// </summary>
    public interface IIndividualEventOutcomeSelector
    {
        void OnOutcomeSelected(object sender, TextBasedPickItemOutcome outcome);
        void OnOutcomeDeselected(object sender, TextBasedPickItemOutcome outcome);
    }
}
