using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// A suggested action returned with a coupon response. Type names the action, and Uri points at
    /// the resource it concerns. Only REMOVE_OUTCOME_REMOVE_PRODUCT is guaranteed, so other types
    /// should be treated as optional.
    /// </summary>
    [DataContract]
    public class PbaOption
    {
        ///<summary>Denotes the type of the suggestion. Some values are: REMOVE_EVENT_REMOVE_PRODUCT, REMOVE_OUTCOME_REMOVE_PRODUCT, UPDATE_DISPLAY_PRODUCT.
        ///Value Range([[REMOVE_EVENT_REMOVE_PRODUCT],[REMOVE_OUTCOME_REMOVE_PRODUCT],[UPDATE_DISPLAY_PRODUCT]])
        ///Description Only REMOVE_OUTCOME_REMOVE_PRODUCT is guaranteed to be existed by the platform</summary>
        [DataMember(Name = "type")]  
        public string Type {get; set;} 

        ///<summary>Represents the location of the resource</summary>
        [DataMember(Name = "uri")]  
        public string Uri {get; set;} 
      
    }
}
