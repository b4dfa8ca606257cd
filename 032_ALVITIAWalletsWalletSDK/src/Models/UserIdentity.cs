/*
 * Identity claims read from JSON. Named members map the short keys "uk" and "vid" as well as
 * "unique_name" and "email", and every other key goes into an extension dictionary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Wallets.WalletSDK.Models
{
    [DataContract]
    public class UserIdentity
    {
        [DataMember(Name = "unique_name")]
        public string Username { get; set; }
        [DataMember(Name = "uk")]
        public string UserKey { get; set; }
        [DataMember(Name = "email")]
        public string Email { get; set; }
        [DataMember(Name = "vid")]
        public string VisitorId { get; set; }

        [JsonExtensionData]
        private Dictionary<string, JToken> _extensionData = 
            new Dictionary<string, JToken>();

        public bool HasPermission(string permission)
        {
            // A missing key gives false; a value that cannot convert to bool makes the cast throw.
            return _extensionData.TryGetValue(permission, out var token) 
                   && (bool) token;
        }
    }
}
