namespace ALVITIA.Casino.Models.Games
{    /// <summary>
     /// CGS capabilities currently have a launch behavior the define how a game should be launched in the UI.
     /// This has nothing to do with CGS, only related to the time and place a game is launched
     /// </summary>
    public enum LaunchBehavior
    {
        /// <summary>
        /// Direct launches straight away; Interstitial shows a screen before the launch.
        /// </summary>
        Direct = 0,
        Interstitial = 1
    }
}
