namespace ALVITIA.Ident.Location.Misc
{
    /// <summary>
    /// Class containing all location messaging center keys.
    /// </summary>
    public enum LocationMessagingCenterKeys
    {
        /// <summary>
        /// Key for sending the site experience that came from a hard check.
        /// </summary>
        SiteExperienceFromHardCheck
    }
}
