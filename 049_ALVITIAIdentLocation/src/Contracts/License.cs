/*
 * Serializable license key with its expiry time, mapped to the member names "key" and "expires".
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Location.Contracts
{
    [DataContract]
    public class License
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }

        [DataMember(Name = "expires")]
        public DateTimeOffset Expires { get; set; }
    }
}
