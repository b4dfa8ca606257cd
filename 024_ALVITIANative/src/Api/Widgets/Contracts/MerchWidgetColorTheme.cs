namespace ALVITIA.Native.Api.Widgets.Contracts
{
    /// <summary>
    /// DarkMode is 0, so it is the default for an uninitialized value.
    /// </summary>
    public enum MerchWidgetColorTheme
    {
        DarkMode,
        LightMode,
        // The names of another version of the widgets.
        Dark = DarkMode,
        Light = LightMode
    }
}
