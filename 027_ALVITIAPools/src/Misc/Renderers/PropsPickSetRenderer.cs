/*
 * Renders prop pick sets whose items are TextBasedPickItem objects. The constructor copies the
 * items and fixes the flags: quick pick is off and live status is hidden. The type id always
 * reports Props. Counting works the same way as for match outcomes but on text-based outcomes. The
 * messages tell users that choosing more than one answer creates more entries. When boxing is off
 * in a SuperPools display, the overview message also shows a picks counter.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Pools.Misc.Renderers
{
    public class PropsPickSetRenderer : IPickSetRenderingStyle
    {
        #region Fields

        private PickSetDisplay _pickSetDisplay;
        private List<object> _pickItems;

        private bool _canQuickPick;
        private bool _canMultiEntry;
        private bool _showLiveEventStatus;

        #endregion

        #region Constructor

        public PropsPickSetRenderer(PickSetDisplay pickSetDisplay)
        {
            _pickSetDisplay = pickSetDisplay;

            if (pickSetDisplay.TextBasedPickItems != null)
            {
                // Copies the references into a new list. A null source becomes an empty list, so
                // the counting members never see null.
                _pickItems = new List<object>(pickSetDisplay.TextBasedPickItems);
            }
            else
            {
                _pickItems = new List<object>();
            }
            _canQuickPick = false;
            _canMultiEntry = true;
            _showLiveEventStatus = false;
        }

        #endregion

        #region IPickSetRendingStyle

        /// <summary>
        /// Props is reported regardless of the display's own type id, even when the display's
        /// PickSetTypeId is SuperPools, as the overview message checks.
        /// </summary>
        public PoolsPickSetTypes PickSetTypeId => PoolsPickSetTypes.Props;
        public List<object> PickItems => _pickItems;

        public DKPoolsEventStatus EventStatus => EventStatusType.FromString(_pickSetDisplay.PickSetStatus ?? String.Empty);

        public int CorrectPicksCount
        {
            get
            {
                if (PickItems.Any())
                {
                    // Counts selected, correct outcomes across all text-based items. Items of any
                    // other type are skipped by OfType.
                    return PickItems
                    .OfType<TextBasedPickItem>()
                    .SelectMany(pickItem => pickItem.Outcomes)
                    .Where(outcome => outcome.CorrectOutcome == true && outcome.IsSelected == true)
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
                    // Every selected outcome counts, so one prop answered with two outcomes adds
                    // 2.
                    return PickItems
                    .OfType<TextBasedPickItem>()
                    .SelectMany(pickItem => pickItem.Outcomes)
                    .Where(outcome => outcome.IsSelected == true)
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
                formatted.Spans.Add(new Span { Text = "Can't decide between the choices? Just select multiple outcomes! It will create more entries each time you select an additional outcome.", FontAttributes = FontAttributes.None, FontSize = 14 });
                formatted.Spans.Add(new Span { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
                formatted.Spans.Add(new Span { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
                formatted.Spans.Add(new Span { Text = "Note: Once you submit your entries, you can edit them but you can't delete them. ", FontAttributes = FontAttributes.Italic, FontSize = 12 });
                return formatted;
            }
        }

        public string TooManyEntriesMessage => "Selecting multiple outcomes will create a new entry. You have to remove a different multiple selection first in order to select this entry.";

        public FormattedString MultipleEntrySelectedMessage(int numberOfEntries)
        {
            var formatted = new FormattedString();
            // The plural is used only when numberOfEntries is above 1.
            var chosenFormat = numberOfEntries > 1 ? "entries" : "entry";
            formatted.Spans.Add(new Span { Text = $"You chose multiple outcomes. This will create {numberOfEntries} {chosenFormat} into this Pool.", FontAttributes = FontAttributes.None, FontSize = 14 });
            formatted.Spans.Add(new Span { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
            formatted.Spans.Add(new Span { Text = Environment.NewLine, FontAttributes = FontAttributes.None, FontSize = 14 });
            formatted.Spans.Add(new Span { Text = "Note: Once you submit your entries, you can edit them but you can't delete them. ", FontAttributes = FontAttributes.Italic, FontSize = 12 });
            return formatted;
        }

        public FormattedString EntryOverviewNextEntryMessage(int currentEntryCount, double entryTotal, PickSetDisplay pickSetDisplay, long numSelected, bool canBox = true, bool isEdit = false)
        {            
            var _entryOverviewNextEntryMessage = new FormattedString();            
            var fontsize = 11;
            var expandText = currentEntryCount * 2 > 2 ? "again " : "";
            // expandNumber is printed only when the count is 1, where it gives "2"; larger counts
            // take the "more entries" wording instead.
            var expandNumber = currentEntryCount * 2 > 2 ? "more" : (currentEntryCount * 2).ToString("N0");
            var entryString = currentEntryCount > 1 ? "ENTRIES" : "ENTRY";
            var entryTotalString = ALVITIA.Pools.Formatters.AbbreviatedCurrencyFormatter.FormatEntryFee(entryTotal);

            if (canBox)
            {
                // BoxingDisabled can only turn a true canBox off. A caller's false stays false
                // whatever the display says.
                if (pickSetDisplay.BoxingDisabled.HasValue)
                {
                    canBox = !pickSetDisplay.BoxingDisabled.Value;
                }
            }

            if (canBox)
            {
                _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"{currentEntryCount} {entryString}: {entryTotalString}", FontSize = fontsize });
                if (!isEdit)
                {
                    _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"\nPick ", FontSize = fontsize });
                    _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = "more than one answer ", FontSize = fontsize, FontAttributes = FontAttributes.Bold });
                    _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"{expandText}to make ", FontSize = fontsize });
                    // A count of 1 gives "Pick more than one answer to make 2 ENTRIES" in bold,
                    // while a count of 2 gives "Pick more than one answer again to make more
                    // entries" in regular weight.
                    if (currentEntryCount * 2 > 2)
                    {
                        _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"more entries", FontSize = fontsize });
                    }
                    else
                    {
                        _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"{expandNumber} ENTRIES", FontSize = fontsize, FontAttributes = FontAttributes.Bold });
                    }                    
                }
            }
            else if (pickSetDisplay.PickSetTypeId == (int)PoolsPickSetTypes.SuperPools)
            {
                long maxTotalPick = 0;
                // A null MaxTotalPicks leaves the maximum at 0. The check is needed because an
                // explicit cast of a null nullable throws.
                if(pickSetDisplay.MaxTotalPicks != null)
                {
                    maxTotalPick = (long)pickSetDisplay.MaxTotalPicks;
                }

                // The numerator is numSelected exactly as the caller passes it. The color comes
                // from the app-wide resource key ORANGE_E7, so that key must exist in
                // Application.Current.Resources.
                _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"{numSelected}/{maxTotalPick} Picks Remaining\n", FontSize = 13, FontAttributes = FontAttributes.Bold, TextColor = (Color)Xamarin.Forms.Application.Current.Resources["ORANGE_E7"] });
                _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"{currentEntryCount} {entryString}: {entryTotalString}", FontSize = fontsize });                              
            }
            else
            {                
                _entryOverviewNextEntryMessage.Spans.Add(new Span { Text = $"{currentEntryCount} {entryString}: {entryTotalString}", FontSize = fontsize });
            }

            return _entryOverviewNextEntryMessage;
        }

        #endregion
    }
}
