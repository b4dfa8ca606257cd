/*
 * Immutable holder for the visualization URL that both tracker views read when their binding
 * context changes.
 */
namespace ALVITIA.Gaming.BettingWidgets
{
    public class CompactGameTrackerViewModel
    {
        public CompactGameTrackerViewModel(string url)
        {
            this.SportRadarVisualizationUrl = url;
        }
        public string SportRadarVisualizationUrl { get; }
    }
}
