/*
 * A Grid whose content comes from compiled XAML, loaded in its constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TwoColumnWithIconView : Grid
	{
		public TwoColumnWithIconView ()
		{
			InitializeComponent ();
		}
    }
}
