namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The collection-view twin of BetCenterViewCell: one expanded section of a bet.
    /// </summary>
    public class BetCenterViewCellCV : BetViewCellCV
    {
        protected override void InitializeCell() => View = new BetCenterView(true) { Margin = new Xamarin.Forms.Thickness(8, 0) };

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
