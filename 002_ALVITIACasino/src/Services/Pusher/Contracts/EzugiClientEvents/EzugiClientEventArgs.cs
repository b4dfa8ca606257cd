/*
 * Pusher payload for an Ezugi client event, carrying only the event name and the hub game id under
 * their JSON keys.
 */
using ALVITIA.Casino.Interfaces;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Services.Pusher.Contracts.EzugiClientEvents
{
    [DataContract]
    public class EzugiClientEventArgs : PusherNotifiableEvent
    {
        [DataMember(Name = "event")]
        public string Event { get; set; }

        [DataMember(Name = "hubGameId")]
        public string HubGameId { get; set; }
    }
}
