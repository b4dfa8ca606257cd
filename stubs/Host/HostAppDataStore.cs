// Stand-in for the device's preferences store behind the casino's IAppDataStore: the casino's own
// AppDataStore keeps its values in Xamarin.Essentials' Preferences, which has no platform code off a
// device. As a device's platform would hand one in, the host keeps the values in the app storage,
// under the same keys (a per-user key gets the casino's user key, and is refused without one).
using ALVITIA.Casino;
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Host
{
    class HostAppDataStore : IAppDataStore
    {
        readonly IAppStorage _storage;
        readonly ICasinoConfiguration _casinoConfiguration;

        public HostAppDataStore(IAppStorage storage, ICasinoConfiguration casinoConfiguration)
        {
            _storage = storage;
            _casinoConfiguration = casinoConfiguration;
        }

        public string GetValue(IAppDataStoreKey key)
        {
            var stored = Key(key);
            return stored != null && _storage.ContainsSetting(stored) ? _storage.GetSetting<string>(stored) : null;
        }

        public bool SetValue(string value, IAppDataStoreKey key)
        {
            var stored = Key(key);
            if (stored == null)
                return false;
            _storage.SetSetting(stored, value);
            return true;
        }

        public void RemoveValue(IAppDataStoreKey key)
        {
            var stored = Key(key);
            if (stored != null)
                _storage.RemoveSetting(stored);
        }

        StorageKey Key(IAppDataStoreKey key)
            => !key.IncludeUserKey ? new StorageKey(key.Key)
                : _casinoConfiguration.UserKey != null ? new StorageKey(key.Key + "-" + _casinoConfiguration.UserKey) : null;

        class StorageKey : IAppStorageSettingKey
        {
            public StorageKey(string key) => Key = key;

            public string Key { get; }
        }
    }
}
