/*
 * Builds the financial center page, blanking its back button title and adding a list footer.
 */
namespace ALVITIA.Gaming.Pages {

	public partial class FinancialCenterPage : Xamarin.Forms.ContentPage {
		public FinancialCenterPage() {
			InitializeComponent();
			Xamarin.Forms.NavigationPage.SetBackButtonTitle(this, "");
			// Must follow InitializeComponent, which creates list from the XAML.
			list.Footer = new Views.MainTabbedPageListFooter();
		}
	}
}
