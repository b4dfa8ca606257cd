/*
 * Footer layout whose constructor only loads its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SportsNavigationPageFooter : AbsoluteLayout
	{
		public SportsNavigationPageFooter()
		{
			InitializeComponent();
		}
	}
}
