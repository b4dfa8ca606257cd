/*
 * Shows a compiled-XAML Xamarin.Forms page whose bindings resolve against a live-stream view model
 * supplied by the caller.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.EventDetails.LiveStream
{

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TestLiveStream : ContentPage
	{
		/// <summary>
		/// The page does not create its own view model.
		/// </summary>
		public TestLiveStream(LiveStreamViewModel viewModel)
		{
			InitializeComponent();
			BindingContext = viewModel;
		}
	}
}
