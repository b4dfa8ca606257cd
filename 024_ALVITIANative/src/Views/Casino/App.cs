namespace ALVITIA.Native.Views.Casino
{
    /// <summary>
    /// The app's look as the casino tiles read it: the theme's default corner radius is the game
    /// tile's, so a placeholder has the corners of the tile it stands in for. Internal and in this
    /// namespace alone, so no other App is shadowed.
    /// </summary>
    internal static class App
    {
        public static AppTheme Theme { get; } = new AppTheme();

        internal class AppTheme
        {
            public float DefaultCornerRadius => (float)GameTile.TileCornerRadiusProperty.DefaultValue;
        }
    }
}
