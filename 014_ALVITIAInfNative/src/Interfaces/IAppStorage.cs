/*
 * Settings are addressed by key objects that expose a string Key. Reads and existence checks are
 * synchronous and generic, while writes and removals return tasks.
 */
using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.Interfaces
{
    public interface IAppStorageSettingKey
    {
        string Key { get; }
    }

    public interface IAppStorage
    {
        T GetSetting<T>(IAppStorageSettingKey key);
        bool ContainsSetting(IAppStorageSettingKey key);
        Task SetSetting<T>(IAppStorageSettingKey key, T value);
        Task RemoveSetting(IAppStorageSettingKey key);
    }
}
