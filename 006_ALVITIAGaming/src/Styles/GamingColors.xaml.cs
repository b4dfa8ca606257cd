/*
 * Chooses the app's colour theme and copies its colours into the application resources.
 * SwitchColorMode checks for a brand theme name first, then the stored light-mode setting, then
 * the colour-update feature or the stored darker-mode setting, and uses the old theme otherwise.
 * Each path sets IsLightModeOn, tells ArenaLightDarkSwitcher, then calls LoadColors.
 * EnsureThemeLoaded runs that choice only when no theme is merged yet, and needs
 * Application.Current to exist.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Colors;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using System.Collections.Concurrent;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Reflection;

namespace ALVITIA.Gaming.Styles
{
    public partial class GamingColors : ResourceDictionary
    {
        /// <summary>
        /// Read once for the type. LoadColors turns every IColorTheme property into a resource key,
        /// so each getter must return a string for the cast there to work.
        /// </summary>
        private static PropertyInfo[] _properties = typeof(IColorTheme).GetProperties();

        public GamingColors()
        {
            InitializeComponent();
        }

        public static bool IsLightModeOn { get; private set; }

        public static void EnsureThemeLoaded()
        {
            var theme = ArenaLightDarkSwitcher.CurrentTheme;
            // Only picks a theme when none is active in the application yet, so calling this again
            // keeps the current choice.
            if (theme == null || !Application.Current.Resources.MergedDictionaries.Contains(theme))
            {
                var manager = App.DependencyLocator.Get<IAppStorage>();
                SwitchColorMode(null, manager);
            }
        }

        public static void SwitchColorMode(object obj, IAppStorage appStorage)
        {
            if (BrandConfigUtility.GetThemeName() != null)
            {
                // The brand name is compared in lower case, so "Dark" and "DARK" both match; any
                // other name falls through to the stored settings below.
                switch (BrandConfigUtility.GetThemeName().ToLower())
                {
                    case "light":
                        IsLightModeOn = true;
                        ArenaLightDarkSwitcher.TurnOnLightTheme();
                        LoadColors(new LightModeTheme());
                        return;
                    case "dark":
                        IsLightModeOn = false;
                        ArenaLightDarkSwitcher.TurnOnDarkTheme();
                        LoadColors(new DarkModeTheme());
                        return;
                    case "old":
                        IsLightModeOn = false;
                        ArenaLightDarkSwitcher.TurnOnOldTheme();
                        LoadColors(new OldColorMode());
                        return;
                }
            }
            // The setting counts only if it is stored and true. It is checked before the dark
            // branch, so if both settings are stored true, light wins.
            if (appStorage.ContainsSetting(AppStorageSettingKey.LightModeEnabled) && appStorage.GetSetting<bool>(AppStorageSettingKey.LightModeEnabled))
            {
                IsLightModeOn = true;
                ArenaLightDarkSwitcher.TurnOnLightTheme();
                LoadColors(new LightModeTheme());
            }
            else if (FeatureManager.IsColorUpdateEnabled(true) || (appStorage.ContainsSetting(AppStorageSettingKey.DarkerModeEnabled) && appStorage.GetSetting<bool>(AppStorageSettingKey.DarkerModeEnabled)))
            {
                // Turning on the colour-update feature alone is enough to reach the dark theme,
                // whatever the darker-mode setting says.
                IsLightModeOn = false;
                ArenaLightDarkSwitcher.TurnOnDarkTheme();
                LoadColors(new DarkModeTheme());
            }
            else
            {
                IsLightModeOn = false;
                ArenaLightDarkSwitcher.TurnOnOldTheme();
                LoadColors(new OldColorMode());
            }
        }

        /// <summary>
        /// Puts the theme's colours into the application's resources under their IColorTheme
        /// names; a theme gives each as a hex colour or as the key of a colour the resources hold.
        /// </summary>
        private static void LoadColors(IColorTheme theme)
        {
            var resources = Application.Current.Resources;
            foreach (var property in _properties)
            {
                var value = (string)property.GetValue(theme);
                // A value such as "#FF0000" becomes a Color. Any other value is read as a key, and
                // the colour already stored under it is copied, so that key must exist in the
                // resources.
                resources[property.Name] = value.StartsWith("#") ? Color.FromHex(value) : resources[value];
            }
        }
    }
}
