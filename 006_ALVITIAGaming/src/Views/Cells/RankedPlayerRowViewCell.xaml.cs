/*
 * Xamarin.Forms ViewCell whose content and bindings come entirely from its XAML, which the
 * XamlCompilation attribute compiles ahead of time; the code-behind only loads that markup.
 */
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Views.PlayerPages.Navigation.Cells;

namespace ALVITIA.Gaming.Views.Cells
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RankedPlayerRowViewCell : ViewCell
	{
		public RankedPlayerRowViewCell()
		{
			this.InitializeComponent();
		}
	}
}
