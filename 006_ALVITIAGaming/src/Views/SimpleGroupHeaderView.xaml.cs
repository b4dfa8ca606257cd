/*
 * Code-behind for a compiled XAML content view whose constructor only loads its markup through
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SimpleGroupHeaderView : ContentView
    {
		public SimpleGroupHeaderView ()
		{
			InitializeComponent ();
		}
    }
}
