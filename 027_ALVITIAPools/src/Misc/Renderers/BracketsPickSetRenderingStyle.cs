/*
 * Renders Brackets pool pick sets: pick items come from the display's match bracket items, status
 * from its PickSetStatus text, and quick pick is enabled while multi-entry is off. The message
 * members build Xamarin.Forms FormattedString values from spans, with size 14 body text, a size 12
 * italic note, and size 11 entry summaries that double the entry count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using Xamarin.Forms;

namespace ALVITIA.Pools.Misc.Renderers
{
    public class BracketsPickSetRenderingStyle: IPickSetRenderingStyle
    {
        private PickSetDisplay _pickSetDisplay;
        private List<object> _pickItems;
        private bool _canQuickPick;
        private bool _canMultiEntry;

        // Overrides
        public PoolsPickSetTypes PickSetTypeId { get { return PoolsPickSetTypes.Brackets; }}
        public List<object> PickItems { get { return _pickItems; }}
        /// <summary>
        /// A null PickSetStatus is turned into an empty string, which FromString maps to
        /// InProgress, as it does any unknown text.
        /// </summary>
        public DKPoolsEventStatus EventStatus { get { return EventStatusType.FromString(_pickSetDisplay.PickSetStatus ?? String.Empty); }}
        public int CorrectPicksCount { get { PickItems.Any(); return 0; }}
        public int NumPicked { get { return 0; }}
        public bool CanQuickPick { get { return _canQuickPick; }} // canQuickPick
        public bool CanMultiEntry { get { return _canMultiEntry; } } // canMultiEntry
        public FormattedString MultipleEntryDescriptionMessage {
            get
            {
                var spans = new FormattedString();
                spans.Spans.Add(new Span { Text = "Can't decide between the choices? Just select multiple outcomes! It will create more entries each time you select an additional outcome.", FontAttributes = FontAttributes.None, FontSize = 14.0 });
                // Two newline spans put a blank line between the explanation and the smaller
                // italic note that follows.
                spans.Spans.Add(new Span { Text = System.Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14.0 });
                spans.Spans.Add(new Span { Text = System.Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14.0 });
                spans.Spans.Add(new Span { Text = "Note: Once you submit your entries, you can edit them but you can't delete them. ", FontAttributes = FontAttributes.Italic, FontSize = 12.0 });
                return spans;
            }
        }
        public string TooManyEntriesMessage { get { return "Selecting multiple outcomes will create a new entry. You have to remove a different multiple selection first in order to select this entry."; } }
        public bool ShowLiveEventStatus { get { return false; } }

        // Constructors
        public BracketsPickSetRenderingStyle(PickSetDisplay pickSetDisplay)
        {
            _pickSetDisplay = pickSetDisplay;
            // A null item list leaves an empty list instead, so PickItems is never null; otherwise
            // the items are copied into a new list, so adding or removing here does not change the
            // display's own list.
            if (pickSetDisplay.MatchBracketPickItems != null)
            {
                _pickItems = new List<object>(pickSetDisplay.MatchBracketPickItems);
            }
            else
            {
                _pickItems = new List<object>();
            }
            // These fields back CanQuickPick and CanMultiEntry and are set only here.
            _canQuickPick = true;
            _canMultiEntry = false;
        }

        public FormattedString MultipleEntrySelectedMessage(int numberOfEntries)
        {
            var spans = new FormattedString();
            // Plural only above one: 3 gives "create 3 entries", while 1 and 0 both read "entry".
            var numEntriesString = numberOfEntries > 1 ? "entries" : "entry";
            spans.Spans.Add(new Span { Text = string.Format("You chose multiple outcomes. This will create {0} {1} into this Pool.", numberOfEntries, numEntriesString), FontAttributes = FontAttributes.None, FontSize = 14.0 });
            spans.Spans.Add(new Span { Text = System.Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14.0 });
            spans.Spans.Add(new Span { Text = System.Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14.0 });
            spans.Spans.Add(new Span { Text = "Note: Once you submit your entries, you can edit them but you can't delete them. ", FontAttributes = FontAttributes.Italic, FontSize = 12.0 });
            return spans;
        }

        public FormattedString EntryOverviewNextEntryMessage(int currentEntryCount, double entryTotal, PickSetDisplay pickSetDisplay, long numSelected, bool canBox = true, bool isEdit = false)
        {
            var spans = new FormattedString();
            var titleTextSize = 11;
            // Same plural rule for the summary; with currentEntryCount 2 the spans read "2
            // ENTRIES: ", the fee from AbbreviatedCurrencyFormatter, then "(Pick more than one
            // answer to make 4 ENTRIES)".
            var entryTextBase = currentEntryCount > 1 ? "ENTRIES" : "ENTRY";
            var entryTotalCurrency = AbbreviatedCurrencyFormatter.FormatEntryFee(entryTotal);

            spans.Spans.Add(new Span { Text = string.Format("{0} {1}: {2} (Pick ", currentEntryCount, entryTextBase, entryTotalCurrency), FontSize = titleTextSize });
            spans.Spans.Add(new Span { Text = "more than one answer ", FontSize = titleTextSize, FontAttributes = FontAttributes.Bold });
            spans.Spans.Add(new Span { Text = "to make ", FontSize = titleTextSize });

            // The doubled count is formatted with N0, so it has no decimals and uses the current
            // culture's group separator, e.g. 600 becomes 1,200.
            spans.Spans.Add(new Span { Text = (currentEntryCount * 2).ToString("N0"), FontSize = titleTextSize, FontAttributes = FontAttributes.Bold });
            spans.Spans.Add(new Span { Text = " ENTRIES)", FontSize = titleTextSize, FontAttributes = FontAttributes.Bold });

            return spans;
        }// EntryOverviewNextEntryMessage
    }
}
