/*
 * Offers grouped under one event date, with a display label for that date.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Storybook
{
    public class MockQuickParlayComponent
        : List<MockQuickParlayOfferViewModel>
    {
        public string EventDateString { get; private set; }
        public DateTime EventDate { get; }

        public MockQuickParlayComponent(DateTime eventDate)
        {
            EventDate = eventDate;
            RefreshEventDateString();
        }

        /// <summary>
        /// Gives TODAY only when EventDate equals today's date with no time part, as DateTime.Today
        /// gives. Otherwise it gives weekday, short month and day. The constructor computes it
        /// once, so call this again after the day rolls over.
        /// </summary>
        public void RefreshEventDateString() => EventDateString = DateTime.Now.Date == EventDate ? "TODAY" : 
            EventDate.ToString("dddd, MMM d");

        public void Dispose()
        {
        }
    }
}
