using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A quick parlay row of one player's over/under prop: the player, what describes them (the
    /// event's name where the builder gives it) and the over and under buttons; the ids link the
    /// player's page when player pages are on for the offers.
    /// </summary>
    public class TwoWayPlayerPropsViewModel : BaseViewModel, ITwoWayPlayerPropsViewModel
    {
        public TwoWayPlayerPropsViewModel(IBetButtonViewModel leftButton, IBetButtonViewModel rightButton, string playerName, string playerDescriptor,
            string playerId, string eventGroupId, bool playerPageEnabled)
        {
            LeftButton = leftButton;
            RightButton = rightButton;
            PlayerName = playerName;
            PlayerDescriptor = playerDescriptor;
            PlayerId = playerId;
            EventGroupId = eventGroupId;
            PlayerPageEnabled = playerPageEnabled;
        }

        public IBetButtonViewModel LeftButton { get; }
        public IBetButtonViewModel RightButton { get; }
        public string PlayerName { get; }
        public string PlayerId { get; }
        public string EventGroupId { get; }
        public bool PlayerPageEnabled { get; }
        public string PlayerDescriptor { get; }
        public string TeamLogo { get; set; }
    }
}
