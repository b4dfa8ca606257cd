namespace ALVITIA.Betting.Views
{
    /// <summary>The collection-view twin of BetStartViewCell.</summary>
    public class BetStartViewCellCV : BetViewCellCV
    {
        protected override void InitializeCell() => View = BetStartViewCell.CreateView();

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
