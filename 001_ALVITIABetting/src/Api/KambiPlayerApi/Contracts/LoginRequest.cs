using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// Login payload sent to start a betting session. The retail fields apply only to shop or
    /// terminal logins, and Market overrides the market carried by the ticket.
    /// </summary>
    [DataContract]
    public class LoginRequest
    {
        ///<summary>pdLogin ticket issued to player upon successful login to punter wallet. This value should be sent as-is to kambi and will be authenticated with pdLogin.</summary>
        [DataMember(Name = "ticket")]  
        public string Ticket {get; set;} 

        ///<summary>The unique identifier of the punter who is accessing the betting service.</summary>
        [DataMember(Name = "punterId")]  
        public string PunterId {get; set;} 

        ///<summary>This is an arbitrary string</summary>
        [DataMember(Name = "customerData")]  
        public string CustomerData {get; set;} 

        ///<summary>Establish the SignalR connection for IntroTV</summary>
        [DataMember(Name = "streamingAllowed")]  
        public bool StreamingAllowed {get; set;} 

        ///<summary>Mandatory for pdLogin of a retail shop. This is a unique shop identifier set by our systems and is used only in the context of pdLogin. Not used in betting.</summary>
        [DataMember(Name = "retailShopRef")]  
        public string RetailShopRef {get; set;} 

        ///<summary>Mandatory for pdLogin of a retail shop. Shop name to identify the physical retail location of the bet.</summary>
        [DataMember(Name = "retailShopName")]  
        public string RetailShopName {get; set;} 

        ///<summary>Mandatory for pdLogin of a retail terminal. The terminal name is used to identify the physical self-service terminal that the player has used to place bets.</summary>
        [DataMember(Name = "retailTerminalRef")]  
        public string RetailTerminalRef {get; set;} 

        ///<summary>The value is added to the PDLogin token.

        ///<b>Deprecated:</b> Use the new Attributes parameter</summary>
        [DataMember(Name = "retailWinningFeeFactor1")]  
        public decimal RetailWinningFeeFactor1 {get; set;} 

        ///<summary>The value is added to the PDLogin token.

        ///<b>Deprecated:</b> Use the new Attributes parameter</summary>
        [DataMember(Name = "retailWinningFeeFactor2")]  
        public decimal RetailWinningFeeFactor2 {get; set;} 

        ///<summary>Generic session attributes that can be used.</summary>
        [DataMember(Name = "attributes")]  
        public SessionAttributes Attributes {get; set;} 

        ///<summary>This value is used to override the market from the ticket.
        ///The Wallet in the normal scenario would send in the corresponding market.
        ///Should only be used if the customer has to login to use two markets at the same time.</summary>
        [DataMember(Name = "market")]  
        public string Market {get; set;} 
    
    }
}
