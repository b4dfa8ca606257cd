/*
 * Abstract visualization tab: a selected flag, a command to select it, and a type saying which of
 * three tabs it is (scoreboard, game tracker or live stream).
 */
using System.Windows.Input;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BaseVisualizationViewModel : BaseViewModel
    {
        public enum EventVisualizationType
        {
            ScoreboardTab,
            GameTrackerTab,
            LiveStreamTab,
        }
        
        public abstract bool isSelected { get; }
        public abstract ICommand Select { get; }
        public abstract EventVisualizationType Type { get; }
    }
}
