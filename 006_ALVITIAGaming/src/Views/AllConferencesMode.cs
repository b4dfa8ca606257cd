namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// Where the conference list stands: under the all-sports tabs, or on a conference's own page.
    /// </summary>
    public enum AllConferencesMode
    {
        AllSports,
        ConferencePage
    }
}
