/*
 * A list cell whose visual tree comes entirely from its compiled XAML.
 */
using Xamarin.Forms.Xaml;
namespace ALVITIA.Casino.Views.FreeCredits.Hub
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UpNextViewCell : global::Xamarin.Forms.ViewCell
	{
		public UpNextViewCell ()
		{
			// Without this call the XAML content is never built.
			this.InitializeComponent ();
		}
	}
}
