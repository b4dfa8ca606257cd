using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// One tab of the main tabbed page's bottom bar: its page shows the selected icon while it is
    /// the tabbed page's current page (SelectedPage, bound to it) and the unselected icon otherwise.
    /// </summary>
    public class BottomBarItem : BindableObject
    {
        public static readonly BindableProperty SelectedPageProperty = BindableProperty.Create(
            nameof(SelectedPage), typeof(Page), typeof(BottomBarItem), null,
            propertyChanged: (bindable, oldValue, newValue) => ((BottomBarItem)bindable).UpdatePageIcon());

        public Page Page { get; set; }

        public string SelectedImage { get; set; }

        public string UnselectedImage { get; set; }

        public Page SelectedPage
        {
            get => (Page)GetValue(SelectedPageProperty);
            set => SetValue(SelectedPageProperty, value);
        }

        public bool IsSelected => Page != null && Page == SelectedPage;

        public void UpdatePageIcon()
        {
            if (Page == null)
            {
                return;
            }

            var icon = IsSelected ? SelectedImage : UnselectedImage;
            Page.IconImageSource = string.IsNullOrEmpty(icon) ? null : (FileImageSource)icon;
        }
    }
}
