using System;
using ALVITIA.Native.Views.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
    /// <summary>
    /// Derives from PlayerCell, unlike the other cells, which extend ViewCell.
    /// </summary>
    public class OneWayPlayerPropsViewCell : PlayerCell
    {
        public OneWayPlayerPropsViewCell()
        {
            // Fixed 66-unit row height; the hosted view must fit within it.
            this.Height = 66;
            this.View = (View)Activator.CreateInstance(typeof(OneWayPlayerPropsView));
        }
    }
}
