/*
 * Fetches the MinApp configuration model asynchronously through a single call.
 */
using System.Threading.Tasks;
using ALVITIA.Native.MinApp;

namespace ALVITIA.Native.Api.MinApp {

    public interface IMinAppApiClient {
        Task<MinAppConfigModel> GetMinAppConfigAsync();
    }
}
