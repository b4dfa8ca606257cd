using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Ident.Native.Authentication.Contracts
{
    /// <summary>
    /// Names map claim keys in the JWS payload to properties; other keys land in the extension
    /// data, where permissions are looked up.
    /// </summary>
    [DataContract]
    public class UserIdentity : IUserIdentity
    {
        [DataMember(Name = "unique_name")]
        public string Username { get; set; }
        [DataMember(Name = "uk")]
        public string UserKey { get; set; }
        [DataMember(Name = "email")]
        public string Email { get; set; }
        [DataMember(Name = "vid")]
        public string VisitorId { get; set; }
        [DataMember(Name = "cur")]
        public string Cur { get; set; }

        [JsonExtensionData]
        private Dictionary<string, JToken> _extensionData = new Dictionary<string, JToken>();

        public bool HasPermission(string permission)
        {
            return _extensionData.TryGetValue(permission, out var token) && (bool)token;
        }
    }
}
