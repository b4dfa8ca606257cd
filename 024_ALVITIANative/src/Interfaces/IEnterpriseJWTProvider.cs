/*
 * Supplies enterprise JWTs asynchronously, with events for token creation and deletion;
 * forceRefresh defaults to false.
 */
using System;
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    public interface IEnterpriseJWTProvider
    {
        event EventHandler<string> TokenCreated;
        event EventHandler TokenDeleted;
        Task<string> GetToken(bool forceRefresh = false);
    }
}
