namespace ALVITIA.Pools.Views.Cells
{
    // The views under the names their cells give them (cells:...), as PoolSummaryView.
    public class PrivatePoolsStepsConfirmView : ALVITIA.Pools.Views.PrivatePoolsStepsConfirmView { }
    public class PrivatePoolsStepsDataEntryView : ALVITIA.Pools.Views.PrivatePoolsStepsDataEntryView { }
    public class PrivatePoolsStepsHeaderView : ALVITIA.Pools.Views.PrivatePoolsStepsHeaderView { }
    public class PrivatePoolsStepsSelectorView : ALVITIA.Pools.Views.PrivatePoolsStepsSelectorView { }
    public class ReferAFriendPromoView : ALVITIA.Pools.Views.ReferAFriendPromoView { }
    public class ReserveEntryView : ALVITIA.Pools.Views.ReserveEntryView { }
}
