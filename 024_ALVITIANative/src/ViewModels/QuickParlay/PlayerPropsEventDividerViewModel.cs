namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// The row between two events' player props; it shows only a divider line.
    /// </summary>
    public class PlayerPropsEventDividerViewModel
    {
    }
}
