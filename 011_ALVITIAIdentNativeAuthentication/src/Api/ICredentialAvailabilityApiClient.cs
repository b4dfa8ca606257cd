/*
 * Contract for asking whether a username or an email address is available, with each check
 * answering as an asynchronous bool.
 */
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;

namespace ALVITIA.Ident.Native.Authentication.Api
{
    public interface ICredentialAvailabilityApiClient
    {
        Task<bool> CheckUsernameAvailabilityAsync(string username);
        Task<bool> CheckEmailAvailabilityAsync(string email);
    }
}
