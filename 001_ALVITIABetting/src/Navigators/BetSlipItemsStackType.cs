/*
 * The three bet slip stacks: singles, same game parlays and progressive parlays.
 */
namespace ALVITIA.Betting.Navigators
{
    public enum BetSlipItemsStackType
    {
        Singles,
        SameGameParlays,
        ProgressiveParlays
    }
}
