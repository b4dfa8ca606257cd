/*
 * Holds a list's item collection together with a selector id that is fixed at construction.
 */
using System.Collections.Generic;

namespace ALVITIA.Native.Views.DynamicColumnLists
{
    public class BaseDynamicColumnViewModel
    {
        public BaseDynamicColumnViewModel(long selectorId)
        {
            SelectorId = selectorId;
        }

        public IEnumerable<object> Items { get; set; }
        public long SelectorId { get; }
    }
}
