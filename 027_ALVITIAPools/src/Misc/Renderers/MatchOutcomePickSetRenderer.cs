/*
 * Renders pick sets whose items are MatchOutcomePickItem objects. The constructor copies the
 * display's items into an object list and fixes the quick-pick, multi-entry and live-status flags.
 * Pick counts are taken by flattening the items' outcomes. The message members build Xamarin.Forms
 * FormattedStrings that tell the user that selecting both sides multiplies their entries.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Pools.Misc.Renderers
{
    public class MatchOutcomePickSetRenderer : IPickSetRenderingStyle
    {
        #region Fields

        /// <summary>
        /// The display is kept so that the type id and status are read each time they are
        /// requested.
        /// </summary>
        private PickSetDisplay _pickSetDisplay;
        private List<object> _pickItems;

        private bool _canQuickPick;
        private bool _canMultiEntry;
        private bool _showLiveEventStatus;

        #endregion

        #region Constructor

        public MatchOutcomePickSetRenderer(PickSetDisplay pickSetDisplay)
        {
            _pickSetDisplay = pickSetDisplay;

            if (pickSetDisplay.MatchOutcomePickItems != null)
            {
                // The new list holds the same item references in a separate list. A null source
                // becomes an empty list, so the counting members never see null.
                _pickItems = new List<object>(pickSetDisplay.MatchOutcomePickItems);
            }
            else
            {
                _pickItems = new List<object>();
            }

            // Quick pick is turned off only for pick set type ids 5 and 6.
            _canQuickPick = _canQuickPick = pickSetDisplay.PickSetTypeId != 5 && pickSetDisplay.PickSetTypeId != 6;
            _canMultiEntry = true;
            _showLiveEventStatus = true;
        }

        #endregion

        #region IPickSetRendingStyle

        /// <summary>
        /// The raw id is cast directly, so an id with no matching enum member yields an unnamed
        /// enum value instead of throwing.
        /// </summary>
        public PoolsPickSetTypes PickSetTypeId => (PoolsPickSetTypes)_pickSetDisplay.PickSetTypeId;
        public List<object> PickItems => _pickItems;

        /// <summary>
        /// A null status is parsed as an empty string.
        /// </summary>
        public DKPoolsEventStatus EventStatus => EventStatusType.FromString(_pickSetDisplay.PickSetStatus ?? String.Empty);

        public int CorrectPicksCount
        {
            get
            {
                // Counts individual outcomes rather than pick items, and skips any item that is
                // not a MatchOutcomePickItem. An outcome counts only when it is both correct and
                // selected.
                if (PickItems.Any())
                {
                    return PickItems
                    .OfType<MatchOutcomePickItem>()
                    .SelectMany(pickItem => pickItem.Outcomes)
                    .Where(outcome => outcome.CorrectOutcome == true && outcome.isSelected == true)
                    .Count();
                }
                return 0;
            }
        }

        public int NumPicked
        {
            get
            {
                if (PickItems.Any())
                {
                    // An item with both sides selected adds 2, so three items with one of them
                    // picked on both sides give 4.
                    return PickItems
                    .OfType<MatchOutcomePickItem>()
                    .SelectMany(pickItem => pickItem.Outcomes)
                    .Where(outcome => outcome.isSelected == true)
                    .Count();
                }
                return 0;
            }
        }
        public bool CanQuickPick => _canQuickPick;
        public bool CanMultiEntry => _canMultiEntry;
        public bool ShowLiveEventStatus => _showLiveEventStatus;

        public FormattedString MultipleEntryDescriptionMessage
        {
            get
            {
                var formatted = new FormattedString();
                // The two newline spans leave a blank line between the explanation and the smaller
                // italic note.
                formatted.Spans.Add(new Span { Text = "Can't decide between two teams? Just select both sides! It will create more entries each time you select both sides.", FontAttributes = FontAttributes.None, FontSize = 14 });
                formatted.Spans.Add(new Span { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
                formatted.Spans.Add(new Span { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
                formatted.Spans.Add(new Span { Text = "Note: Once you submit your entries, you can edit them but you can't delete them. ", FontAttributes = FontAttributes.Italic, FontSize = 12 });
                return formatted;
            }
        }

        public string TooManyEntriesMessage => "Selecting both teams will create a new entry. You have to remove a different double selection first in order to select both teams.";

        /// <summary>
        /// This message will be used the VS when selecting multiple 2-sided entries
        /// </summary>
        public FormattedString MultipleEntrySelectedMessage(int numberOfEntries)
        {
            var formatted = new FormattedString();
            // The plural is used only when numberOfEntries is above 1.
            var chosenFormat = numberOfEntries > 1 ? "entries" : "entry";
            formatted.Spans.Add(new Span { Text = $"You chose both sides of the bet. This will create {numberOfEntries} {chosenFormat} into this Pool.", FontAttributes = FontAttributes.None, FontSize = 14 });
            formatted.Spans.Add(new Span { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
            formatted.Spans.Add(new Span { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
            formatted.Spans.Add(new Span { Text = "Note: Once you submit your entries, you can edit them but you can't delete them. ", FontAttributes = FontAttributes.Italic, FontSize = 12 });
            return formatted;
        }

        public FormattedString EntryOverviewNextEntryMessage(int currentEntryCount, double entryTotal, PickSetDisplay pickSetDisplay, long numSelected, bool canBox = true, bool isEdit = false)
        {
            var _entryOverviewNextEntryMessage = new FormattedString();
            var fontsize = 11;
            // currentEntryCount * 2 > 2 holds whenever the count is above 1. A count of 1 gives
            // "Pick BOTH sides to make 2 ENTRIES", and a count of 3 gives "Pick BOTH sides again
            // to make 6 ENTRIES".
            var expandText = currentEntryCount * 2 > 2 ? "again " : "";
            var entryString = currentEntryCount > 1 ? "ENTRIES" : "ENTRY";
            // A total of 0 is shown as Free.
            var entryTotalString = ALVITIA.Pools.Formatters.AbbreviatedCurrencyFormatter.FormatEntryFee(entryTotal);

            if (canBox)
            {
                // BoxingDisabled can only turn a true canBox off. A caller's false stays false
                // whatever the display says, and a null BoxingDisabled leaves canBox as passed.
                if (pickSetDisplay.BoxingDisabled.HasValue)
                {
                    canBox = !pickSetDisplay.BoxingDisabled.Value;
                }
            }

            if (canBox)
            {
                _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"{currentEntryCount} {entryString}: {entryTotalString}", FontSize = fontsize });
                // In edit mode only the count-and-total line is shown, without the hint to pick
                // both sides.
                if (!isEdit)
                {
                    _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"\nPick ", FontSize = fontsize });
                    _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = "BOTH ", FontSize = fontsize, FontAttributes = FontAttributes.Bold });
                    _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"sides {expandText}to make ", FontSize = fontsize });
                    _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"{(currentEntryCount * 2).ToString("N0")}", FontSize = fontsize, FontAttributes = FontAttributes.Bold });
                    _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = " ENTRIES", FontSize = fontsize, FontAttributes = FontAttributes.Bold });
                }
            }
            else
            {
                _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"{currentEntryCount} {entryString}: {entryTotalString}", FontSize = fontsize});
            }

            return _entryOverviewNextEntryMessage;
        }

        #endregion
    }
}
