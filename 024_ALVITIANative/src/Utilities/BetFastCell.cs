namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// The name some My Bets cells take their base under: the bet list's fast cell.
    /// </summary>
    public abstract class BetFastCell : ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells.BetFastCell
    {
    }
}
