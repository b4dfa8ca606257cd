/*
 * Data contract for a named odds ladder whose steps keep the order of the JSON array.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class OddsLadder
    {
        ///<summary>OddsLadder name</summary>
        [DataMember(Name = "name")]  
        public string Name {get; set;} 

        [DataMember(Name = "steps")]  
        public OddsLadderStep[] Steps {get; set;} 
    
    }
}
