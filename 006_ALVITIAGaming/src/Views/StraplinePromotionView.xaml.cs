/*
 * Strapline subclass whose constructor only loads its XAML.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Enums;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
	public partial class StraplinePromotionView : Strapline
	{
		public StraplinePromotionView()
		{
			InitializeComponent();
		}
	}
}
