using System;
using System.Collections.Generic;
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Native.Models.MerchandizingWidget
{
    /// <summary>
    /// The bet slip that merchandising widgets add their selections to; the widgets module hands it
    /// to the cards it builds. Selections are the single picks' selection ids and SgpSelections the
    /// same game parlay picks; SelectionsChanged reports both after each change.
    /// </summary>
    public interface IBetSlipService
    {
        List<string> Selections { get; }

        List<SgpSelection> SgpSelections { get; }

        EventHandler<Tuple<List<string>, List<SgpSelection>>> SelectionsChanged { get; set; }

        /// <summary>
        /// Adds a card's picks: the plain ones as singles and the same game ones as one parlay
        /// for each event; the keys say where the card was, for tracking.
        /// </summary>
        void AddSelections(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections, string contentCardKey, string widgetKey, string zoneKey, string widgetPage);

        void RemoveSelections(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections);

        void OpenBetSlipFromCard(int numSelections);

        void OpenBetSlip();
    }

    /// <summary>One same game parlay pick in the bet slip.</summary>
    public class SgpSelection
    {
        public string SelectionId { get; set; }

        public string ProviderEventId { get; set; }
    }

    /// <summary>The price of a card's picks as one bet, and whether they make a valid bet.</summary>
    public class CalculatedBet
    {
        public bool IsValidBet { get; set; }

        public string DisplayOdds { get; set; }

        public decimal? TrueOdds { get; set; }
    }
}
