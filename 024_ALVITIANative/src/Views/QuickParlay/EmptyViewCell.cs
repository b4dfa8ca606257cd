/*
 * Supplies a near-invisible list cell: a 0.01-high box inside a 0.1-high row.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
    public class EmptyViewCell : ViewCell
    {
        public EmptyViewCell() : base()
        {
            this.Height = 0.1;
            var boxView = new BoxView { HeightRequest = 0.01 };
            var application = Application.Current;
            // The box keeps its default color unless the app resource holds a Color.
            if (application != null && application.Resources.TryGetValue("BET_COMPONENT_LIST_BG", out var color) && color is Color)
            {
                boxView.Color = (Color)color;
            }
            this.View = boxView;
        }
    }
}
