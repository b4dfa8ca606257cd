namespace ALVITIA.Betting.Views
{
    /// <summary>The cash-out row of a bet in the legacy My Bets list (bound to a CashoutCellViewModel).</summary>
    public class CashoutViewCell : BetViewCell
    {
        protected override void InitializeCell() => View = new CashoutView();

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
