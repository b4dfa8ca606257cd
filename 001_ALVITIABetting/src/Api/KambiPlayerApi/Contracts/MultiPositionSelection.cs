/*
 * Data contract holding one participant id for a multi-position selection, read from
 * "participantId".
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class MultiPositionSelection
    {
        ///<summary>participantId</summary>
        [DataMember(Name = "participantId")]  
        public long ParticipantId {get; set;} 
    
    }
}
