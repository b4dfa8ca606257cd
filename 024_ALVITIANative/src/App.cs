using System.Globalization;

namespace ALVITIA.Native
{
    /// <summary>
    /// App-wide look the shared views read: the layout direction of the current language and the
    /// theme's default corner radius.
    /// </summary>
    public static class App
    {
        public static bool IsRTL => CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft;

        public static AppTheme Theme { get; } = new AppTheme();

        public class AppTheme
        {
            /// <summary>
            /// The corner radius of cards and tiles.
            /// </summary>
            public float DefaultCornerRadius => 8f;
        }
    }
}
