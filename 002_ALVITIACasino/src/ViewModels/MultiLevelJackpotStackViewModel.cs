using System;
using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.BaseViewModels;

namespace ALVITIA.Casino.ViewModels
{
    /// <summary>
    /// The tiers of a multi-level MiriLor jackpot for MultiLevelJackpotStack: one row a pot, largest
    /// first, holding the tier name, its amount, the must-hit-by text and whether that text shows.
    /// </summary>
    public class MultiLevelJackpotStackViewModel : BaseViewModel
    {
        public MultiLevelJackpotStackViewModel(double multiLevelJackpotAmountFontSize, double multiLevelJackpotNameFontSize)
        {
            MultiLevelJackpotAmountFontSize = multiLevelJackpotAmountFontSize;
            MultiLevelJackpotNameFontSize = multiLevelJackpotNameFontSize;
        }

        public double MultiLevelJackpotAmountFontSize { get; }

        public double MultiLevelJackpotNameFontSize { get; }

        public ObservableCollection<Tuple<string, string, string, bool>> AllMiriLorJackpotTierNamesAndAmounts { get; } = new ObservableCollection<Tuple<string, string, string, bool>>();

        public void UpdateMiriLorTierNamesAndAmounts(Game game)
        {
            AllMiriLorJackpotTierNamesAndAmounts.Clear();

            var pots = game?.MiriLorJackpot?.PotsList;
            if (pots == null)
            {
                return;
            }

            foreach (var pot in pots.OrderByDescending(p => p.Amount))
            {
                var mustHitByText = pot.MustDropBy == null ? "" : "MUST HIT BY " + CurrencyFormatter.FormatFullNumber(pot.MustDropBy.Value, game.CurrencyCode, false, "N0");
                AllMiriLorJackpotTierNamesAndAmounts.Add(Tuple.Create(pot.Name?.ToUpper(), CurrencyFormatter.FormatFullNumber(pot.Amount, game.CurrencyCode), mustHitByText, pot.MustDropBy != null));
            }
        }
    }
}
