/*
 * Hosts a SportsRadarWebView whose Uri is bound to SportRadarVisualizationUrl on the binding
 * context, and sizes itself from the screen width. The binding is removed while the context is
 * null. The height is computed once in the constructor. It is computed again on the first Margin
 * change, after which that handler detaches itself. The handler is also detached when the view
 * loses its parent.
 */
using System;
using ALVITIA.Gaming.Utilities.WebViewFactories;
using ALVITIA.Inf.Native.Helpers;
using Xamarin.Forms;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using System.ComponentModel;
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SportRadarLiveEventHeaderView : ContentView
	{
		private double _webViewHeight;
		private SportsRadarWebView _sportsRadarWebView;

		public SportRadarLiveEventHeaderView()
		{
			InitializeComponent();

			// The extra 16 offsets the web view's -8 left and right margins.
			WidthRequest = AppHelper.ScreenSize.Width + 16;

			_sportsRadarWebView = GamingApp.Instance.DependencyLocator.Get<SportRadarWebViewFactory>().CreateInstance();
			_sportsRadarWebView.Margin = new Thickness(-8, -8, -8, -12);
			_sportsRadarWebView.BackgroundColor = ArenaColors.Get(ColorName.Purple, 800);

			_sportsRadarWebView.SetBinding(BaseWebView.UriProperty, "SportRadarVisualizationUrl", BindingMode.Default);

			Content = _sportsRadarWebView;

			SetHeight();
			PropertyChanged += SportRadarLiveEventHeaderView_PropertyChanged;
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			if (BindingContext == null)
			{
				_sportsRadarWebView.RemoveBinding(BaseWebView.UriProperty);
			}
			else
				_sportsRadarWebView.SetBinding(BaseWebView.UriProperty, "SportRadarVisualizationUrl", BindingMode.Default);
		}

		public void SetHeight()
		{
			var width = AppHelper.ScreenSize.Width - Margin.HorizontalThickness;

			// Worked values: width 400 gives ceil(312.638)=313, minus 68 = 245; width 600 gives
			// ceil(252.28)=253, minus 68 = 185; 825 or more is fixed at 323+16=339, minus 68 =
			// 271.
			if (width >= 825)
				_webViewHeight = Math.Ceiling(825 * 0.30987 + 66.3619) + 16;
			else if (width >= 578)
				_webViewHeight = Math.Ceiling(width * 0.30987 + 66.3619);
			else
				_webViewHeight = Math.Ceiling(width * 0.61975 + 64.738);
			_webViewHeight -= 68;
			// Replaces the margin set in the constructor; the larger negative top and bottom crop
			// the page by more than the 68 taken off the height.
			_sportsRadarWebView.Margin = new Thickness(-8, -42, -8, -80);
			HeightRequest = _webViewHeight;
		}

		public SportsRadarWebView SportsRadarWebView => _sportsRadarWebView;

		protected override void OnParentSet()
		{
			base.OnParentSet();

			if (Parent == null)
				PropertyChanged -= SportRadarLiveEventHeaderView_PropertyChanged;
		}

		/// <summary>
		/// Runs once: after the first Margin change it recomputes the height, which subtracts the
		/// new margin, then unsubscribes.
		/// </summary>
		private void SportRadarLiveEventHeaderView_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName != "Margin")
				return;

			SetHeight();
			PropertyChanged -= SportRadarLiveEventHeaderView_PropertyChanged;
		}
	}
}
