using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Puts one Arena theme into the running app's resources at a time: turning a theme on merges
    /// its dictionary into Application.Current.Resources, ClearTheme takes it out again.
    /// </summary>
    public static class ArenaLightDarkSwitcher
    {
        /// <summary>
        /// The theme dictionary merged now; null while no theme is on.
        /// </summary>
        public static ResourceDictionary CurrentTheme { get; private set; }

        public static void ClearTheme()
        {
            if (CurrentTheme != null)
            {
                Application.Current?.Resources.MergedDictionaries.Remove(CurrentTheme);
            }

            CurrentTheme = null;
        }

        /// <summary>
        /// The dark theme is the Arena palette of ArenaColors.
        /// </summary>
        public static void TurnOnDarkTheme()
        {
            TurnOnTheme(new ArenaColors());
        }

        public static void TurnOnTheme(ResourceDictionary theme)
        {
            ClearTheme();
            Application.Current?.Resources.MergedDictionaries.Add(theme);
            CurrentTheme = theme;
        }
    }
}
