/*
 * Adds a bindable IsStatusBarHidden flag to a content page, defaulting to false and bound one-way;
 * nothing on the page itself reads or acts on it.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino.CustomRenderedViews
{
    public class FullPage : ContentPage
    {
        public static readonly BindableProperty IsStatusBarHiddenProperty =
            BindableProperty.Create(nameof(IsStatusBarHidden), typeof(bool), typeof(FullPage), false, BindingMode.OneWay);

        public bool IsStatusBarHidden
        {
            get => (bool)GetValue(IsStatusBarHiddenProperty);
            set => SetValue(IsStatusBarHiddenProperty, value);
        }
    }
}
