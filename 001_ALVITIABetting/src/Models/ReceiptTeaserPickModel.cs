/*
 * Holds the display labels for one teaser pick: the outcome label plus its original and teased
 * lines, each formatted by the shared line-label helper.
 */
using ALVITIA.Betting.Utilities;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// Class to simplify visualization of a single teaser in teaser bet
    /// </summary>
    public class ReceiptTeaserPickModel
    {
        public ReceiptTeaserPickModel(string outcomeLabel, decimal orginalLine, decimal teasedLine)
        {
            OutcomeLabel = outcomeLabel;
            // A null outcome label stays null on OutcomeLabel but reaches the helper as an empty
            // string.
            OriginalLineLabel = OutcomeModelUtil.GetLineLabel(orginalLine, outcomeLabel ?? string.Empty);
            TeasedLineLabel = OutcomeModelUtil.GetLineLabel(teasedLine, outcomeLabel ?? string.Empty,  isTeased: true);
        }

        public string TeasedLineLabel { get; protected set; }
        public string OriginalLineLabel { get; protected set; }
        public string OutcomeLabel { get; protected set; }
    }
}
