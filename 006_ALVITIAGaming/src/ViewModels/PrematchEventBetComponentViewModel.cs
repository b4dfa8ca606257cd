namespace ALVITIA.Gaming.ViewModels
{
    using ALVITIA.SportingEvents.ViewModels;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The header row of an event that has not started or has no interval names: the event and its start time over the columns.
    /// </summary>
    public class PrematchEventBetComponentViewModel : BetComponentViewModel
    {
        public PrematchEventBetComponentViewModel(List<string> columnNames, EventViewModel eventViewModel
            , Tuple<string, string> eventGroupIdAndName = null, int? offerSubcategoryId = -1, string tabName = ""
            , bool isFirstEvent = false)
            : base(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, eventViewModel
                , isFirstEvent : isFirstEvent)
        {
        }
    }
}
