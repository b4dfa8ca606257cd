using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// A scrolling row of pill tabs, used under a primary tab row or on its own.
    /// </summary>
    public class SecondaryScrollingTabs : ScrollingTabs
    {
        public static readonly BindableProperty IsBelowPrimaryTabsProperty = BindableProperty.Create(
            nameof(IsBelowPrimaryTabs), typeof(bool), typeof(SecondaryScrollingTabs), false,
            propertyChanged: (bindable, oldValue, newValue) => ((SecondaryScrollingTabs)bindable).Padding = (bool)newValue ? new Thickness(12, 0) : new Thickness(12, 8, 12, 0));

        public SecondaryScrollingTabs()
        {
            TabViewItemTemplate = new DataTemplate(() => new SecondaryTabView());
            HeightRequest = 48;
            Padding = new Thickness(12, 8, 12, 0);
        }

        /// <summary>
        /// Directly under a primary tab row the pills need no top padding of their own.
        /// </summary>
        public bool IsBelowPrimaryTabs
        {
            get => (bool)GetValue(IsBelowPrimaryTabsProperty);
            set => SetValue(IsBelowPrimaryTabsProperty, value);
        }
    }
}
