/*
 * Shows one teaser leg of a placed bet. It adds the outcome label and the original and teased line
 * labels from the receipt's teaser pick to the base pick info, which is always built as not part
 * of a round robin.
 */
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.ViewModels
{
    public class TeaserPickInfoViewModel : PickInfoViewModel
    {
        public string OutcomeLabel { get; }
        public string OriginalLine { get; }
        public string TeasedLine { get; }


        public TeaserPickInfoViewModel(TeaserPickModel teaserPick, BaseSelectedOutcomeModel selectedOutcomeModel, BetOutcomeModel betOutcomeModel, BetModel betModel, bool isFirstPick, bool isLastPick, bool isPartOfParlay)
            : base(selectedOutcomeModel, betOutcomeModel, betModel, isFirstPick, isLastPick, isPartOfParlay, isPartOfRoundRobin:false)
        {
            SelectedOutcomeModel = selectedOutcomeModel;
            // The original line is wrapped in parentheses with one space on each side; for
            // example, a label of 7 becomes " (7) ".
            OriginalLine = " (" + teaserPick.ReceiptTeaserPick.OriginalLineLabel + ") ";
            TeasedLine = teaserPick.ReceiptTeaserPick.TeasedLineLabel;
            OutcomeLabel = teaserPick.ReceiptTeaserPick.OutcomeLabel;
        }
    }
}
