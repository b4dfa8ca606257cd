/*
 * One interval of a scorecard: display name, interval name and number, both team scores, live
 * info, metadata and live score data. Equals and GetHashCode are overridden together over the same
 * six members, so two scorecards that are Equals always hash alike. Metadata and LiveScoreData
 * never affect either method.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.SportingEvents.Contracts
{
    [DataContract]
    public class Scorecard
    {
        [DataMember(Name = "displayName")]
        public string DisplayName { get; set; }

        [DataMember(Name = "intervalName")]
        public string IntervalName { get; set; }

        [DataMember(Name = "intervalNumber")]
        public int IntervalNumber { get; set; }

        [DataMember(Name = "firstTeamScore")]
        public string FirstTeamScore { get; set; }

        [DataMember(Name = "secondTeamScore")]
        public string SecondTeamScore { get; set; }

        [DataMember(Name = "liveInfo")]
        public string LiveInfo { get; set; }

        [DataMember(Name = "metadata")]
        public EventMetadata Metadata { get; set; }

        [DataMember(Name = "liveScoreData")]
        public LiveScoreData LiveScoreData { get; set; }

        public override bool Equals(object obj)
        {
            // A null obj or one that is not a Scorecard leaves scorecard null, so the ?. reads
            // yield null. At the latest, the IntervalNumber check then returns false, because a
            // null int? never equals an int.
            var scorecard = obj as Scorecard;
            if (scorecard?.DisplayName != DisplayName)
                return false;

            if (scorecard?.IntervalName != IntervalName)
                return false;

            if (scorecard?.IntervalNumber != IntervalNumber)
                return false;

            if (scorecard?.FirstTeamScore != FirstTeamScore)
                return false;

            if (scorecard?.SecondTeamScore != SecondTeamScore)
                return false;

            if (scorecard?.LiveInfo != LiveInfo)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap on overflow instead of throwing in a checked
            // build.
            unchecked
            {
                // Start at 17, then for each member multiply by 23 and add its hash, with null
                // strings adding 0. For all-null strings and IntervalNumber 0 this gives 17 × 23^6
                // = 2516610113, which wraps to -1778357183.
                int hash = 17;
                hash = hash * 23 + (DisplayName?.GetHashCode() ?? 0);
                hash = hash * 23 + (IntervalName?.GetHashCode() ?? 0);
                hash = hash * 23 + IntervalNumber.GetHashCode();
                hash = hash * 23 + (FirstTeamScore?.GetHashCode() ?? 0);
                hash = hash * 23 + (SecondTeamScore?.GetHashCode() ?? 0);
                hash = hash * 23 + (LiveInfo?.GetHashCode() ?? 0);
                return hash;
            }
        }
    }
}
