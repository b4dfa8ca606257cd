/*
 * Turns a pool's score summary into display strings, colors and bar proportions, all computed once
 * in the constructor. The properties are plain auto-properties that raise no change notifications,
 * so a new summary needs a new instance.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using System;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolScoreSummaryViewModel : BaseViewModel
    {
        public string Score { get; set; }
        public string ScoreBottom { get; set; }
        public string TotalWinnings { get; set; }
        public string WinningsPerEntry { get; set; }
        public string TotalEntries { get; set; }
        public string CurrentUserNumberOfEntries { get; set; }
        public Color WinningsPerEntryTextColor { get; set; }
        public Color BarColor { get; set; }
        public bool IsCurrentUserWinning { get; set; }
        public bool IsWinning { get; set; }
        public GridLength BarLength { get; set; }
        public GridLength RemainingBarLength { get; set; }

        public PoolScoreSummaryViewModel(PoolScoreSummary scoreSummary, PoolsPickSetTypes pickSetType, int resultedPickItemCount, int maxEntries)
        {
            // The bar is green only when the pool has paid out any winnings, and gray otherwise.
            BarColor = (scoreSummary.TotalWinnings > 0) ? ArenaColors.Get(ColorName.GreenApple) : ArenaColors.Get(ColorName.SpaceGray);

            // The bar takes at most half the row when entries do not exceed maxEntries. For
            // example, 40 of 100 entries gives 0.2 with a remainder of 0.8. Zero entries still
            // shows a 0.01 sliver, and maxEntries of 0 or less gives an empty bar.
            double width = (maxEntries > 0) ? Math.Max(0.01, (double)scoreSummary.TotalNumberOfEntries / (double)maxEntries * 0.5) : 0;
            BarLength = new GridLength(width, GridUnitType.Star);
            RemainingBarLength = new GridLength(1.0 - width, GridUnitType.Star);

            switch (pickSetType)
            {
                case PoolsPickSetTypes.GameWinners:
                case PoolsPickSetTypes.Spreads:
                case PoolsPickSetTypes.Props:
                    // These types show the score out of the number of resulted pick items, such as
                    // 7/10.
                    Score = String.Format("{0}/{1}", scoreSummary.Score, resultedPickItemCount);
                    ScoreBottom = "CORRECT";
                    break;
                case PoolsPickSetTypes.Survivor:
                    Score = String.Format("{0}", scoreSummary.Score);
                    ScoreBottom = "CORRECT";
                    break;
                case PoolsPickSetTypes.SuperPools:
                    // The score is divided by 1000 and rounded to one decimal, so 87654 shows as
                    // 87.7%.
                    Score = String.Format("{0:F1}%", Math.Round((double)scoreSummary.Score / 1000.0, 1));
                    ScoreBottom = "CORRECT";
                    break;
                default:
                    Score = String.Format("{0}", scoreSummary.Score);
                    ScoreBottom = "";
                    break;
            }

            TotalWinnings = AbbreviatedCurrencyFormatter.FormatPoolWinnings((double) scoreSummary.TotalWinnings);
            TotalEntries = String.Format("{0}", scoreSummary.TotalNumberOfEntries);
            // A gap of more than 1 between min and max shows a range: min 5 and max 20 give both
            // formatted amounts joined by " - " and ending in /ea. Otherwise only the single
            // WinningsPerEntry amount is shown.
            WinningsPerEntry = ((scoreSummary.MaxWinningsPerEntry - scoreSummary.MinWinningsPerEntry) > 1) ? AbbreviatedCurrencyFormatter.FormatPoolWinnings((double)scoreSummary.MinWinningsPerEntry) + " - " + AbbreviatedCurrencyFormatter.FormatPoolWinnings((double)scoreSummary.MaxWinningsPerEntry) + "/ea" : AbbreviatedCurrencyFormatter.FormatPoolWinnings((double) scoreSummary.WinningsPerEntry) + "/ea";
            WinningsPerEntryTextColor = scoreSummary.CurrentUserTotalWinnings > 0 ? ArenaColors.Get(ColorName.GreenApple) : ArenaColors.Get(ColorName.SpaceGray);
            IsWinning = scoreSummary.TotalWinnings > 0;
            IsCurrentUserWinning = scoreSummary.CurrentUserTotalWinnings > 0;
            // The text is left empty when the current user has no entries.
            CurrentUserNumberOfEntries = scoreSummary.CurrentUserNumberOfEntries > 0 ? String.Format("{0}", scoreSummary.CurrentUserNumberOfEntries) : "";
        }
    }
}
