/*
 * Wire types for the unified free-credit launch response: the top-level object, a status with
 * per-field errors, and the asset attributes. The data member names match the server keys exactly.
 * They mix camelCase (gameGuid, playMode, responseStatus,
 * freeCreditNotificationSubscriptionChannel) with PascalCase for the rest. Changing either style
 * would break deserialization of those fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    [DataContract]
    public class UnifiedFreeCreditGameLaunchCommandSurrogatedResponse
    {
        /// <summary>
        /// Kept as a string rather than a Guid, and copied to the response unchanged.
        /// </summary>
        [DataMember(Name = "gameGuid")]
        public string GameGuid { get; set; }

        [DataMember(Name = "playMode")]
        public string PlayMode { get; set; }

        [DataMember(Name = "responseStatus")]
        public ResponseStatus ResponseStatus { get; set; }

        [DataMember(Name = "ContentProvider")]
        public string ContentProvider { get; set; }

        [DataMember(Name = "GameAssetsAttributeModel")]
        public GameAssetsAttributeModel GameAssetsAttributeModel { get; set; }

        /// <summary>
        /// Combined with Url when ODR is enabled to form the launch URI.
        /// </summary>
        [DataMember(Name = "ProviderApiUrl")]
        public Uri ProviderApiUrl { get; set; }

        [DataMember(Name = "Url")]
        public string Uri { get; set; }

        [DataMember(Name = "freeCreditNotificationSubscriptionChannel")]
        public string PusherChannel { get; set; }
    }

    /// <summary>
    /// Error details for a failed call; a non-empty ErrorCode is what marks a launch as
    /// unsuccessful.
    /// </summary>
    [DataContract]
    public class ResponseStatus
    {
        [DataMember(Name = "ErrorCode")]
        public string ErrorCode { get; set; }

        [DataMember(Name = "Message")]
        public string Message { get; set; }

        [DataMember(Name = "StackTrace")]
        public string StackTrace { get; set; }

        [DataMember(Name = "Errors")]
        public List<ResponseError> Errors { get; set; }

        [DataMember(Name = "Meta")]
        public Dictionary<string, string> Meta { get; set; }
    }

    /// <summary>
    /// Asset details; MediaAssetsUrl arrives as a string and is parsed into a Uri when the response
    /// is built.
    /// </summary>
    [DataContract]
    public class GameAssetsAttributeModel
    {
        [DataMember(Name = "MediaAssetsUrl")]
        public string MediaAssetsUrl { get; set; }

        [DataMember(Name = "AssetsDirectoryName")]
        public string AssetsDirectoryName { get; set; }

        [DataMember(Name = "GameVersion")]
        public string GameVersion { get; set; }
    }

    /// <summary>
    /// One entry in ResponseStatus.Errors, optionally tied to a request field by FieldName.
    /// </summary>
    [DataContract]
    public class ResponseError
    {
        [DataMember(Name = "ErrorCode")]
        public string ErrorCode { get; set; }

        [DataMember(Name = "FieldName")]
        public string FieldName { get; set; }

        [DataMember(Name = "Message")]
        public string Message { get; set; }

        [DataMember(Name = "Meta")]
        public Dictionary<string, string> Meta { get; set; }
    }
}
