using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    /// <summary>
    /// The social widget's row (SocialWidgetViewModel): its page in a web view of the widget's
    /// height.
    /// </summary>
    public class SocialWidgetView : WebView
    {
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is SocialWidgetViewModel viewModel)
            {
                HeightRequest = viewModel.WidgetHeight;
                Source = viewModel.WidgetUrl;
            }
        }
    }
}
