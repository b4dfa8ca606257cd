/*
 * Holds app-wide static naming and deeplink values; the combined deeplink prefix is composed from
 * two of them once, at type initialization.
 */
namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations
{
    public class ApplicationConfigurationModule
    {
        public ApplicationConfigurationModule()
        {
        }

        public static string ApplicationName = "SportsBook";
        public static string DeeplinkPrefix = "dksb";
        public static string AppIdentifier = "dksb";
        public static string ApplicationInitials = "sb";
        public static string ApplicationSportBookDeeplinkPrefix = $"{DeeplinkPrefix}://{ApplicationInitials}";
    }
}
