/*
 * Holds the three parts of a service address (base URL, service name and version) as a data
 * contract, serialized as baseUrl, service and version.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Models
{
    [DataContract]
    public class ApiUrlConfig
    {
        [DataMember(Name = "baseUrl")]
        public string BaseUrl { get; set; }

        [DataMember(Name = "service")]
        public string Service { get; set; }

        [DataMember(Name = "version")]
        public string Version { get; set; }

        /// <summary>
        /// Stores each argument as given, without checking or combining them.
        /// </summary>
        public ApiUrlConfig(string baseUrl, string service, string version)
        {
            this.BaseUrl = baseUrl;
            this.Service = service;
            this.Version = version;
        }
    }
}
