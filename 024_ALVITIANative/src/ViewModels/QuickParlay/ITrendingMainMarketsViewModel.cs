using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A trending market row: its labels, ranking and bet count, with one odds button.
    /// </summary>
    public interface ITrendingMainMarketsViewModel
    {
        IBetButtonViewModel Button { get; }
        long? BetCount { get; }
        string TopLabelText { get; }
        string MiddleLabelText { get; }
        string BetRankingText { get; }
        string MarketTypeText { get; }
    }
}
