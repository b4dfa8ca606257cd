/*
 * Bet component row for an event name, differing from its base only by a fixed list height.
 */
namespace ALVITIA.Gaming.ViewModels
{
    using ALVITIA.SportingEvents.ViewModels;
    using System;
    using System.Collections.Generic;

    public class EventNameBetComponentViewModel : BetComponentViewModel
    {
        /// <summary>
        /// Forwards every argument to the base, moving eventViewModel after tabName and passing
        /// isFirstEvent by name.
        /// </summary>
        public EventNameBetComponentViewModel(List<string> columnNames, EventViewModel eventViewModel
            , Tuple<string, string> eventGroupIdAndName = null, int? offerSubcategoryId = -1, string tabName = ""
            , bool isFirstEvent = false)
            : base(columnNames, eventGroupIdAndName, offerSubcategoryId, tabName, eventViewModel
                , isFirstEvent : isFirstEvent)
        {

        }

        public override double ListMemberHeight => 78;
    }
}
