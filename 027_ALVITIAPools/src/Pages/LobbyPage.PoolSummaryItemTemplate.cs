/*
 * Builds the list-item template for pool summaries on the lobby page: each item is a
 * PoolSummaryView bound to the item itself, set in a rounded dark frame inside a stack layout.
 * Colours are looked up in the page's resources first, then in the application's.
 */
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Pages
{
    public partial class LobbyPage
    {
        private DataTemplate CreatePoolSummaryItemTemplate()
        {
            // The factory runs each time the list creates an item, so every item gets its own view
            // tree.
            return new DataTemplate(() =>
            {
                var poolSummaryView = new PoolSummaryView();
                // Binding "." makes the whole list item the view's binding context.
                poolSummaryView.SetBinding(BindableObject.BindingContextProperty, new Binding("."));

                var frame = new Frame
                {
                    BackgroundColor = GetResourceColor("A_GREY_900"),
                    Margin = new Thickness(0d, 4d),
                    Padding = new Thickness(0d),
                    CornerRadius = 4f,
                    Content = poolSummaryView
                };

                var layout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0d
                };
                layout.Children.Add(frame);
                return layout;
            });
        }

        private Color GetResourceColor(string key)
        {
            // Page resources take priority; if the key is missing there, the application
            // dictionary is used, and the value must be a Color for the cast.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (Color)value;
            }
            return (Color)Application.Current.Resources[key];
        }
    }
}
