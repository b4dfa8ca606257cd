/*
 * Styles a category item as selected or unselected from its IsActive value, which is bound two-way
 * to the IsActive property of its binding context. Each change of IsActive runs UpdateIsActive. If
 * the item turns active before it has a width, the styling waits for OnSizeAllocated. On tablets
 * the constructor makes the item 52 units tall and lays the icon and label side by side.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.Categories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CategoryItemV2View
    {
        /// <summary>
        /// Set when an active state arrives before layout, so that OnSizeAllocated applies the
        /// selected styling once the view has a size.
        /// </summary>
        bool _shouldUpdateIsActive;

        public static readonly BindableProperty IsActiveProperty =
            BindableProperty.Create(
                nameof(IsActive),
                typeof(bool),
                typeof(CategoryItemV2View),
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: HandleIsActivePropertyChanged);

        public CategoryItemV2View()
        {
            InitializeComponent();

            // Moves BackgroundView behind the other children so that its selected colour shows
            // under the icon and the text.
            LowerChild(BackgroundView);
            this.SetBinding(IsActiveProperty, nameof(ViewModels.Categories.CategoryItemV2ViewModel.IsActive));

            if (DeviceUtil.IsTablet)
            {
                HeightRequest = 52;
                IconImg.Margin = new Thickness(3, 0, 0, 0);
                PrimaryTextLabel.Margin = new Thickness(9, 0, 7, 0);
                PrimaryTextLabel.VerticalTextAlignment = TextAlignment.Center;
                IconAndLabelStack.HorizontalOptions = LayoutOptions.Center;
                IconAndLabelStack.Orientation = StackOrientation.Horizontal;
            }
        }

        /// <summary>
        /// Fires only when the value really changes. Because the default is false, a first bound
        /// value of false leaves the XAML's own styling in place.
        /// </summary>
        static void HandleIsActivePropertyChanged(BindableObject bindable, object oldValue, object newValue) =>
            (bindable as CategoryItemV2View).UpdateIsActive();

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (_shouldUpdateIsActive)
            {
                UpdateIsActive();
            }
        }

        void UpdateIsActive()
        {
            if (IsActive)
            {
                // Width stays -1 until the first layout pass, so the active styling is deferred
                // rather than applied to a view that has not been measured.
                if (Width == -1)
                {
                    _shouldUpdateIsActive = true;
                    return;
                }

                PrimaryTextLabel.FontAttributes = FontAttributes.Bold;
                BackgroundBoxView.Background = ArenaColors.Get(ColorName.GreyLight, shade: 800);
                // Selected colours come from application resources, and the cast throws if a key
                // is missing.
                PrimaryTextLabel.TextColor = (Color)Application.Current.Resources["CATEGORY_ITEM_SELECTED_VIEW"];
                BackgroundView.BackgroundColor = (Color)Application.Current.Resources["CATEGORY_ITEM_SELECTED_BOX"];
                IconImg.TintColor = (Color)Application.Current.Resources["CATEGORY_ITEM_SELECTED_VIEW"];
            }
            else
            {
                PrimaryTextLabel.FontAttributes = FontAttributes.None;
                BackgroundBoxView.Background = ArenaColors.Get(ColorName.GreyLight, shade: 900);
                PrimaryTextLabel.TextColor = ArenaColors.Get(ColorName.GreyLight, shade: 300);
                BackgroundView.BackgroundColor = Color.Transparent;
                IconImg.TintColor = ArenaColors.Get(ColorName.GreyLight, shade: 300);
            }
        }

        public bool IsActive
        {
            set => SetValue(IsActiveProperty, value);
            get => (bool)GetValue(IsActiveProperty);
        }
    }
}
