using System;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// Keeps in the app storage whether the user dismissed the favorites widget, so it stays
    /// hidden across launches until shown again.
    /// </summary>
    public class FavoritesLocalStorageService : IFavoritesLocalStorageService
    {
        private static readonly IAppStorageSettingKey DismissedKey = new SettingKey("HasDismissedFavoritesWidget");

        private readonly IAppStorage _appStorage;

        public FavoritesLocalStorageService(IAppStorage appStorage)
        {
            _appStorage = appStorage;
        }

        public event EventHandler OnDismiss;
        public event EventHandler OnShow;

        public bool HasDismissedFavoritesWidget =>
            _appStorage.ContainsSetting(DismissedKey) && _appStorage.GetSetting<bool>(DismissedKey);

        public void DismissWidget()
        {
            _appStorage.SetSetting(DismissedKey, true);
            OnDismiss?.Invoke(this, EventArgs.Empty);
        }

        public void ShowWidget()
        {
            _appStorage.SetSetting(DismissedKey, false);
            OnShow?.Invoke(this, EventArgs.Empty);
        }

        private class SettingKey : IAppStorageSettingKey
        {
            public SettingKey(string key) => Key = key;

            public string Key { get; }
        }
    }
}
