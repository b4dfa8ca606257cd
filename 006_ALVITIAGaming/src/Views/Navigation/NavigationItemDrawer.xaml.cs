/*
 * Lists navigation items through a template selector, with a fixed margin. A bindable flag passes
 * its value to the footer's divider whenever the flag changes.
 */
using ALVITIA.Gaming.TemplateSelectors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Navigation
{
    public partial class NavigationItemDrawer : ListView
    {
        /// <summary>
        /// Each change to this property calls UpdateShowBottomDivider, which copies the new value
        /// to the footer.
        /// </summary>
        public static readonly BindableProperty ShowBottomDividerProperty =
            BindableProperty.Create(nameof(ShowBottomDivider), typeof(bool), typeof(NavigationItemDrawer), null, BindingMode.OneWay,
                null,
                (bindable, _, __) => (bindable as NavigationItemDrawer)?.UpdateShowBottomDivider(), null, null);

        public bool ShowBottomDivider
        {
            get => (bool)GetValue(ShowBottomDividerProperty);
            // An init accessor, so the value can only be set in an object initializer.
            init => SetValue(ShowBottomDividerProperty, value);
        }
        
        public NavigationItemDrawer()
        {
            InitializeComponent();

            Margin = new Thickness(0, 100, 0, 16);
            
            ItemTemplate = new NavigationItemTemplateSelector();
        }

        private void UpdateShowBottomDivider()
        {
            // Only a MainTabbedPageListFooter footer receives the value; any other footer, or no
            // footer, ignores it.
            if (Footer is MainTabbedPageListFooter footerFrame)
            {
                footerFrame.ShouldShowDivider = ShowBottomDivider;
            }
        }
    }
}
