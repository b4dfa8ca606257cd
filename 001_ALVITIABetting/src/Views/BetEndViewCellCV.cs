namespace ALVITIA.Betting.Views
{
    /// <summary>The collection-view twin of BetEndViewCell.</summary>
    public class BetEndViewCellCV : BetViewCellCV
    {
        protected override void InitializeCell() => View = BetEndViewCell.CreateView();

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
