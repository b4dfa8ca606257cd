using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A quick parlay row of a trending market: its outcome's button, the pick's line, the event
    /// with its date, the rank ("#1") and the market's group name.
    /// </summary>
    public class TrendingMainMarketsViewModel : BaseViewModel, ITrendingMainMarketsViewModel
    {
        public TrendingMainMarketsViewModel(IBetButtonViewModel button, string topLabelText, string middleLabelText, string betRankingText, string marketTypeText)
        {
            Button = button;
            TopLabelText = topLabelText;
            MiddleLabelText = middleLabelText;
            BetRankingText = betRankingText;
            MarketTypeText = marketTypeText;
        }

        public IBetButtonViewModel Button { get; }
        public long? BetCount { get; set; }
        public string TopLabelText { get; }
        public string MiddleLabelText { get; }
        public string BetRankingText { get; }
        public string MarketTypeText { get; }
    }

    /// <summary>
    /// The same row for a trending player prop.
    /// </summary>
    public class TrendingPropMarketsViewModel : TrendingMainMarketsViewModel, ITrendingPropMarketsViewModel
    {
        public TrendingPropMarketsViewModel(IBetButtonViewModel button, string topLabelText, string middleLabelText, string betRankingText, string marketTypeText)
            : base(button, topLabelText, middleLabelText, betRankingText, marketTypeText)
        {
        }
    }
}
