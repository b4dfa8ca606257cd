/*
 * Keeps app settings in an in-memory dictionary keyed by each setting key's Key string. Values
 * last only as long as the instance, and writes finish before their task is returned.
 */
namespace ALVITIA.Storybook
{
  using System.Collections.Generic;
  using System.Threading.Tasks;
  using ALVITIA.Inf.Native.Interfaces;

  class SBAppStorage: IAppStorage
  {
    public bool ContainsSetting(IAppStorageSettingKey key)
    {
      return _settings.ContainsKey(key.Key);
    }


    public T GetSetting<T>(IAppStorageSettingKey key)
    {
      // The indexer throws KeyNotFoundException for a key never set; a stored null or a value of
      // another type yields default(T).
      if (_settings[key.Key] is T value)
      {
        return value;
      }
      return default(T);
    }


    /// <summary>
    /// Removes the value synchronously and returns an already completed task.
    /// </summary>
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


    private readonly Dictionary<string, object> _settings = new Dictionary<string, object>();
  }
}
