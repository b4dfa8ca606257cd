/*
 * PlayerCell subclass that hosts a TwoWayPlayerPropsView in a fixed 66-unit row.
 */
using ALVITIA.Native.Views.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
	public class TwoWayPlayerPropsViewCell : PlayerCell
	{
		public TwoWayPlayerPropsViewCell()
		{
			this.Height = 66;
			this.View = new TwoWayPlayerPropsView();
		}
	}
}
