namespace ALVITIA.Casino.Models.Games
{
    /// <summary>
    /// The type of game launch
    /// </summary>
    public enum GameLaunchType
    {
        /// <summary>
        /// The launch mode; None stands for no active launch.
        /// </summary>
        Cash,
        Demo,
        FreeCredit,
        Slider,
        None
    }
}
