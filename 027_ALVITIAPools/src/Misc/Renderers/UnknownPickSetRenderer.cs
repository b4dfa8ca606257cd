/*
 * A null-object rendering style for pick set types the factory does not recognize. Every member
 * returns zero, false, an empty string, an empty FormattedString or an empty list, so callers can
 * use it like any other renderer. It keeps no display.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Pools.Misc.Renderers
{
    public class UnknownPickSetRenderer : IPickSetRenderingStyle
    {
        #region Fields

        private List<object> _pickItems;

        #endregion

        #region Constructor

        public UnknownPickSetRenderer()
        {
            // The list stays empty but never null, so callers can enumerate PickItems safely.
            _pickItems = new List<object>();
        }

        #endregion

        #region IPickSetRendingStyle

        public PoolsPickSetTypes PickSetTypeId => PoolsPickSetTypes.UNKNOWN;
        public List<object> PickItems => _pickItems;

        /// <summary>
        /// The status is parsed from an empty string, the same input the other renderers use when a
        /// display has no status.
        /// </summary>
        public DKPoolsEventStatus EventStatus => EventStatusType.FromString(string.Empty);


        public int CorrectPicksCount => 0;
        public int NumPicked => 0;
        public bool CanQuickPick => false;
        public bool CanMultiEntry => false;
        public bool ShowLiveEventStatus => false;
        public FormattedString MultipleEntryDescriptionMessage => new FormattedString();
        public string TooManyEntriesMessage => string.Empty;

        public FormattedString MultipleEntrySelectedMessage(int numberOfEntries) => new FormattedString();
        /// <summary>
        /// All arguments are ignored and an empty FormattedString is returned, so the overview
        /// shows nothing for unknown types.
        /// </summary>
        public FormattedString EntryOverviewNextEntryMessage(int currentEntryCount, double entryTotal, PickSetDisplay pickSetDisplay, long numSelected, bool canBox=true, bool isEdit=false) => new FormattedString();

        #endregion
    }
}
