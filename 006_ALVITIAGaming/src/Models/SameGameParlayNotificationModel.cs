/*
 * Holds a same-game-parlay notification's main text, secondary text and notification type for
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Models
{
    [DataContract]
    public class SameGameParlayNotificationModel
    {
        [DataMember(Name = "text")]
        public string Text { get; set; }

        [DataMember(Name = "subText")]
        public string SubText { get; set; }

        [DataMember(Name = "type")]
        public SameGameParlayNotificationType Type { get; set; }
    }
}
