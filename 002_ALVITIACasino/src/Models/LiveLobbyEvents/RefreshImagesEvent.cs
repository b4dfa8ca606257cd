/*
 * Pusher event carrying only a list of game Guids, read from the GameGuids key; it applies no
 * change itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Models.LiveLobbyEvents
{
    public class RefreshImagesEvent : LiveLobbyEvent
    {
        [DataMember(Name = "GameGuids")]
        public List<Guid> Guids { get; set; }
    }
}
