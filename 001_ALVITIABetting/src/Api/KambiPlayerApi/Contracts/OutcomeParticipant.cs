using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// A participant linked to an outcome, with its start number and finishing state.
    /// FinishingPosition is 0 when no position is known.
    /// </summary>
    [DataContract]
    public class OutcomeParticipant
    {
        ///<summary>Outcome identifier</summary>
        [DataMember(Name = "outcomeId")]  
        public string OutcomeId {get; set;} 

        ///<summary>Identifier of the participant</summary>
        [DataMember(Name = "participantId")]  
        public long ParticipantId {get; set;} 

        ///<summary>Name of the participant in the offering language.</summary>
        [DataMember(Name = "participantName")]  
        public string ParticipantName {get; set;} 

        ///<summary>The participant start number</summary>
        [DataMember(Name = "startNumber")]  
        public int StartNumber {get; set;} 

        ///<summary>The finishing position of the participant, 0 if no position is available</summary>
        [DataMember(Name = "finishingPosition")]  
        public int FinishingPosition {get; set;} 

        ///<summary>True if the participant was scratched</summary>
        [DataMember(Name = "scratched")]  
        public bool Scratched {get; set;} 

        ///<summary>True if the participant was a non runner</summary>
        [DataMember(Name = "nonRunner")]  
        public bool NonRunner {get; set;} 
    
    }
}
