/*
 * Data contract for an Evo client event received through Pusher. Each property maps to the
 * camel-case JSON key named in its DataMember attribute, and the class takes part in Pusher
 * notifications by deriving from PusherNotifiableEvent.
 */
using ALVITIA.Casino.Interfaces;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Services.Pusher.Contracts.EvoClientEvents
{
    [DataContract]
    public class EvoClientEventArgs : PusherNotifiableEvent
    {
        [DataMember(Name = "event")]
        public string Event { get; set; }

        [DataMember(Name = "tableId")]
        public string TableId { get; set; }

        [DataMember(Name = "virtualTableId")]
        public string VirtualTableId { get; set; }

        [DataMember(Name = "applicationType")]
        public string ApplicationType { get; set; }

        [DataMember(Name = "gameType")]
        public string GameType { get; set; }

        [DataMember(Name = "gameVertical")]
        public string GameVertical { get; set; }
    }
}
