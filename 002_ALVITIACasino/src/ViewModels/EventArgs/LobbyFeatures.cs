namespace ALVITIA.Casino.ViewModels.EventArgs
{
    /// <summary>
    /// The lobby feature a load error impacted.
    /// </summary>
    public enum LobbyFeatures
    {
    }
}
