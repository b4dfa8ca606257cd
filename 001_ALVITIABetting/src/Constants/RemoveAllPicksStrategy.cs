/*
 * Tells which control started removing all picks: the clear-all button or the action-required
 * card.
 */
namespace ALVITIA.Betting.Constants
{
    public enum RemoveAllPicksStrategy
    {
        FromClearAllButton,
        FromActionRequiredCard,
    }
}
