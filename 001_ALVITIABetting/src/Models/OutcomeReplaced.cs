/*
 * Pairs an outcome id with the id that replaces it, both fixed at construction.
 */
namespace ALVITIA.Betting.Models
{
    public class OutcomeReplaced
    {
        public string OldOutcomeId { get; }

        public string NewOutcomeId { get; }

        public OutcomeReplaced(string oldOutcomeId, string newOutcomeId)
        {
            OldOutcomeId = oldOutcomeId;
            NewOutcomeId = newOutcomeId;
        }
    }
}
