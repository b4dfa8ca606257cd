/*
 * Serializable quick link with value equality. Two links are equal when all six data members
 * match, and the hash code combines the same six members, so equal links hash alike.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.QuickLink
{
    [DataContract]
    public class QuickLink
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "path")]
        public string Path { get; set; }

        [DataMember(Name = "deeplink")]
        public string Deeplink { get; set; }

        /// <summary>
        /// Defaults to "0" for instances built through the constructor.
        /// </summary>
        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; } = "0";

        [DataMember(Name = "eventStartTime")]
        public DateTime? EventStartTime { get; set; }

        [DataMember(Name = "eventGroupId")]
        public string EventGroupId { get; set; }

        public override bool Equals(object obj)
        {
            var model = obj as QuickLink;
            if (model == null)
            {
                return false;
            }

            // Strings compare by value, and two null start times count as equal.
            return (model.Name == Name
                    && model.Path == Path
                    && model.Deeplink == Deeplink
                    && model.DisplayGroupId == DisplayGroupId
                    && model.EventGroupId == EventGroupId
                    && model.EventStartTime == EventStartTime);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiply-and-add over the six members, wrapping on overflow. With every member
                // null the result is 17*23^6, which is 2516610113 and wraps to -1778357183.
                int hash = 17;
                hash = hash * 23 + (Name?.GetHashCode() ?? 0);
                hash = hash * 23 + (Path?.GetHashCode() ?? 0);
                hash = hash * 23 + (Deeplink?.GetHashCode() ?? 0);
                hash = hash * 23 + (DisplayGroupId?.GetHashCode() ?? 0);
                hash = hash * 23 + (EventGroupId?.GetHashCode() ?? 0);
                // A null start time hashes to 0 through Nullable's GetHashCode.
                hash = hash * 23 + EventStartTime.GetHashCode();
                return hash;
            }
        }
    }
}
