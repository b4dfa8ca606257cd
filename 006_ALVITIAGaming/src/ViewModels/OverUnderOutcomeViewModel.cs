using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A quick parlay row of one event's over/under line: the over and the under buttons.
    /// </summary>
    public class OverUnderOutcomeViewModel : BaseViewModel, IOverUnderOutcomeViewModel
    {
        public OverUnderOutcomeViewModel(string eventName, IBetButtonViewModel leftButton, IBetButtonViewModel rightButton)
        {
            EventName = eventName;
            LeftButton = leftButton;
            RightButton = rightButton;
        }

        public string EventName { get; }
        public IBetButtonViewModel LeftButton { get; }
        public IBetButtonViewModel RightButton { get; }
    }
}
