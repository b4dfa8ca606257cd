/*
 * Describes a store key: its name and whether the user key is included.
 */
namespace ALVITIA.Casino.DataStores.AppDataStore
{
    public interface IAppDataStoreKey
    {
        string Key { get; }

        bool IncludeUserKey { get; }
    }
}
