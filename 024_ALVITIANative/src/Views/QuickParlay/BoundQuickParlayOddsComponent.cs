using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Views.Sportsbook;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
    /// <summary>
    /// A quick parlay odds button bound to its IBetButtonViewModel: odds, name, team logo,
    /// offer state, selection and tap. A trending button shows the odds only.
    /// </summary>
    public class BoundQuickParlayOddsComponent : QuickParlayOddsComponent
    {
        private bool _isTrendingButton;

        public BoundQuickParlayOddsComponent()
        {
            SetBinding(IsAnimationEnabledProperty, new Binding(nameof(IBetButtonViewModel.AreChangesAnimated)));
            SetBinding(UserBoostedOddsProperty, new Binding(nameof(IBetButtonViewModel.UserBoostedOdds)));
            SetBinding(UnboostedOddsProperty, new Binding(nameof(IBetButtonViewModel.UnboostedOddsText)));
            SetBinding(DisplayOddsProperty, new Binding(nameof(IBetButtonViewModel.HighlightedText)));
            SetBinding(SelectionNameProperty, new Binding(nameof(IBetButtonViewModel.SecondaryText)));
            SetBinding(IsSuspendedProperty, new Binding(nameof(IBetButtonViewModel.IsOfferSuspended)));
            SetBinding(IsClosedProperty, new Binding(nameof(IBetButtonViewModel.IsOfferClosed)));
            SetBinding(IsHiddenProperty, new Binding(nameof(IBetButtonViewModel.IsHidden)));
            SetBinding(CommandProperty, new Binding(nameof(IBetButtonViewModel.OnClick)));
            SetBinding(IsSelectedProperty, new Binding(nameof(IBetButtonViewModel.IsSelected)));
            SetBinding(TeamLogoProperty, new Binding(nameof(IBetButtonViewModel.TeamLogo)));
            HintText = "Adds to bet slip";
            SelectedHintText = "Removes from bet slip";
        }

        public bool IsTrendingButton
        {
            get => _isTrendingButton;
            set
            {
                _isTrendingButton = value;
                IsCompact = value;
            }
        }
    }
}
