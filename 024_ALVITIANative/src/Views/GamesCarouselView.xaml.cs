/*
 * Shows a titled game carousel whose sizes are chosen once, at construction, from phone or tablet
 * values. Scroll events are passed to an IGamesCarouselViewModel binding context at most once per
 * three-second window.
 */
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Utilities;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GamesCarouselView : StackLayout
    {
        #region DECLARATIONS
        /// <summary>
        /// Acts as the throttle window: while Enabled is true, further scroll events are ignored.
        /// </summary>
        private readonly System.Timers.Timer _scrolledEventTrackingTimer = new System.Timers.Timer(3000);
        #endregion
        #region CONSTRUCTORS

        public GamesCarouselView(double cellSize, double tabletCellSize, double cellSpacing, double tabletCellSpacing,
            double horizontalMargin, double tabletHorizontalMargin)
        {
            var isTablet = DeviceUtil.IsTablet;

            // The get-only size properties are fixed here for the view's lifetime.
            CellSize = isTablet ? tabletCellSize : cellSize;
            CellSpacing = isTablet ? tabletCellSpacing : cellSpacing;
            HorizontalMargin = isTablet ? tabletHorizontalMargin : horizontalMargin;

            InitializeComponent();
        }

        #endregion
        #region PROPERTIES
        public double CellSize { get; }
        public double CellSpacing { get; }
        public double HorizontalMargin { get; }
        public Thickness TitleLabelMargin => new Thickness(HorizontalMargin,0,HorizontalMargin, 8);
        /// <summary>
        /// On Android the collection gets no left margin; other platforms use HorizontalMargin.
        /// </summary>
        public double CollectionLeftMargin => Device.RuntimePlatform == Device.Android ? 0 : HorizontalMargin;
        public Label TitleView => TitleLabel;
        #endregion
        #region METHODS

        /// <summary>
        /// With cell 100, font 16, title margin 0/8 and own margin 0, the height is 100+16+8+0 =
        /// 124.
        /// </summary>
        public double GetViewHeight() => CellSize + TitleLabel.FontSize + TitleLabel.Margin.VerticalThickness + Margin.VerticalThickness;

        private void OnCasinoWidgetScrolledEvent(object sender, ItemsViewScrolledEventArgs e)
        {
            if (!_scrolledEventTrackingTimer.Enabled)
            {
                _scrolledEventTrackingTimer.Start();
                _scrolledEventTrackingTimer.Elapsed += (o, args) =>
                {
                    // Disabling on the first tick reopens the window, so the next scroll reports
                    // again.
                    _scrolledEventTrackingTimer.Enabled = false;
                };
                (BindingContext as IGamesCarouselViewModel)?.OnCasinoWidgetScrolledEvent();
            }
        }
        #endregion
    }
}
