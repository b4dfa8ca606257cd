/*
 * Keeps settings in an in-memory dictionary owned by this instance, with every async call
 * finishing at once; the preferred odds type is stored like any other setting and then broadcast.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using ALVITIA.Betting.Misc;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;

namespace ALVITIA.Betting
{
    public class MockAppStorage : IAppStorage
    {
        private Dictionary<IAppStorageSettingKey, object> _mockStore = new Dictionary<IAppStorageSettingKey, object>();

        public bool ContainsSetting(IAppStorageSettingKey key)
        {
            return _mockStore.ContainsKey(key);
        }

        public T GetSetting<T>(IAppStorageSettingKey key)
        {
            // Throws KeyNotFoundException for an absent key, or InvalidCastException if the stored
            // value is not a T, so call ContainsSetting first.
            return (T)_mockStore[key];
        }

        public Task RemoveSetting(IAppStorageSettingKey key)
        {
            // An absent key is ignored.
            _mockStore.Remove(key);

            return Task.CompletedTask;
        }

        public Task SetSetting<T>(IAppStorageSettingKey key, T value)
        {
            _mockStore[key] = value;

            return Task.CompletedTask;
        }

        public void SetPreferredOddsType(OddsType oddsType, IAppStorageSettingKey key)
        {
            _mockStore[key] = oddsType;

            SafeMessagingCenter.Send<object, OddsType>(this, DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString(), oddsType);
        }
    }
}
