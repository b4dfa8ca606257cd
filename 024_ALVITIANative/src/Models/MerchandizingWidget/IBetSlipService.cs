namespace ALVITIA.Native.Models.MerchandizingWidget
{
    /// <summary>
    /// The bet slip that merchandising widgets add their selections to; the widgets module hands it
    /// to the widgets it builds. No caller in this part uses a member of it yet.
    /// </summary>
    public interface IBetSlipService
    {
    }
}
