using System;
using System.Collections.Generic;

namespace ALVITIA.Inf.Native.Helpers
{
    /// <summary>
    /// ForEach over any sequence (callers run it over dictionaries of request headers).
    /// </summary>
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }
    }
}
