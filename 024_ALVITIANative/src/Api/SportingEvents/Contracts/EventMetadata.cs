/*
 * Event metadata holding down, yards to go, yard line and possession as strings, plus
 * ParticipantMetadata. Unlike most contracts here, these four keys are PascalCase.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.SportingEvents.Contracts
{
    [DataContract]
    public class EventMetadata
    {
        [DataMember(Name = "AmericanFootballCurrentDown")]
        public string FootballCurrentDown { get; set; }

        [DataMember(Name = "AmericanFootballYardsToGo")]
        public string FootballYardsToGo { get; set; }

        [DataMember(Name = "AmericanFootballYardLine")]
        public string FootballYardLine { get; set; }

        /// <summary>
        /// The JSON key is spelled AmericanFootballPosession and must keep that spelling to bind;
        /// only the property name uses Possession.
        /// </summary>
        [DataMember(Name = "AmericanFootballPosession")]
        public string FootballPossession { get; set; }

        [DataMember(Name = "participantMetadata")]
        public ParticipantMetadata ParticipantMetadata { get; set; }
    }
}
