/*
 * A list view with two sticky headers that passes its ItemTemplate out to a binding source, and
 * shows or hides its hero image grid when callers report the page appearing or disappearing.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Converters;
using ALVITIA.Native.ImageLoading;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public partial class PlayerPageView : DoubleStickyHeaderListView
    {
        /// <summary>
        /// OneWayToSource sends a template set on this view to the bound property, and source
        /// changes never reach the view; the default is null.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate),
            typeof(DataTemplate),
            typeof(PlayerPageView),
            null,
            BindingMode.OneWayToSource);

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public PlayerPageView()
        {
            InitializeComponent();
        }

        public void HandleOnAppear()
        {
            HeroImageGrid.IsVisible = true;
        }

        public void HandleOnDisappear()
        {
            HeroImageGrid.IsVisible = false;
        }
    }
}
