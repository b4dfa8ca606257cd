/*
 * Contract holding a media assets URI, an assets directory name and a game version string, with
 * DataMember names equal to the property names.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    public class GameAssetsConfig
    {
        [DataMember(Name = "MediaAssetsUrl")]
        public Uri MediaAssetsUrl { get; set; }

        [DataMember(Name = "AssetsDirectoryName")]
        public string AssetsDirectoryName { get; set; }

        [DataMember(Name = "GameVersion")]
        public string GameVersion { get; set; }
    }
}
