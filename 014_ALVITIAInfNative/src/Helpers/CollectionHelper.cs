using System;
using System.Collections.Generic;

namespace ALVITIA.Inf.Native.Helpers
{
    public static class CollectionHelper
    {
        /// <summary>
        /// Runs the action on each item in order; a null collection runs nothing.
        /// </summary>
        public static void ForEach<T>(IEnumerable<T> items, Action<T> action)
        {
            if (items == null)
            {
                return;
            }

            foreach (var item in items)
            {
                action(item);
            }
        }
    }
}
