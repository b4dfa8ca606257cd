using System.Collections.Generic;

namespace FendeFen.EventTracker.Xamarin
{
    /// <summary>
    /// A marketing event held back while marketing tracking is off, to be logged once it is on.
    /// </summary>
    public class BrazeEventModel
    {
        public BrazeEventModel(string name, IDictionary<string, object> dictionary)
        {
            Name = name;
            Dictionary = dictionary;
        }

        public string Name { get; }

        public IDictionary<string, object> Dictionary { get; }
    }
}
