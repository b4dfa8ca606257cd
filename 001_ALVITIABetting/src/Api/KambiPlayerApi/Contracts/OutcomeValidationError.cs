using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// Validation errors reported against one outcome of a coupon. OutcomeId is the outcome that
    /// failed, and OutcomeIds lists any other affected outcomes.
    /// </summary>
    [DataContract]
    public class OutcomeValidationError
    {
        ///<summary>Id of outcome where the problem was found. This parameter is mandatory.
        ///Value Range([[Factor1///Corners///2],[Factor1///Corners///3]])
        ///Description the id is composed of path in OfferingTree offering.</summary>
        [DataMember(Name = "outcomeId")]  
        public string OutcomeId {get; set;} 

        ///<summary>List if affected outcomeIds.
        ///Value Range([[Factor1///Corners///2],[Factor1///Corners///3]])
        ///Description the id is composed of path in OfferingTree offering. This parameter is optional.</summary>
        [DataMember(Name = "outcomeIds")]  
        public string[] OutcomeIds {get; set;} 

        ///<summary>Validation errors (mandatory): List of validation error codes.
        ///Value Range([[9001],[9002],[9003],[9004],[9005],[9006],[9007],[9008],[9009],[9010],[9011],[9012],[9013],[9014],[9015],[9016],[9017],[9018],[9019],[9020],[9021],[9022],[9023],[9024],[9025],[9026],[9027],[9028],[9029],[9030],[9031],[9032],[9033],[9034],[9035],[9036],[9037],[9038],[9039],[9040],[9041],[9042],[9043],[9044],[9045],[9060],[9100],[9101],[9102],[9103],[9105],[9110],[9201],[9202],[9203],[9501],[9502],[9503],[9504],[9505],[9506],[9507],[9508],[9509],[9510],[9511],[9512],[9513],[9514],[9515],[9516],[9517],[9518],[90007],[90045],[99999],[10008]])
        ///Description There are following error categories:
        ///BET_ERROR_OUTCOME_xxx, xxx - Check for unknown outcome id
        ///BET_ERROR_OFFER_xxx, xxx - Check that all events are live
        ///BET_ERROR_CONTRADICTING_xxx, xxx - Check for invalid pair of outcomes
        ///BET_ERROR_SYSTEM_xxx, xxx - Check System bet misconfiguration
        ///BET_ERROR_GENERAL_xxx, xxx - Check for any unspecified error
        ///BET_ERROR_INTERNAL_xxx, xxx - Check for any internal error</summary>
        [DataMember(Name = "errors")]  
        public ValidationError[] Errors {get; set;} 
        
      
    }
}
