using System.Threading.Tasks;

namespace ALVITIA.Gaming.Api.UserProfileApi
{
    //! <summary>
    //!   <para>Interface that defines methods to perform various actions related to User Profile API in the XXXXX app.</para>
    //! </summary>
    public interface IUserProfileApiClient
    {
        /// <summary>
        /// Uploads a new avatar for the user from a file name and full path, reporting success as a
        /// bool.
        /// </summary>
        Task<bool> UpdateUserAvatar
        (
            string userKey,
            string fileName,
            string fullPath
        );
    }
}
