/*
 * Typed Pusher events for game initialization, with a factory that maps an event name to a
 * concrete type. GetGameInitializationEvent handles only "GameInitializationSuccess",
 * deserializing its JSON into the client key and session id fields. Any other name, including a
 * failure event, yields null, and so does a body that fails to parse.
 */
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Interfaces;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Services.Pusher.Contracts.GameInitializationEvents
{
    [DataContract]
    public class GameInitializationEvent : PusherNotifiableEvent
    {
        public static GameInitializationEvent GetGameInitializationEvent(string name, string eventArgs)
        {
            try
            {
                switch (name)
                {
                    case "GameInitializationSuccess": return JsonConvert.DeserializeObject<GameInitializationSuccessEventArgs>(eventArgs);
                    default: return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class GameInitializationFailureEventArgs : GameInitializationEvent
    {
    }

    [DataContract]
    public class GameInitializationSuccessEventArgs : GameInitializationEvent
    {
        [DataMember(Name = "playSpanClientKey")]
        public string PlaySpanClientKey { get; set; }

        [DataMember(Name = "publicClientSessionId")]
        public string PublicClientSessionId { get; set; }
    }
}
