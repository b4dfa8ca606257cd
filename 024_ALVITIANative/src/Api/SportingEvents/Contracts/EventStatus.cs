/*
 * Event status made of state, period, clock minute and second, two clock flags, two scores and
 * live info. Its value Equals compares all nine members, and Event.Equals calls it when both
 * events carry a status.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.SportingEvents.Contracts
{
    [DataContract]
    public class EventStatus : IEquatable<EventStatus>
    {
        [DataMember(Name = "state")]
        public string State { get; set; }

        /// <summary>
        /// EmitDefaultValue = true, which is also the attribute's default, makes the serializer
        /// write these members even when they hold false, 0 or null.
        /// </summary>
        [DataMember(Name = "isClockDisabled", EmitDefaultValue = true)]
        public bool IsClockDisabled { get; set; }

        [DataMember(Name = "period")]
        public string Period { get; set; }

        [DataMember(Name = "minute", EmitDefaultValue = true)]
        public int Minute { get; set; }

        [DataMember(Name = "second", EmitDefaultValue = true)]
        public int Second { get; set; }

        [DataMember(Name = "isClockRunning", EmitDefaultValue = true)]
        public bool IsClockRunning { get; set; }

        /// <summary>
        /// The properties say First and Second while the keys are homeTeamScore and awayTeamScore,
        /// so FirstTeamScore binds to homeTeamScore and SecondTeamScore to awayTeamScore.
        /// </summary>
        [DataMember(Name = "homeTeamScore", EmitDefaultValue = true)]
        public string FirstTeamScore { get; set; }

        [DataMember(Name = "awayTeamScore", EmitDefaultValue = true)]
        public string SecondTeamScore { get; set; }

        [DataMember(Name = "liveInfo", EmitDefaultValue = true)]
        public string LiveInfo { get; set; }

        /// <inheritdoc />
        public bool Equals(EventStatus other)
        {
            // Every member is compared, so a change of Second alone makes two statuses unequal.
            // Strings compare ordinally, and null equals null.
            if (State != other.State)
                return false;

            if (IsClockDisabled != other.IsClockDisabled)
                return false;

            if (IsClockRunning != other.IsClockRunning)
                return false;

            if (Second != other.Second)
                return false;

            if (Minute != other.Minute)
                return false;

            if (Period != other.Period)
                return false;

            // Scores are strings, so "07" and "7" count as different.
            if ((FirstTeamScore != other.FirstTeamScore) || (SecondTeamScore != other.SecondTeamScore) || (LiveInfo != other.LiveInfo))
                return false;

            return true;
        }
    }
}
