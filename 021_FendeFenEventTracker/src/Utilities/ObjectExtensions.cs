/*
 * Turns caller-supplied properties into a string-keyed dictionary: null gives an empty one, a
 * Dictionary of any key and value types is copied with keys turned into strings, and any other
 * object contributes its public properties by name.
 */
namespace FendeFen.EventTracker.Utilities
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    static public class ObjectExtensions
    {
        public static Dictionary<string, object> AsDictionary(this object source)
        {
            var dict = new Dictionary<string, object>();

            if (source == null) return dict;

            var type = source.GetType();

            // Only the exact Dictionary<,> type matches; other IDictionary types, such as
            // SortedDictionary, fall through to reflection.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                var sourceDict = (IDictionary)source;

                foreach (var key in sourceDict.Keys)
                {
                    // Keys that give the same string overwrite each other, e.g. int 1 and string
                    // "1".
                    dict[key.ToString()] = sourceDict[key];
                }

                return dict;
            }

            // Generic system.object
            return source.GetType().GetProperties().ToDictionary(propInfo => propInfo.Name, propInfo => propInfo.GetValue(source));
        }
    }
}
