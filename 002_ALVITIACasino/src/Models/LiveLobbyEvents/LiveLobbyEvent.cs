/*
 * Base for Pusher live-lobby messages, holding time and version as strings, with a factory that
 * chooses the concrete event type from the Pusher event name and deserializes the JSON body into
 * it with Json.NET.
 */
using System;
using System.Runtime.Serialization;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Interfaces;
using Newtonsoft.Json;

namespace ALVITIA.Casino.Models.LiveLobbyEvents
{  
    /// <summary>
    /// A base type for all Live Lobby (Pusher) events used to update game statuses.
    /// </summary>
    [DataContract]
    public abstract class LiveLobbyEvent : PusherNotifiableEvent
    {
        /// <summary>
        /// The JSON key Time arrives in EventTime as raw text; nothing here parses it into a date.
        /// </summary>
        [DataMember(Name = "Time")]
        public string EventTime { get; set; }

        [DataMember(Name = "Version")]
        public string Version { get; set; }

        /// <summary>
        /// Try to create a LiveLobbyEvent from a Pusher message Event Name and Event Body.
        /// </summary>
        public static bool TryGetLiveLobbyEventForNameAndArgs(PusherMessageReceivedEventArgs eventArgs, out LiveLobbyEvent liveLobbyEvent)
        {
            try
            {
                // Event names match case-sensitively. Example: "SeatsUpdated" yields a
                // SeatsUpdatedEvent, while "seatsupdated" or an unknown name returns false with a
                // null event.
                switch (eventArgs.EventName)
                {
                    case "TableOpened":
                        liveLobbyEvent = JsonConvert.DeserializeObject<TableOpenedEvent>(eventArgs.Body);
                        return true;

                    case "TableClosed":
                        liveLobbyEvent = JsonConvert.DeserializeObject<TableClosedEvent>(eventArgs.Body);
                        return true;

                    case "OperationHoursUpdated":
                        liveLobbyEvent = JsonConvert.DeserializeObject<OperationHoursUpdatedEvent>(eventArgs.Body);
                        return true;

                    case "SeatsUpdated":
                        liveLobbyEvent = JsonConvert.DeserializeObject<SeatsUpdatedEvent>(eventArgs.Body);
                        return true;

                    case "TableUpdated":
                        liveLobbyEvent = JsonConvert.DeserializeObject<TableUpdatedEvent>(eventArgs.Body);
                        return true;

                    case "RefreshImages":
                        liveLobbyEvent = JsonConvert.DeserializeObject<RefreshImagesEvent>(eventArgs.Body);
                        return true;

                    default:
                        liveLobbyEvent = null;
                        return false;
                }
            }
            catch (Exception)
            {
                liveLobbyEvent = null;
                return false;
            }
        }
    }
}
