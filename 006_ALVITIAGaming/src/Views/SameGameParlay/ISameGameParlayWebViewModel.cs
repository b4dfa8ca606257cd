namespace ALVITIA.Gaming.Views.SameGameParlay
{
    /// <summary>
    /// The view model behind the same game parlay builder's progress bar: told to send the builder
    /// its configuration again each time the bar's toggle is tapped or dragged to a side.
    /// </summary>
    public interface ISameGameParlayWebViewModel
    {
        void UpdateConfiguration();
    }
}
