/*
 * Tracked page that rebuilds its hosted DynastyView whenever the binding context changes, so the
 * view shares the page's view model.
 */
using Xamarin.Forms;
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
	public partial class DynastyPage : ALVITIA.Inf.Native.Pages.TrackingPage
	{
		private DynastyViewModel _viewModel;

		public DynastyPage()
		{
			InitializeComponent();
			TrackingPageName = "DynastyPage";
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			// A context of any other type gives null, which the new view receives.
			_viewModel = BindingContext as DynastyViewModel;
			DynastyView dynastyView = new DynastyView();
			dynastyView.BindingContext = _viewModel;
			webViewContentView.Content = dynastyView;
		}
	}
}
