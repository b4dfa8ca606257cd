/*
 * Uploads a new avatar image for the user as a multipart form post to the engine's Legacy
 * endpoint. It reports only whether the upload completed.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Api.UserProfileApi
{
    public class UserProfileApiClient : BaseApiClient, IUserProfileApiClient
    {
        private IGamingNetworkEngine _networkEngine;

        public UserProfileApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            // A retry count of 0 means the base client does not re-send a failed upload.
            DefaultRetryOptions = new RetryOptions { RetryCount = 0, ExponentialRetryWait = false };
        }

        /// <summary>
        /// The file is read from fullPath and sent as the ProfilePhoto part under fileName. Returns
        /// true once the post completes without an exception, and false on any failure, including a
        /// missing file.
        /// </summary>
        public async Task<bool> UpdateUserAvatar(string userKey, string fileName, string fullPath)
        {
            try
            {
                var content = new MultipartFormDataContent("NKdKd9Yk");
                content.Headers.ContentType.MediaType = "multipart/form-data";
                var fileStream = File.OpenRead(fullPath);
                content.Add(new StreamContent(fileStream), "ProfilePhoto", fileName);

                await Post<MultipartFormDataContent, UpdateUserProfileResponse>(_networkEngine.Legacy, "myaccount/setavatarimage?format=json", content);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public class UpdateUserProfileResponse
    {
        public int StatusId { get; set; }
    }
}
