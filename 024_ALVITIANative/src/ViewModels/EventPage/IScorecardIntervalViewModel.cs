using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.EventPage
{
    /// <summary>
    /// One interval column of an event's scorecard (a quarter, set or inning): its name over the
    /// two teams' scores, in the colour the interval is drawn in.
    /// </summary>
    public interface IScorecardIntervalViewModel
    {
        string IntervalName { get; }
        string Team1Score { get; }
        string Team2Score { get; }
        Color ScoreColor { get; }
    }
}
