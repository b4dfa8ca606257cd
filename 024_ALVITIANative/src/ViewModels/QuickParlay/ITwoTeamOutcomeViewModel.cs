using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A head-to-head offer row: a button per team either side of the middle label.
    /// </summary>
    public interface ITwoTeamOutcomeViewModel
    {
        string MiddleLabelText { get; }
        IBetButtonViewModel LeftButton { get; }
        IBetButtonViewModel RightButton { get; }
    }
}
