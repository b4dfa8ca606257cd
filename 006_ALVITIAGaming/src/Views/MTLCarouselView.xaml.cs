/*
 * A Xamarin.Forms list cell that, whenever it appears and feature bubbles are enabled, shows a
 * move-the-line hint bubble anchored to its main grid, resolving popup and storage services lazily
 * on first use.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Inf;
using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MTLCarouselView : ViewCell
    {
        /// <summary>
        /// Thickness(16, 2) means 16 left and right, 2 top and bottom, so HorizontalThickness is
        /// 32.
        /// </summary>
        public static readonly Thickness MainGridPadding = new Thickness(16, 2);

        /// <summary>
        /// Also used as the negative vertical offset, so the bubble sits exactly its own height
        /// above the grid.
        /// </summary>
        public static readonly int BubbleHeight = 68;

        public static readonly double CellHeight = 130;

        public static readonly double GridHeight = 124;

        private ALVITIA.Native.Interfaces.IPopupUtility _popupUtil;
        private ALVITIA.Inf.Native.Interfaces.IAppStorage _appStorage;

        public MTLCarouselView()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Not awaited, so OnAppearing returns before the bubble is shown.
            AddFeatureBubbleAsync();
        }

        /// <summary>
        /// Shows the move-the-line hint (once) above the carousel, as wide as the screen less the
        /// cell's padding.
        /// </summary>
        private async void AddFeatureBubbleAsync()
        {
            if (!ALVITIA.Native.Utilities.Features.FeatureManager.IsFeatureBubblesEnabled())
            {
                return;
            }

            // Resolved on the first appearance and reused by later appearances of this cell.
            _popupUtil ??= App.DependencyLocator.Get<ALVITIA.Native.Interfaces.IPopupUtility>();
            _appStorage ??= App.DependencyLocator.Get<ALVITIA.Inf.Native.Interfaces.IAppStorage>();
            // For a screen 390 wide, the bubble width is 390 - 32 = 358.
            var width = ALVITIA.Inf.Native.Helpers.AppHelper.ScreenSize.Width - MainGridPadding.HorizontalThickness;
            await _popupUtil.ShowFeatureBubble(ALVITIA.Native.ViewModels.Sportsbook.FeatureBubbleViewModel.GetMoveTheLineBubbleViewModel(width, BubbleHeight),
                MainGrid, new Point(0, -BubbleHeight), true, 50);
        }
    }
}
