/*
 * Data contract for a system bet in bet history. It holds the system type and bets pattern as
 * strings, plus arrays of combinations and outcomes.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class HistorySystem
    {
        ///<summary>Value Range([[SNG],[Perm2],[Perm3],[Perm4],[Perm5],[Perm6],[TripleRoll],[Yankee],[Canadian],[Heinz],[SuperHeinz],[GoliathHeinz],[Patent],[Lucky15],[Lucky31],[Lucky63]]) Description SYSTEM_TYPE.</summary>
        [DataMember(Name = "systemType")]  
        public string SystemType {get; set;} 

        ///<summary>Value Range([[01],[0101]]) Description BETS_PATTERN.</summary>
        [DataMember(Name = "betsPattern")]  
        public string BetsPattern {get; set;} 

        /// <summary>
        /// The JSON key comes from Name, so renaming this lowercase property would not change the
        /// wire format.
        /// </summary>
        [DataMember(Name = "bets")]  
        public HistoryCombination[] bets {get; set;} 

        [DataMember(Name = "betOutcomes")]  
        public HistoryOutcome[] BetOutcomes {get; set;} 
    
    }
}
