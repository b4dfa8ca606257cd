/*
 * Immutable named event with a property bag; the constructor throws ArgumentNullException for a
 * null, empty or whitespace name, while properties may be null.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Casino.Models
{
    public class Event
    {
        public string Name { get; }
        public IDictionary<string, object> Properties { get; }

        public Event(string name, IDictionary<string, object> properties)
        {
            Name = !string.IsNullOrWhiteSpace(name) ? name : throw new ArgumentNullException(nameof(name));
            Properties = properties;
        }
    }
}
