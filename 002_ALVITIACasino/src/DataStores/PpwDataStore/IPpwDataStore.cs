/*
 * Fetches PPW card models asynchronously and exposes a settable CachedCards list.
 */
namespace ALVITIA.Casino.DataStores.PpwDataStore
{
    using ALVITIA.Casino.Models.Ppw;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IPpwDataStore
    {
        List<PpwCardModel> CachedCards { get; set; }

        Task<List<PpwCardModel>> FetchPpwDataAsync();
    }
}
