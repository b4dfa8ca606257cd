/*
 * Serializable license reply holding a key, its expiry time and the allowed method names; both
 * license calls on ITrumpClient return it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Location.Contracts
{
    [DataContract]
    public class LicenseResponse
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }

        [DataMember(Name = "expires")]
        public DateTimeOffset Expires { get; set; }

        [DataMember(Name = "allowedMethods")]
        public IEnumerable<string> AllowedMethods { get; set; }

        /// <summary>
        /// The property is spelled CookeName, but it serializes under "cookieName".
        /// </summary>
        [DataMember(Name = "cookieName")]
        public string CookeName { get; set; }
    }
}
