using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Gaming.Extensions
{
    /// <summary>
    /// Reads the items source of a list or tab strip, whatever collection type it was given.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// The items, in order; null for no source.
        /// </summary>
        public static IList<object> GetList(this IEnumerable source) => source?.Cast<object>().ToList();

        /// <summary>
        /// The item at the index, or null when the source is null or shorter.
        /// </summary>
        public static object GetItem(this IEnumerable source, int index) =>
            index < 0 ? null : source?.Cast<object>().ElementAtOrDefault(index);
    }
}
