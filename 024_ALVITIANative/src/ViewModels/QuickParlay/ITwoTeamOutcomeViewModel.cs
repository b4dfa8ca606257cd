using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A quick parlay row of two teams, one bet button each, with the text between them ("at").
    /// </summary>
    public interface ITwoTeamOutcomeViewModel
    {
        string MiddleLabelText { get; }
        IBetButtonViewModel LeftButton { get; }
        IBetButtonViewModel RightButton { get; }
    }

    /// <summary>
    /// A two-team row whose buttons show no team logos.
    /// </summary>
    public interface ITwoTeamNoLogosViewModel : ITwoTeamOutcomeViewModel
    {
    }
}
