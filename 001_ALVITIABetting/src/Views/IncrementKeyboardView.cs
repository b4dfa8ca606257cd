using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The row of quick stake increments above the keyboard (bound to the container's
    /// IncrementKeyboardViewModel): each key adds its amount to the focused stake.
    /// </summary>
    public class IncrementKeyboardView : StackLayout
    {
        public IncrementKeyboardView()
        {
            Orientation = StackOrientation.Horizontal;
            Spacing = 1;
            this.SetBinding(BindingContextProperty, nameof(ViewModels.KeyboardContainerViewModel.IncrementKeyboard));
            BindableLayout.SetItemTemplate(this, new DataTemplate(() =>
            {
                var button = StandardKeyboardView.KeyButton(null);
                button.HorizontalOptions = LayoutOptions.FillAndExpand;
                return button;
            }));
            this.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ViewModels.IncrementKeyboardViewModel.IncrementButtons));
        }
    }
}
