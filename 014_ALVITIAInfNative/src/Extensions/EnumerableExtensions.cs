using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Inf.Native.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// True when the sequence is not null and holds at least one item.
        /// </summary>
        public static bool AnyAndNotNull<T>(this IEnumerable<T> source)
        {
            return source != null && source.Any();
        }
    }
}
