/*
 * Keeps settings in an in-memory dictionary keyed by each setting key's Key string, so values last
 * only as long as this instance. SetSetting overwrites any earlier value, RemoveSetting ignores
 * absent keys, and both return an already completed task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookAppStorage : IAppStorage
    {
        private readonly Dictionary<string, object> _settings = new Dictionary<string, object>();

        public bool ContainsSetting(IAppStorageSettingKey key)
        {
            return _settings.ContainsKey(key.Key);
        }

        public T GetSetting<T>(IAppStorageSettingKey key)
        {
            // Indexing throws KeyNotFoundException for an absent key, so callers check
            // ContainsSetting first; a stored value of a different type returns default(T) instead
            // of throwing.
            var value = _settings[key.Key];

            if (value is T val)
            {
                return val;
            }

            return default;
        }

        public Task RemoveSetting(IAppStorageSettingKey key)
        {
            _settings.Remove(key.Key);
            return Task.CompletedTask;
        }

        public Task SetSetting<T>(IAppStorageSettingKey key, T value)
        {
            _settings[key.Key] = value;
            return Task.CompletedTask;
        }
    }
}
