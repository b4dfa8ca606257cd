/*
 * Data contract pairing a numeric odds value, held as a long, with its converted form as a string.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class OddsLadderStep
    {
        ///<summary>Odds</summary>
        [DataMember(Name = "odds")]  
        public long Odds {get; set;} 

        ///<summary>Converted odds</summary>
        [DataMember(Name = "converted")]  
        public string Converted {get; set;} 
    
    }
}
