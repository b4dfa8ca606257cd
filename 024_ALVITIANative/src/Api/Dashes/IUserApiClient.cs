using System.Threading.Tasks;

// Disable warning that says we should use ConfigureAwait in ALL async methods throughout the solution. 
#pragma warning disable RECS0165

namespace ALVITIA.Native.Api.Dashes{
    /// <summary>
    /// The user info comes back as a single response object, not a list.
    /// </summary>
    public interface IUserApiClient
    {
        Task<UserInfoResponse> GetUserInfo();
    }
}
