using System;

namespace ALVITIA.Native.TemplateSelectors
{
    /// <summary>
    /// A quick parlay group that starts a new day; it gets a date header showing EventDateString.
    /// </summary>
    public interface IHasEventDate
    {
        DateTime EventDate { get; }
        string EventDateString { get; }
    }
}
