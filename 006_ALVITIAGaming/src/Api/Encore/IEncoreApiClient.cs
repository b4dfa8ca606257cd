/*
 * Asynchronous reads, both taking no arguments, of session wager info and wallet accounts, using
 * contracts from the native Encore API.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Api.Encore.Contracts;

namespace ALVITIA.Gaming.Api.Encore
{
    #region Interface::IEncoreApiClient

    public interface IEncoreApiClient
    {
        #region Methods::Public

        Task<SessionInfo>
        GetSessionWagerInfo
        (
        );

        Task<WalletAccountsResponse>
        GetWalletAccounts
        (
        );

        #endregion Methods
    }

    #endregion Interface
}
