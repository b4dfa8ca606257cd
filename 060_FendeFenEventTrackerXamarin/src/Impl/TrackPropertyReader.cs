using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FendeFen.EventTracker.Xamarin.Impl
{
    /// <summary>
    /// Reads the values of the properties marked with <see cref="TrackPropertyAttribute"/>, keyed by
    /// the attribute's name. The marked properties of each type are looked up once.
    /// </summary>
    public static class TrackPropertyReader
    {
        private static readonly ConcurrentDictionary<Type, (PropertyInfo Property, string Name)[]> TrackedProperties =
            new ConcurrentDictionary<Type, (PropertyInfo, string)[]>();

        public static Dictionary<string, object> Read(object source)
        {
            var values = new Dictionary<string, object>();
            if (source == null)
                return values;

            var properties = TrackedProperties.GetOrAdd(source.GetType(), type => Hierarchy(type)
                .SelectMany(level => level.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                .Where(property => property.CanRead && property.GetIndexParameters().Length == 0)
                .Select(property => (property, property.GetCustomAttribute<TrackPropertyAttribute>(true)?.Name))
                .Where(tracked => !string.IsNullOrWhiteSpace(tracked.Name))
                .ToArray());

            foreach (var (property, name) in properties)
            {
                try
                {
                    values[name] = property.GetValue(source);
                }
                catch (TargetInvocationException)
                {
                    // A getter that throws leaves its value out rather than losing the event.
                }
            }
            return values;
        }

        /// <summary>
        /// The type and its base types, so private marked properties of a base view model count too.
        /// </summary>
        private static IEnumerable<Type> Hierarchy(Type type)
        {
            for (; type != null && type != typeof(object); type = type.BaseType)
                yield return type;
        }
    }
}
