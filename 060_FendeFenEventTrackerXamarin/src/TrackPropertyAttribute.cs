using System;

namespace FendeFen.EventTracker.Xamarin
{
    /// <summary>
    /// Marks a view model property whose value goes with the events tracked for the views bound to
    /// that view model, under the given name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class TrackPropertyAttribute : Attribute
    {
        public TrackPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
