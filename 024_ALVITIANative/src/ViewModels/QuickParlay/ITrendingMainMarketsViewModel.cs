using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A trending bet of a main market: its two lines of text, its rank in the market, how many
    /// placed it, and its bet button.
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
