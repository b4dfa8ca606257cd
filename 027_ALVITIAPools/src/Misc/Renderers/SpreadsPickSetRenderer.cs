/*
 * Adapts a spread-betting PickSetDisplay to IPickSetRenderingStyle in the same way as the
 * game-winner renderer, with the same labels, flags and messages. The constructor copies the
 * display's match-outcome items into a private list and fixes the quick-pick, multi-entry and
 * live-status flags. The correct-pick and picked counts are recomputed from that list on each
 * read. The entry-overview message decides boxing in a single condition and reads BoxingDisabled
 * directly from the passed display.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Pools.Misc.Renderers
{
    public class SpreadsPickSetRenderer : IPickSetRenderingStyle
    {
        /// <summary>
        /// Held so that EventStatus reflects the display's current PickSetStatus each time it is
        /// read.
        /// </summary>
        private PickSetDisplay _pickSetDisplay;
        private List<object> _pickItems;
        private bool _canQuickPick;
        private bool _canMultiEntry;
        private bool _showLiveEventStatus;

        public DKPoolsPickSetRenderingStyle RenderingStyle { get { return DKPoolsPickSetRenderingStyle.Spreads; } }
        public string PickTypeDescription { get { return "Games"; } }
        public PoolsPickSetTypes PickSetTypeId { get { return PoolsPickSetTypes.Spreads; } }
        public List<object> PickItems { get { return _pickItems; } }
        public DKPoolsEventStatus EventStatus
        {
            get
            {
                // A null status is replaced with an empty string before conversion, so FromString
                // never sees null.
                return EventStatusType.FromString(_pickSetDisplay.PickSetStatus ?? string.Empty);
            }
        }
        public int CorrectPicksCount
        {
            get
            {
                if (PickItems.Any())
                {
                    // Counts outcomes that are both selected and correct across all
                    // MatchOutcomePickItem entries, and ignores items of other types. With both
                    // sides of one spread picked and one of them covering, this adds 1 here and 2
                    // to NumPicked.
                    return PickItems.OfType<MatchOutcomePickItem>().SelectMany(pickItem => pickItem.Outcomes).Where(outcome => outcome.CorrectOutcome == true && outcome.isSelected == true).Count();
                }
                else
                {
                    return 0;
                }
            }
        }
        public int NumPicked
        {
            get
            {
                if (PickItems.Any())
                {
                    // Counts each selected outcome, so a match with both sides chosen contributes
                    // 2.
                    return PickItems.OfType<MatchOutcomePickItem>().SelectMany(pickItem => pickItem.Outcomes).Where(outcome => outcome.isSelected == true).Count();
                }
                else
                {
                    return 0;
                }
            }
        } 
        public bool CanQuickPick { get { return _canQuickPick; } }
        public bool CanMultiEntry { get { return _canMultiEntry; } }
        public bool ShowLiveEventStatus { get { return _showLiveEventStatus; } }

        public FormattedString MultipleEntryDescriptionMessage
        {
            get
            {
                var formattedString = new FormattedString();

                formattedString.Spans.Add(new Span() { Text = $"Can't decide between two teams? Just select both sides! It will create more entries each time you select both sides.", FontAttributes = FontAttributes.None, FontSize = 14 });
                formattedString.Spans.Add(new Span() { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
                formattedString.Spans.Add(new Span() { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
                formattedString.Spans.Add(new Span() { Text = "Note: Once you submit your entries, you can edit them but you can't delete them. ", FontAttributes = FontAttributes.Italic, FontSize = 12 });

                return formattedString;
            }
        }

        public string TooManyEntriesMessage
        {
            get
            {
                return "Selecting both teams will create a new entry. You have to remove a different double selection first in order to select both teams.";
            }
        }

        public SpreadsPickSetRenderer(PickSetDisplay pickSetDisplay)
        {
            _pickSetDisplay = pickSetDisplay;

            if (pickSetDisplay.MatchOutcomePickItems != null)
            {
                // The copy means changes to PickItems do not touch the display's own collection,
                // but the item objects are shared.
                _pickItems = new List<object>(pickSetDisplay.MatchOutcomePickItems);
            }
            else
            {
                _pickItems = new List<object>();
            }

            //// Reference PoolEntrySelectionsViewModel.ApplicationService_QuickPickVisibility to know when quick pick is possible
            _canQuickPick = _canQuickPick = pickSetDisplay.PickSetTypeId != 5 && pickSetDisplay.PickSetTypeId != 6;
            // Spread pick sets always allow multiple entries and live status. Quick pick was set
            // just above and is false only for PickSetTypeId 5 or 6.
            _canMultiEntry = true;
            _showLiveEventStatus = true;
        }

        public FormattedString MultipleEntrySelectedMessage(int numberOfEntries)
        {
            var formattedString = new FormattedString();
            // Plural only above 1: 3 gives "entries", while 1 or 0 gives "entry".
            var verbiage = numberOfEntries > 1 ? "entries" : "entry";

            formattedString.Spans.Add(new Span() { Text = $"You chose both sides of the bet. This will create {numberOfEntries} {verbiage} into this Pool.", FontAttributes = FontAttributes.None, FontSize = 14 });
            formattedString.Spans.Add(new Span() { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
            formattedString.Spans.Add(new Span() { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
            formattedString.Spans.Add(new Span() { Text = "Note: Once you submit your entries, you can edit them but you can't delete them. ", FontAttributes = FontAttributes.Italic, FontSize = 12 });

            return formattedString;
        }

        /// <summary>
        /// Builds the summary line from the pickSetDisplay argument, not the stored field. That
        /// argument must be non-null because BoxingDisabled is read from it without a check.
        /// </summary>
        public FormattedString EntryOverviewNextEntryMessage(int currentEntryCount, double entryTotal, PickSetDisplay pickSetDisplay, long numSelected, bool canBox = true, bool isEdit = false)
        {
            FormattedString formattedString = new FormattedString();
            var fontSize = 11;
            // True only when currentEntryCount is at least 2. For 2 entries the prompt reads "Pick
            // BOTH sides again to make 4 ENTRIES".
            var againVerbiage = (currentEntryCount * 2) > 2 ? "again " : "";
            var entryVerbiage = currentEntryCount > 1 ? "ENTRIES" : "ENTRY";
            var entryFeeString = Formatters.AbbreviatedCurrencyFormatter.FormatEntryFee(entryTotal);

            // GetValueOrDefault treats a null BoxingDisabled as false. Boxing therefore applies
            // unless the caller passes canBox false or the display sets BoxingDisabled to true.
            if (canBox && (!pickSetDisplay.BoxingDisabled.GetValueOrDefault())){
                formattedString.Spans.Add(new Span() { Text = $"{currentEntryCount} {entryVerbiage}: {entryFeeString}", FontSize = fontSize });
                if (!isEdit)
                {
                    formattedString.Spans.Add(new Span() { Text = "\nPick ", FontSize = fontSize });
                    formattedString.Spans.Add(new Span() { Text = "BOTH ", FontSize = fontSize, FontAttributes = FontAttributes.Bold });
                    formattedString.Spans.Add(new Span() { Text = "sides " + againVerbiage + "to make ", FontSize = fontSize });
                    // The doubled count is formatted with N0, a whole number with culture group
                    // separators, such as 1,200 under en-US.
                    formattedString.Spans.Add(new Span() { Text = ((currentEntryCount * 2).ToString("N0")), FontSize = fontSize, FontAttributes = FontAttributes.Bold });
                    formattedString.Spans.Add(new Span() { Text = " ENTRIES", FontSize = fontSize, FontAttributes = FontAttributes.Bold });
                }
            }
            else
            {
                // Without boxing, and also when boxing is allowed during an edit, only the
                // count-and-fee line appears.
                formattedString.Spans.Add(new Span() { Text = $"{currentEntryCount} {entryVerbiage}: {entryFeeString}", FontSize = fontSize });
            }

            return formattedString;
        }
    }
}
