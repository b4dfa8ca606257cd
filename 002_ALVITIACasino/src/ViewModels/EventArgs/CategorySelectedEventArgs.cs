/*
 * Carries a selected category and an optional tracking event to event handlers; both values are
 * set once in the constructor and are read-only afterwards.
 */
using System;
using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Interfaces;

namespace ALVITIA.Casino.ViewModels.EventArgs
{
    public class CategorySelectedEventArgs : System.EventArgs, IEventTrackable
    {
        /// <summary>
        /// Chains with a null event, so handlers must allow Event to be null.
        /// </summary>
        public CategorySelectedEventArgs(Category category) : this(category, null) { }

        public CategorySelectedEventArgs(Category category, Event trackingEvent)
        {
            Category = category;
            Event = trackingEvent;
        }
        
        public Category Category { get; }

        public Event Event { get; }
    }
}
