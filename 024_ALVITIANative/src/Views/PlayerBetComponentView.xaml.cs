/*
 * Player views that become tappable only when player-page mode is on and a real player id is set.
 * A tap either asks the current page's player view model to load that player or, failing that,
 * opens a player deeplink through the navigation context.
 */
using ALVITIA.Native.ViewModels.PlayerPages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Native.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerBetComponentView : PlayerTapGrid
    {
        public PlayerBetComponentView()
        {
            InitializeComponent();
        }
    }

    public class PlayerTapGrid : TapGrid
    {
        /// <summary>
        /// Both bindable properties share one change callback, so setting either one, in any order,
        /// re-evaluates whether the tap area is enabled.
        /// </summary>
        public readonly static BindableProperty PlayerPageEnabledProperty =
            BindableProperty.Create(nameof(PlayerPageEnabled), typeof(bool), typeof(PlayerTapGrid), false, propertyChanged: OnPropertyChanged);

        public readonly static BindableProperty PlayerIdProperty =
            BindableProperty.Create(nameof(PlayerId), typeof(string), typeof(PlayerTapGrid), default(string), propertyChanged: OnPropertyChanged);

        public bool PlayerPageEnabled
        {
            get => (bool)GetValue(PlayerPageEnabledProperty);
            set => SetValue(PlayerPageEnabledProperty, value);
        }

        public string PlayerId
        {
            get => (string)GetValue(PlayerIdProperty);
            set => SetValue(PlayerIdProperty, value);
        }

        public PlayerTapGrid()
        {
            TapCommand = new Command(OnTap);
            ColumnSpacing = 0;
            Padding = 0;
            // Tapping starts off disabled, and only the property callback can turn it on.
            IsTapAreaEnabled = false;
        }

        static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var bet = (PlayerTapGrid)bindable;

            bet.UpdateIsTapAreaEnabled();
        }

        void UpdateIsTapAreaEnabled()
        {
            // Null, empty and the id "0" all count as no player. For example, PlayerPageEnabled
            // true with PlayerId "0" still leaves tapping off.
            if (!PlayerPageEnabled || string.IsNullOrEmpty(PlayerId) || PlayerId == "0")
            {
                IsTapAreaEnabled = false;
                return;
            }

            IsTapAreaEnabled = true;
        }

        void OnTap()
        {
            var currentPage = PageUtil.GetCurrentPage();
            var viewModel = currentPage?.BindingContext as IPlayerPageViewModel;

            // If the current page is not bound to a player view model, or there is no current
            // page, the deeplink route is used instead.
            if (viewModel != null)
            {
                viewModel.LoadPlayer(PlayerId);
                return;
            }

            var navigationContext = (INavigationContext)NativeApp.Instance?.DependencyLocator?.Get<IGamingNavigationContext>();
            navigationContext?.OpenDeeplink($"dksb://sb/player/{PlayerId}", "");
        }
    }
}
