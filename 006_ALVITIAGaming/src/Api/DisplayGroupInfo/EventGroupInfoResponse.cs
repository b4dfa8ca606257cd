/*
 * Response of the single event group endpoint. GetEventGroupInfoForEventGroup uses only the first
 * entry of its list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.DisplayGroupInfo
{
    [DataContract]
    public class EventGroupInfoResponse
    {
        [DataMember(Name = "eventGroupInfos")]
        public List<EventGroupInfo> EventGroupInfos { get; set; }
    }
}
