namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The Arena palette as a dictionary of its own, for an app or page that merges it beside the
    /// Arena styles or hands it to ArenaLightDarkSwitcher.TurnOnTheme, and may set its own entries.
    /// </summary>
    public class ArenaCustom : ArenaColors
    {
    }
}
