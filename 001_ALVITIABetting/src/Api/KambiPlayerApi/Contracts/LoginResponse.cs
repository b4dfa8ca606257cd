using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// Result of a login call. SessionId identifies the session, and RoutingKey is used for the
    /// authenticated push channel.
    /// </summary>
    [DataContract]
    public class LoginResponse
    {
        ///<summary>The ISO 4217 currency code as requested in login call</summary>
        [DataMember(Name = "currency")]  
        public string Currency {get; set;} 

        ///<summary>unique session identifier</summary>
        [DataMember(Name = "sessionId")]  
        public string SessionId {get; set;} 

        ///<summary>0 is normal level - 1 is on behalf of level</summary>
        [DataMember(Name = "onBehalfOfLevel")]  
        public int OnBehalfOfLevel {get; set;} 

        ///<summary>Client Settings</summary>
        [DataMember(Name = "ClientSettings")]  
        public ClientSettings ClientSettings {get; set;} 

        ///<summary>routing key for authenticated push channel</summary>
        [DataMember(Name = "routingKey")]  
        public string RoutingKey {get; set;} 

        ///<summary>The punterId that Kambi will use internally - can be provided to Kambi customer service to identify the player.</summary>
        [DataMember(Name = "hashedPunterId")]  
        public string HashedPunterId {get; set;} 
    
    }
}
