/*
 * Launch response as deserialized from the server; GameLaunchCommandResponse reads it to build the
 * public result.
 */
using System;
using System.Runtime.Serialization;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
using ALVITIA.Casino.Api.Contracts;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    [DataContract]
    public class GameLaunchCommandResponseSurrogated
    {
        [DataMember(Name = "Success")]
        public bool Success { get; set; }

        /// <summary>
        /// Kept as a string, since it may be a relative path; the response class turns it into a
        /// Uri, prefixing ProviderApiURL when ODR is enabled.
        /// </summary>
        [DataMember(Name = "Url")]
        public string Uri { get; set; }

        [DataMember(Name = "Attributes")]
        public GameLaunchConfig GameLaunchConfig { get; set; }

        [DataMember(Name = "GameAssetsUrl")]
        public Uri AssetsUrl { get; set; }

        [DataMember(Name = "ErrorStatus")]
        public ErrorStatus ErrorStatus { get; set; }

        [DataMember(Name = "ProviderApiURL")]
        public Uri ProviderApiUrl { get; set; }

        [DataMember(Name = "GameAssetsAttributeModel")]
        public GameAssetsConfig GameAssetsAttributeModel { get; set; }

        [DataMember(Name = "ContentProvider")]
        public string ContentProvider { get; set; }
    }
}
