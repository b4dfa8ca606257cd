/*
 * Renders GenericBrackets pool pick sets with pick items taken from the display's generic bracket
 * items and status from its PickSetStatus text. Quick pick, multi-entry and live status are off
 * and the multi-entry messages are empty; only the entry overview summary carries text, built the
 * same way as for Brackets pools.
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
    public class GenericBracketsPickSetRenderingStyle: IPickSetRenderingStyle
    {
        private PickSetDisplay _pickSetDisplay;
        private List<object> _pickItems;

        // Overrides
        public PoolsPickSetTypes PickSetTypeId { get { return PoolsPickSetTypes.GenericBrackets; }}
        public List<object> PickItems { get { return _pickItems; }}
        /// <summary>
        /// Null status text becomes empty, which FromString resolves to InProgress.
        /// </summary>
        public DKPoolsEventStatus EventStatus { get { return EventStatusType.FromString(_pickSetDisplay.PickSetStatus ?? String.Empty); }}
        public int CorrectPicksCount { get { PickItems.Any(); return 0; }}
        public int NumPicked { get { return 0; }}
        public bool CanQuickPick { get { return false;}}
        public bool CanMultiEntry { get { return false;} }
        public FormattedString MultipleEntryDescriptionMessage { get { return new FormattedString(); } }
        public string TooManyEntriesMessage { get { return String.Empty; } }
        public bool ShowLiveEventStatus { get { return false; } }

        public GenericBracketsPickSetRenderingStyle(PickSetDisplay pickSetDisplay)
        {
            _pickSetDisplay = pickSetDisplay;
            // Without generic bracket items the list starts empty so PickItems is never null; with
            // them, the items are copied into a new list owned by this instance.
            if (pickSetDisplay.GenericBracketPickItems != null)
            {
                _pickItems = new List<object>(pickSetDisplay.GenericBracketPickItems);
            }
            else
            {
                _pickItems = new List<object>();
            }
        }

        public FormattedString MultipleEntrySelectedMessage(int numberOfEntries)
        {
            return new FormattedString();
        }

        public FormattedString EntryOverviewNextEntryMessage(int currentEntryCount, double entryTotal, PickSetDisplay pickSetDisplay, long numSelected, bool canBox = true, bool isEdit = false)
        {
            var spans = new FormattedString();
            var titleTextSize = 11;
            // "ENTRY" is used only for a count of 0 or 1; with 3 entries the text reads "3
            // ENTRIES: " plus the formatted fee and "(Pick more than one answer to make 6
            // ENTRIES)", with the phrase and the doubled count in bold.
            var entryTextBase = currentEntryCount > 1 ? "ENTRIES" : "ENTRY";
            var entryTotalCurrency = AbbreviatedCurrencyFormatter.FormatEntryFee(entryTotal);

            spans.Spans.Add(new Span { Text = string.Format("{0} {1}: {2} (Pick ", currentEntryCount, entryTextBase, entryTotalCurrency), FontSize = titleTextSize });
            spans.Spans.Add(new Span { Text = "more than one answer ", FontSize = titleTextSize, FontAttributes = FontAttributes.Bold });
            spans.Spans.Add(new Span { Text = "to make ", FontSize = titleTextSize });

            spans.Spans.Add(new Span { Text = (currentEntryCount * 2).ToString("N0"), FontSize = titleTextSize, FontAttributes = FontAttributes.Bold });
            spans.Spans.Add(new Span { Text = " ENTRIES)", FontSize = titleTextSize, FontAttributes = FontAttributes.Bold });

            return spans;
        }// EntryOverviewNextEntryMessage
    }
}
