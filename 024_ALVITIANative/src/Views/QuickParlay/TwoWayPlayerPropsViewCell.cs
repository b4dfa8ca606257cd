using ALVITIA.Native.Views.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
	public class TwoWayPlayerPropsViewCell : PlayerViewCell
	{
		public TwoWayPlayerPropsViewCell()
		{
			// Fixed 66-unit row height; assumes TwoWayPlayerPropsView fits within it.
			this.Height = 66;
			this.View = new TwoWayPlayerPropsView();
		}
	}
}
