/*
 * Holds a tracking event's name, a rank that defaults to -1 and an optional copied property map,
 * and gives it value equality: two instances are equal when name, rank and property contents
 * match, and the hash combines the same three parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Casino.EventArgs
{
    public class EventTrackingArgs
    {
        public EventTrackingArgs(string name, int rank = -1, Dictionary<string, object> properties = null)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Rank = rank;

            if (properties != null)
            {
                // Copying keeps later changes to the caller's dictionary from altering this
                // instance's equality or hash.
                Properties = new Dictionary<string, object>(properties);
            }
        }

        public string Name { get; }

        public int Rank { get; }

        public Dictionary<string, object> Properties { get; }

        public override int GetHashCode()
        {
            return ((((Name.GetHashCode() * 397) ^ Rank) * 397) ^ GetPropertiesHashCode());
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match means a derived instance never equals a base one.
            if (obj.GetType() != GetType()) return false;
            return Equals((EventTrackingArgs)obj);
        }

        protected bool Equals(EventTrackingArgs other)
        {
            if (Name == other.Name && Rank == other.Rank)
            {
                if (Properties == null && other.Properties == null) return true;

                if (ReferenceEquals(Properties, other.Properties)) return true;

                if (Properties == null || other.Properties == null) return false;

                return ContentEquals(Properties, other.Properties);
            }

            return false;
        }

        private bool ContentEquals<TKey, TValue>(Dictionary<TKey, TValue> dictionary, Dictionary<TKey, TValue> otherDictionary)
        {
            // Sorting by key makes insertion order irrelevant, so {a:1,b:2} equals {b:2,a:1}.
            return dictionary
                .OrderBy(kvp => kvp.Key)
                .SequenceEqual(otherDictionary.OrderBy(kvp => kvp.Key));
        }

        private int GetPropertiesHashCode()
        {
            // Null and empty maps both hash to 0, though equality still tells them apart.
            if (Properties?.Any() == true)
            {
                int hashCode = 17;

                foreach (KeyValuePair<string, object> kvp in Properties)
                {
                    // XOR over entries is order-independent, and a null value contributes 0.
                    hashCode ^= ((kvp.Key.GetHashCode() * 397) ^ (kvp.Value?.GetHashCode() ?? 0));
                }

                return hashCode;
            }

            return 0;
        }
    }
}
