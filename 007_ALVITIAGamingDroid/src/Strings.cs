namespace ALVITIA.Gaming.Droid
{
    /// <summary>
    /// The Android app's own texts (English): the app update alerts. The localized resource file
    /// did not come with the code; these are its English values.
    /// </summary>
    internal static class Strings
    {
        public static string UpdateAvailableAlertTitle => "Update Available";

        public static string UpdateAvailableAcceptButton => "Update";

        public static string UpdateAvailableRejectButton => "Not Now";

        public static string UnableToUpdateAlertTitle => "Unable to Update";

        public static string UnableToUpdateAlertMessage => "The update needs access to your storage to download. You can get it from our website instead.";

        public static string UnableToUpdateGoToWebButton => "Go to Website";

        public static string UnableToUpdateCloseButton => "Close";
    }
}
