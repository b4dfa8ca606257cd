using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// Multi-position details for a selection, such as permutation counts for system bets, the
    /// chosen participants, and participant results.
    /// </summary>
    [DataContract]
    public class MultiPosition
    {
        ///<summary>Bet type.</summary>
        [DataMember(Name = "betType")]  
        public string BetType {get; set;} 

        ///<summary>Used for system bet. Total number of permutations form the system.</summary>
        [DataMember(Name = "nrOfPermutations")]  
        public int NrOfPermutations {get; set;} 

        ///<summary>Used for system bet. Total number of void permutations form the system.</summary>
        [DataMember(Name = "nrOfVoidedPermutations")]  
        public int NrOfVoidedPermutations {get; set;} 

        /// <summary>
        /// Participants chosen for the multi-position bet. The JSON member name matches the element
        /// type name.
        /// </summary>
        [DataMember(Name = "multiPositionSelection")]  
        public MultiPositionSelection[] MultiPositionSelection {get; set;} 

        /// <summary>
        /// Participants tied to outcomes, along with their finishing and runner status.
        /// </summary>
        [DataMember(Name = "outcomeParticipant")]  
        public OutcomeParticipant[] OutcomeParticipant {get; set;} 
    
    }
}
