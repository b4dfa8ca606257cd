/*
 * Turns a "ProviderJackpotUpdated" Pusher message into a typed event holding, for each provider
 * jackpot, the game Guids it applies to, plus the message's time and version strings.
 * TryGetProviderJackpotEvent uses the Try pattern: true after a successful Json.NET
 * deserialization, and false with a null out value for any other event name or for a body that
 * fails to parse.
 */
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Services.Pusher.Contracts.ProviderJackpotEvents
{
    [DataContract]
    public abstract class ProviderJackpotEvent : PusherNotifiableEvent
    {
        /// <summary>
        /// Unlike the free-credit variant, the argument is read inside the try, so a null eventArgs
        /// also yields false rather than an exception.
        /// </summary>
        public static bool TryGetProviderJackpotEvent(PusherMessageReceivedEventArgs eventArgs, out ProviderJackpotEvent providerJackpotEvent)
        {
            try
            {
                if(eventArgs.EventName == "ProviderJackpotUpdated")
                {
                    providerJackpotEvent = JsonConvert.DeserializeObject<ProviderJackpotUpdatedEvent>(eventArgs.Body);
                    return true;
                }

                providerJackpotEvent = default;
                return false;
            }
            catch(Exception)
            {
                providerJackpotEvent = default;
                return false;
            }
        }
    }

    [DataContract]
    public class ProviderJackpotDetails
    {
        [DataMember(Name="GameGuids")]
        public List<Guid> Guids { get; set; }

        [DataMember(Name="ProviderJackpot")]
        public ProviderJackpot ProviderJackpot { get; set; }
    }

    [DataContract]
    public class ProviderJackpotUpdatedEvent : ProviderJackpotEvent
    {
        [DataMember(Name = "ProviderJackpots")]
        public List<ProviderJackpotDetails> ProviderJackpots { get; set; }

        [DataMember(Name = "Time")]
        public string Time { get; set; }

        [DataMember(Name = "Version")]
        public string Version { get; set; }
    }
}
