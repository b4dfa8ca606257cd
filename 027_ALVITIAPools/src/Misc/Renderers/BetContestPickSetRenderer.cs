/*
 * Implements the pick set rendering contract for BetContest pools with neutral values: no pick
 * items, zero counts, quick pick, multi-entry and live status turned off, and empty messages, so
 * callers can treat this type like the other rendering styles.
 */
using System;
using System.Collections.Generic;

using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using Xamarin.Forms;

namespace ALVITIA.Pools.Misc.Renderers
{
    /// <summary>
    /// Renders a Pool of PickSetType BetContest.
    /// </summary>
    public class BetContestPickSetRenderer: IPickSetRenderingStyle
    {
        private PickSetDisplay _pickSetDisplay;
        private List<object> _pickItems;

        // Overrides
        public PoolsPickSetTypes PickSetTypeId { get { return PoolsPickSetTypes.BetContest; }}
        public List<object> PickItems { get { return _pickItems; }}
        /// <summary>
        /// An empty string matches no status name, so EventStatusType.FromString falls back and
        /// this always reports InProgress.
        /// </summary>
        public DKPoolsEventStatus EventStatus { get { return EventStatusType.FromString(string.Empty); }}
        public int CorrectPicksCount { get { return 0; }}
        public int NumPicked { get { return 0; }}
        public bool CanQuickPick { get { return false;}}
        public bool CanMultiEntry { get { return false;} }
        public bool ShowLiveEventStatus { get { return false; } }
        public FormattedString MultipleEntryDescriptionMessage { get { return new FormattedString(); } }
        public string TooManyEntriesMessage { get { return String.Empty; } }

        public BetContestPickSetRenderer(PickSetDisplay pickSetDisplay)
        {
            _pickSetDisplay = pickSetDisplay;
            // The list starts empty and no member here adds to it, so PickItems is never null.
            _pickItems = new List<object>();
        }

        public FormattedString MultipleEntrySelectedMessage(int numberOfEntries)
        {
            return new FormattedString();
        }

        public FormattedString EntryOverviewNextEntryMessage(int currentEntryCount, double entryTotal, PickSetDisplay pickSetDisplay, long numSelected, bool canBox = true, bool isEdit = false)
        {
            return new FormattedString();
        }
    }
}
