using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    /// <summary>
    /// The gap between two widgets (WidgetSpacerViewModel), as tall as the spacer's list height.
    /// </summary>
    public class WidgetSpacerView : BoxView
    {
        public WidgetSpacerView()
        {
            this.SetBinding(HeightRequestProperty, nameof(WidgetSpacerViewModel.ListMemberHeight));
        }
    }
}
