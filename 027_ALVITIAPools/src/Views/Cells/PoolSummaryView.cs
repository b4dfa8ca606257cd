namespace ALVITIA.Pools.Views.Cells
{
    /// <summary>
    /// The pool summary card under the name the header cell gives it (cells:PoolSummaryView); it
    /// is the views' PoolSummaryView.
    /// </summary>
    public class PoolSummaryView : ALVITIA.Pools.Views.PoolSummaryView
    {
    }
}
