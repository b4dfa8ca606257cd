namespace ALVITIA.Native.Models.MerchandizingWidget
{
    /// <summary>
    /// The bet slip's price of its picks as one bet, handed to BetSlipCalculated listeners: the
    /// same fields as a card's CalculatedBet.
    /// </summary>
    public class BetCalculation : CalculatedBet
    {
    }
}
