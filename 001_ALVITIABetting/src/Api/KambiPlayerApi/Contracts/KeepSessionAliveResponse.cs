/*
 * Data contract for a keep-alive reply carrying the session timeout in whole seconds.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class KeepSessionAliveResponse
    {
        [DataMember(Name = "timeoutInSeconds")]  
        public int TimeoutInSeconds {get; set;} 
    
    }
}
