using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    /// <summary>
    /// A widget's footer row (WidgetFooterViewModel): a button with the footer text and command.
    /// </summary>
    public class WidgetFooterView : ContentView
    {
        public WidgetFooterView()
        {
            var button = new Button();
            button.SetBinding(Button.TextProperty, nameof(WidgetFooterViewModel.Headline));
            button.SetBinding(Button.CommandProperty, nameof(WidgetFooterViewModel.Command));
            Content = button;
        }
    }
}
