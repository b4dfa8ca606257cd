using System.Collections.Generic;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using Xamarin.Forms;

namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// How one kind of pick set is shown and counted (the renderers in Misc/Renderers).
    /// </summary>
    public interface IPickSetRenderingStyle
    {
        PoolsPickSetTypes PickSetTypeId { get; }
        List<object> PickItems { get; }
        DKPoolsEventStatus EventStatus { get; }
        int CorrectPicksCount { get; }
        int NumPicked { get; }
        bool CanQuickPick { get; }
        bool CanMultiEntry { get; }
        bool ShowLiveEventStatus { get; }
        FormattedString MultipleEntryDescriptionMessage { get; }
        string TooManyEntriesMessage { get; }
        FormattedString MultipleEntrySelectedMessage(int numberOfEntries);
        FormattedString EntryOverviewNextEntryMessage(int currentEntryCount, double entryTotal, PickSetDisplay pickSetDisplay, long numSelected, bool canBox = true, bool isEdit = false);
    }
}
