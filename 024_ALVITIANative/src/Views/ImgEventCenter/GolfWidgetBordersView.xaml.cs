/*
 * Wraps the golf widget web view in a fixed-height container, and exposes a bindable flag that
 * turns the web view's live streaming on or off whenever the bound value changes.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.ImgEventCenter
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GolfWidgetBordersView : ContentView
    {
        /// <summary>
        /// The callback fires only on an actual change, and the default is false, so binding false
        /// at the start never calls DisableLiveStreaming.
        /// </summary>
        public static readonly BindableProperty IsLiveStreamingEnabledProperty = BindableProperty.Create(
            nameof(IsLiveStreamingEnabled),
            typeof(bool),
            typeof(GolfWidgetBordersView),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                GolfWidgetBordersView golfWidgetBordersView = (GolfWidgetBordersView)bindable;
                if ((bool)newValue)
                {
                    golfWidgetBordersView.WebView.EnableLiveStreaming();
                }
                else
                {
                    golfWidgetBordersView.WebView.DisableLiveStreaming();
                }
            });

        public GolfWidgetBordersView()
        {
            InitializeComponent();
            // 324 is 20 more than GolfWidgetWebView.WEB_VIEW_HEIGHT (304).
            HeightRequest = 324;
        }

        public bool IsLiveStreamingEnabled
        {
            get => (bool)GetValue(IsLiveStreamingEnabledProperty);
            set => SetValue(IsLiveStreamingEnabledProperty, value);
        }

        /// <summary>
        /// Exposes the XAML-named WebView so callers can call InitWidget or Navigate on it
        /// directly.
        /// </summary>
        public GolfWidgetWebView WidgetWebView => WebView;
    }
}
