using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A quick parlay row of a three-way offer: its three outcomes' buttons in order.
    /// </summary>
    public class ThreeWayOutcomeViewModel : BaseViewModel, IThreeWayOutcomeViewModel
    {
        public ThreeWayOutcomeViewModel(IBetButtonViewModel leftButton, IBetButtonViewModel centerButton, IBetButtonViewModel rightButton)
        {
            LeftButton = leftButton;
            CenterButton = centerButton;
            RightButton = rightButton;
        }

        public IBetButtonViewModel LeftButton { get; }
        public IBetButtonViewModel CenterButton { get; }
        public IBetButtonViewModel RightButton { get; }
    }
}
