using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// The app's settings store: each setting is kept as JSON under its key. With a file path the
    /// settings are read from and written back to that file, so they outlive the process (the
    /// platform preferences do this on a device); without one they live in memory.
    /// </summary>
    public class AppStorage : IAppStorage
    {
        /// <summary>
        /// The settings file the app uses on this machine, named by ALVITIA_APP_STORAGE.
        /// </summary>
        public static string DefaultPath => Environment.GetEnvironmentVariable("ALVITIA_APP_STORAGE");

        private readonly string _path;
        private readonly Dictionary<string, JToken> _settings = new Dictionary<string, JToken>();
        private readonly object _lock = new object();

        public AppStorage() : this(DefaultPath)
        {
        }

        public AppStorage(string path)
        {
            _path = string.IsNullOrEmpty(path) ? null : path;
            if (_path != null && File.Exists(_path))
            {
                foreach (var setting in JObject.Parse(File.ReadAllText(_path)))
                {
                    _settings[setting.Key] = setting.Value;
                }
            }
        }

        public T GetSetting<T>(IAppStorageSettingKey key)
        {
            lock (_lock)
            {
                return _settings.TryGetValue(key.Key, out var value) && value.Type != JTokenType.Null ? value.ToObject<T>() : default;
            }
        }

        public bool ContainsSetting(IAppStorageSettingKey key)
        {
            lock (_lock)
            {
                return _settings.ContainsKey(key.Key);
            }
        }

        public Task SetSetting<T>(IAppStorageSettingKey key, T value)
        {
            lock (_lock)
            {
                _settings[key.Key] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
                Save();
            }
            return Task.CompletedTask;
        }

        public Task RemoveSetting(IAppStorageSettingKey key)
        {
            lock (_lock)
            {
                if (_settings.Remove(key.Key))
                {
                    Save();
                }
            }
            return Task.CompletedTask;
        }

        private void Save()
        {
            if (_path == null)
            {
                return;
            }

            var settings = new JObject();
            foreach (var setting in _settings)
            {
                settings[setting.Key] = setting.Value;
            }
            File.WriteAllText(_path, settings.ToString(Formatting.Indented));
        }
    }
}
