namespace ALVITIA.Gaming.Views.SameGameParlay
{
    /// <summary>
    /// The view model behind the same game parlay builder's progress bar: whether dynamic odds are
    /// on (the side the bar's toggle rests on), told to send the builder its configuration again
    /// each time the toggle is tapped or dragged to a side.
    /// </summary>
    public interface ISameGameParlayWebViewModel
    {
        bool DynamicOddsToggleState { get; }

        void UpdateConfiguration();
    }
}
