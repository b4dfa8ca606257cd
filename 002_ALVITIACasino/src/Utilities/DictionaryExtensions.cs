using System.Collections.Generic;

namespace ALVITIA.Casino.Utilities
{
    /// <summary>
    /// Event property helpers: AddRangeNewOnly copies the other set's entries whose keys the
    /// dictionary does not hold yet, so keys already present keep their values.
    /// </summary>
    public static class DictionaryExtensions
    {
        public static void AddRangeNewOnly<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IDictionary<TKey, TValue> other)
        {
            if (other == null)
                return;

            foreach (var pair in other)
            {
                if (!dictionary.ContainsKey(pair.Key))
                    dictionary.Add(pair.Key, pair.Value);
            }
        }
    }
}
