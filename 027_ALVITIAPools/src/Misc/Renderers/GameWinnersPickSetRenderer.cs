/*
 * Adapts a game-winner PickSetDisplay to IPickSetRenderingStyle by supplying fixed labels, flags
 * and Xamarin.Forms rich-text messages for the entry screens. The constructor copies the display's
 * match-outcome items into a private list and sets the quick-pick, multi-entry and live-status
 * flags once. The counting properties walk that list again on every read.
 * EntryOverviewNextEntryMessage adds a prompt to pick both sides, which doubles the entry count,
 * unless boxing is off or an edit is in progress.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Pools.Misc.Renderers
{
    public class GameWinnersPickSetRenderer : IPickSetRenderingStyle
    {
        /// <summary>
        /// Kept so that EventStatus reads the current PickSetStatus on each access instead of a
        /// value captured at construction.
        /// </summary>
        private PickSetDisplay _pickSetDisplay;
        private List<object> _pickItems;
        private bool _canQuickPick;
        private bool _canMultiEntry;
        private bool _showLiveEventStatus;

        public DKPoolsPickSetRenderingStyle RenderingStyle { get { return DKPoolsPickSetRenderingStyle.GameWinners; } }
        public string PickTypeDescription { get { return "Games"; } }
        public PoolsPickSetTypes PickSetTypeId { get { return PoolsPickSetTypes.GameWinners; } }
        public List<object> PickItems { get { return _pickItems; } }
        public DKPoolsEventStatus EventStatus
        {
            get
            {
                // A null status becomes an empty string, so FromString always gets a non-null
                // argument.
                return EventStatusType.FromString(_pickSetDisplay.PickSetStatus ?? string.Empty);
            }
        }
        public int CorrectPicksCount
        {
            get
            {
                if (PickItems.Any())
                {
                    // Flattens every outcome of every MatchOutcomePickItem, with other item types
                    // skipped by OfType, and counts outcomes that are both selected and correct.
                    // For example, picking both sides of a game where one side won, plus the
                    // winning side of another game, gives 2 here and 3 in NumPicked.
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

                formattedString.Spans.Add(new Span() { Text = "Can't decide between two teams? Just select both sides! It will create more entries each time you select both sides.", FontAttributes = FontAttributes.None, FontSize = 14 });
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

        public GameWinnersPickSetRenderer(PickSetDisplay pickSetDisplay)
        {
            _pickSetDisplay = pickSetDisplay;

            if (pickSetDisplay.MatchOutcomePickItems != null)
            {
                // The items go into a new list, so adding or removing here leaves the display's
                // collection unchanged, although the item objects themselves are shared.
                _pickItems = new List<object>(pickSetDisplay.MatchOutcomePickItems);
            }
            else
            {
                _pickItems = new List<object>();
            }

            //// Reference PoolEntrySelectionsViewModel.ApplicationService_QuickPickVisibility to know when quick pick is possible
            _canQuickPick = pickSetDisplay.PickSetTypeId != 5 && pickSetDisplay.PickSetTypeId != 6;
            // Game-winner pick sets always allow multiple entries and show live event status.
            // Quick pick is off only when PickSetTypeId is 5 or 6.
            _canMultiEntry = true;
            _showLiveEventStatus = true;
        }

        public FormattedString MultipleEntrySelectedMessage(int numberOfEntries)
        {
            var formattedString = new FormattedString();
            // Only counts above 1 get the plural: 2 gives "entries", while 1, 0 or a negative
            // count gives "entry".
            var verbiage = numberOfEntries > 1 ? "entries" : "entry";

            formattedString.Spans.Add(new Span() { Text = $"You chose both sides of the bet. This will create {numberOfEntries} {verbiage} into this Pool.", FontAttributes = FontAttributes.None, FontSize = 14 });
            formattedString.Spans.Add(new Span() { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
            formattedString.Spans.Add(new Span() { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
            formattedString.Spans.Add(new Span() { Text = "Note: Once you submit your entries, you can edit them but you can't delete them. ", FontAttributes = FontAttributes.Italic, FontSize = 12 });

            return formattedString;
        }

        /// <summary>
        /// Builds the count-and-fee summary from the pickSetDisplay argument rather than the stored
        /// one. The pick-both-sides prompt is added only when boxing is allowed and isEdit is
        /// false.
        /// </summary>
        public FormattedString EntryOverviewNextEntryMessage(int currentEntryCount, double entryTotal, PickSetDisplay pickSetDisplay, long numSelected, bool canBox = true, bool isEdit = false)
        {
            FormattedString formattedString = new FormattedString();
            var fontSize = 11;
            // This is the same as currentEntryCount > 1. With 1 entry the prompt reads "Pick BOTH
            // sides to make 2 ENTRIES", and with 3 it reads "Pick BOTH sides again to make 6
            // ENTRIES".
            var againVerbiage = (currentEntryCount * 2) > 2 ? "again " : "";
            var entryVerbiage = currentEntryCount > 1 ? "ENTRIES" : "ENTRY";
            var entryFeeString = Formatters.AbbreviatedCurrencyFormatter.FormatEntryFee(entryTotal);

            // With no display there is nothing to check for boxing, so the result is a
            // FormattedString with no spans.
            if (pickSetDisplay == null)
            {
                return formattedString;
            }

            // The display can only turn boxing off. A caller's canBox of false is never
            // overridden, and a null BoxingDisabled keeps the caller's true.
            if (canBox)
            {
                if (pickSetDisplay.BoxingDisabled != null)
                {
                    canBox = !pickSetDisplay.BoxingDisabled.Value;
                }
            }

            if (canBox)
            {
                formattedString.Spans.Add(new Span() { Text = $"{currentEntryCount} {entryVerbiage}: {entryFeeString}", FontSize = fontSize });
                if (!isEdit)
                {
                    formattedString.Spans.Add(new Span() { Text = "\nPick ", FontSize = fontSize });
                    formattedString.Spans.Add(new Span() { Text = "BOTH ", FontSize = fontSize, FontAttributes = FontAttributes.Bold });
                    formattedString.Spans.Add(new Span() { Text = "sides " + againVerbiage + "to make ", FontSize = fontSize });
                    // N0 shows the doubled count as a whole number with the current culture's
                    // group separators, so 600 entries shows as 1,200 under en-US.
                    formattedString.Spans.Add(new Span() { Text = ((currentEntryCount * 2).ToString("N0")), FontSize = fontSize, FontAttributes = FontAttributes.Bold });
                    formattedString.Spans.Add(new Span() { Text = " ENTRIES", FontSize = fontSize, FontAttributes = FontAttributes.Bold });
                }
            }
            else
            {
                formattedString.Spans.Add(new Span() { Text = $"{currentEntryCount} {entryVerbiage}: {entryFeeString}", FontSize = fontSize });
            }

            return formattedString;
        }
    }
}
