using System;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// The app's name as the sportsbook servers read it from a request's query (the brand
    /// config's AppName).
    /// </summary>
    public static class AppNameUtil
    {
        public static string GetAppNameQuery() => "appname=" + Uri.EscapeDataString(BrandConfigUtility.GetAppName() ?? string.Empty);
    }
}
