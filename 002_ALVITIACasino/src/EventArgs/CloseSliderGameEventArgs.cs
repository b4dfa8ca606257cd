namespace ALVITIA.Casino.EventArgs
{
    /// <summary>
    /// Raised when the slider game popup is being closed: how it was closed (for the minimize
    /// analytics) and whether a game round was in progress.
    /// </summary>
    public class CloseSliderGameEventArgs : System.EventArgs
    {
        public CloseSliderGameEventArgs(string type, bool isGameInProgress)
        {
            Type = type;
            IsGameInProgress = isGameInProgress;
        }

        public string Type { get; }

        public bool IsGameInProgress { get; }
    }
}
