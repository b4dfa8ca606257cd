/*
 * Data contract for an event group in bet history, read from the "name" and "id" keys.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class HistoryEventGroup
    {
        ///<summary>The name of the EventGroup</summary>
        [DataMember(Name = "name")]  
        public string Name {get; set;} 

        /// <summary>
        /// Missing keys leave this at 0.
        /// </summary>
        [DataMember(Name = "id")]  
        public long Id {get; set;} 
    
    }
}
