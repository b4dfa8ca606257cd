/*
 * Abstract read-only data for a game announcement: a logo and a name for each side, a date and a
 * middle term as ready-made strings, and whether a live stream is available.
 */
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BaseGameAnnouncementViewModel : BaseViewModel
    {
        public abstract string LeftLogo { get; }
        public abstract string RightLogo { get; }
        
        public abstract string LeftName { get; }
        public abstract string RightName { get; }
        
        public abstract string Date { get; }
        
        public abstract string MiddleTerm { get; }
        
        public abstract bool IsLiveStreamingAvailable { get; }
    }
}
