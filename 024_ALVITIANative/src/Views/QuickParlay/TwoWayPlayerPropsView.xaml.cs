/*
 * Code-behind for a compiled-XAML grid view whose constructor only loads its XAML layout;
 * everything else comes from markup.
 */
using ALVITIA.Native.ViewModels.QuickParlay;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Enums;

namespace ALVITIA.Native.Views.QuickParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TwoWayPlayerPropsView : Grid
	{
		public TwoWayPlayerPropsView ()
		{
			InitializeComponent ();
		}
	}
}
