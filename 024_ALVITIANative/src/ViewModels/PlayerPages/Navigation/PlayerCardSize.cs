namespace ALVITIA.Native.ViewModels.PlayerPages.Navigation
{
    /// <summary>
    /// The size a player card is drawn at in the player pickers and widgets.
    /// </summary>
    public enum PlayerCardSize
    {
        Default,
        Normal,
        Compact,
        Small,
        Large,
        Home
    }
}
