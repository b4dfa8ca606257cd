/*
 * Page that puts keyboard focus on its Birthday control each time it appears.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Ident.Native.Authentication.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BirthdaySignUpPage
	{
		internal BirthdaySignUpPage()
		{
			InitializeComponent ();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			Birthday.Focus();
		}
	}
}
