/*
 * Contract to fetch and activate remote configuration and read its values by key.
 */
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    public interface IRemoteConfigUtility
    {
        public Task FetchAndActivate(bool forceRefresh);

        public string GetConfigValue(string key);
    }
}
