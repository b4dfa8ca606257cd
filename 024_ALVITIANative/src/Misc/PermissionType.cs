namespace ALVITIA.Native.Misc
{
    /// <summary>
    /// What a permission state is asked about: a product, the New Jersey beta or the device
    /// location. Both spellings of the sportsbook are in use.
    /// </summary>
    public enum PermissionType
    {
        Sportsbook,
        SportsBook,
        Casino,
        NJ,
        Location
    }
}
