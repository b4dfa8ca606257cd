namespace ALVITIA.Gaming.Views.Cells
{
    /// <summary>
    /// The cells' XAML names the parlay card row under this namespace; it is the views'
    /// ParlayCardRow.
    /// </summary>
    public class ParlayCardRow : Views.ParlayCardRow
    {
        public ParlayCardRow()
        {
        }

        public ParlayCardRow(bool isTopRow) : base(isTopRow)
        {
        }
    }
}
