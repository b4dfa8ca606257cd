/*
 * Grid whose content is declared in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TwoButtonIconView : Grid
	{
		public TwoButtonIconView ()
		{
			// Creates the XAML-declared children.
			InitializeComponent ();
		}
	}
}
