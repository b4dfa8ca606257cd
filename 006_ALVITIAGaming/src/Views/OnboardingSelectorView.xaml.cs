/*
 * Code-behind whose constructor only loads this view's compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OnboardingSelectorView : ContentView
	{
		public OnboardingSelectorView()
		{
			// Named XAML elements exist only after this call.
			InitializeComponent();
		}
	}
}
