namespace ALVITIA.Gaming.ViewModels
{
    using ALVITIA.SportingEvents.ViewModels;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The header row of a live event with interval names: the event and its score by interval over the columns.
    /// </summary>
    public class EventBetComponentViewModel : BetComponentViewModel
    {
        public EventBetComponentViewModel(List<string> columnNames, EventViewModel eventViewModel
            , Tuple<string, string> eventGroupIdAndName = null, int? offerSubcategoryId = -1, string tabName = ""
            , bool isFirstEvent = false)
            : base(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, eventViewModel
                , isFirstEvent : isFirstEvent)
        {
        }
    }
}
