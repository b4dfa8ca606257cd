/*
 * Bindable state for a team component on flash bet screens: name, logo URL, possession and
 * animation flags, sport, display style and a command. Each setter raises change notification
 * through SetProperty.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Views.FlashBet;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.FlashBet
{
    public class TeamComponentViewModel : BaseViewModel
    {
        /// <summary>
        /// The style starts as Dimmed, so a new component renders dimmed until a caller assigns
        /// another style.
        /// </summary>
        private TeamComponent.ComponentStyleEnum _componentStyle = TeamComponent.ComponentStyleEnum.Dimmed;

        public TeamComponent.ComponentStyleEnum ComponentStyle
        {
            get => _componentStyle;
            set => SetProperty(ref _componentStyle, value);
        }

        private string _teamName;

        public string TeamName
        {
            get => _teamName;
            set => SetProperty(ref _teamName, value);
        }

        private bool _shouldAnimate;

        public bool ShouldAnimate
        {
            get => _shouldAnimate;
            set => SetProperty(ref _shouldAnimate, value);
        }

        private string _logoUrl;

        public string LogoUrl
        {
            get => _logoUrl;
            set => SetProperty(ref _logoUrl, value);
        }

        private Command _command;

        /// <summary>
        /// Tap handling is supplied by the owner. No command is created here, so it stays null
        /// until assigned.
        /// </summary>
        public Command Command
        {
            get => _command;
            set => SetProperty(ref _command, value);
        }

        private bool _hasPossession;

        public bool HasPossession
        {
            get => _hasPossession;
            set => SetProperty(ref _hasPossession, value);
        }

        private SportEnum _sport;
        
        public SportEnum Sport 
        {
            get => _sport;
            set => SetProperty(ref _sport, value);
        }
    }
}
