/*
 * Code-behind for a player page list with a double sticky header. As the list scrolls, it moves
 * the player's name from the large header title into the view model's Title once a threshold is
 * passed, fading the header title on the way. When player navigation is enabled, tapping the name
 * opens a team picker drawer through the popup utility. The drawer's buttons close it and then
 * navigate home or to a league picker through the navigation context. The view model is read from
 * BindingContext on each use, so nothing happens unless it implements IPlayerPageViewModel.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels.Arena;
using ALVITIA.Native.ViewModels.PlayerPages;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.Views.EventPage;
using ALVITIA.Native.Views.PlayerPages.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.PlayerPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerPageView : DoubleStickyHeaderListView
    {
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(PlayerPageView));

        private readonly IPopupUtility _popupUtility;
        private readonly IGamingNavigationContext _navigationContext;

        /// <summary>
        /// Scroll offset at which the name moves from the header to the page title; it is also the
        /// fade divisor, so the header title reaches zero opacity exactly here.
        /// </summary>
        private const double TITLE_OFFSET = 90;

        private Command OpenPlayerPickerCommand { get; }

        public PlayerPageView()
        {
            this.InitializeComponent();

            Header.ParentListView = this;
            Scrolled += HandleListScroll;

            _popupUtility = NativeApp.Instance.DependencyLocator.Get<IPopupUtility>();
            _navigationContext = NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();

            // Null when the feature is off, so both the header name tap and the scrolled title get
            // no command.
            OpenPlayerPickerCommand = FeatureManager.IsPlayerNavigationEnabled() 
                ? new Command(OpenPlayerPicker) 
                : null;

            Header.NameTapCommand = OpenPlayerPickerCommand;
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate) GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public void HandleOnAppear()
        {
            HeroImageGrid.IsVisible = true;
        }

        public void HandleOnDisappear()
        {
            HeroImageGrid.IsVisible = false;
        }

        private void HandleListScroll(object sender, ScrollEventArgs e)
        {
            if (!(BindingContext is IPlayerPageViewModel viewModel))
                return;

            var verticalOffset = e.VerticalOffset;

            // For example, an offset of 45 gives an opacity of 1 - 45/90 = 0.5, and an offset
            // under 5 keeps it at 1; scrolling back above the threshold also clears any Title set
            // earlier.
            if (verticalOffset < TITLE_OFFSET)
            {
                if (!string.IsNullOrWhiteSpace(viewModel.Title))
                {
                    viewModel.TitleCommand = null;
                    viewModel.Title = null;
                }

                Header.TitleOpacity = verticalOffset < 5
                    ? 1
                    : 1 - (verticalOffset / TITLE_OFFSET);
            }
            else if (verticalOffset >= TITLE_OFFSET && string.IsNullOrWhiteSpace(viewModel.Title))
            {
                viewModel.TitleCommand = OpenPlayerPickerCommand;
                viewModel.Title = viewModel.PlayerName;
                Header.TitleOpacity = 0;
            }
        }

        private void OpenPlayerPicker()
        {
            if (!(BindingContext is IPlayerPageViewModel viewModel))
                return;

            var playerPickerDrawerViewModel = TeamDrawerViewModel.Create();
            var teamPlayerPickerViewModel = viewModel.GetTeamPickerViewModel();

            var teamPickerDrawer = new TeamPickerDrawer
            {
                BindingContext = teamPlayerPickerViewModel,
                GoHomeCommand = new Command(ShowHomepageAsync),
                CloseCommand = new Command(() => HideDrawer())
            };

            var teamPickerDrawerHeader = new TeamPickerDrawerHeader
            {
                ViewAllCommand = new Command(ShowLeaguePickerAsync)
            };

            _popupUtility?.ShowDrawer(playerPickerDrawerViewModel, teamPickerDrawer, teamPickerDrawerHeader);
        }

        private Task HideDrawer()
        {
            return _popupUtility.HideDrawer();
        }

        private async void ShowHomepageAsync()
        {
            // The drawer is closed and its task awaited before navigating, so navigation starts
            // only after the hide completes.
            await HideDrawer();
            _navigationContext?.PopToInnerRootAsync();
        }

        private async void ShowLeaguePickerAsync()
        {
            await HideDrawer();
            _navigationContext?.OpenDeeplink("fenvorix://sb/leaguePicker");
        }
    }
}
