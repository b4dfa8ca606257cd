/*
 * Keeps a date header for a quick-parlay list, whose display text is set at construction and
 * recomputed by RefreshEventDateString.
 */
using System;
using ALVITIA.Native.TemplateSelectors;

namespace ALVITIA.Gaming.DataStructures
{
    public class QuickParlayDateHeaderComponent : QuickParlayComponent, IHasEventDate
    {
        public string EventDateString { get; private set; }

        public DateTime EventDate { get; }
        public QuickParlayDateHeaderComponent(DateTime eventDate)
        {
            EventDate = eventDate;
            RefreshEventDateString();
        }

        public void RefreshEventDateString()
        {
            // TODAY appears only when EventDate equals today's midnight exactly, so a value with a
            // time of day shows as, say, "Friday, Mar 7".
            EventDateString = DateTime.Now.Date == EventDate ? "TODAY" : EventDate.ToString("dddd, MMM d");
        }
    }
}
