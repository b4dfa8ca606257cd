/*
 * Shows a small badge on a bottom-bar tab, taking its text and visibility from bindings to the
 * binding context. It resizes the badge frame to fit the text and scales the whole view in or out.
 * A change to either bindable property runs a static callback, which forwards to an instance
 * update method. IsAllSports is an ordinary property, so it only takes effect the next time one of
 * the two bindable values changes.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class BottomBarTabBadgeView : ContentView
    {
        public static readonly BindableProperty BadgeTextProperty =
            BindableProperty.Create(nameof(BadgeText), typeof(string), typeof(BottomBarTabBadgeView), null, BindingMode.OneWay, null, HandleBadgeTextPropertyChanged);

        public static readonly BindableProperty IsBadgeVisibleProperty =
            BindableProperty.Create(nameof(IsBadgeVisible), typeof(bool), typeof(BottomBarTabBadgeView), null, BindingMode.OneWay, null, HandleIsBadgeVisiblePropertyChanged);

        public BottomBarTabBadgeView()
        {
            InitializeComponent();
            // These bindings read same-named properties from the BindingContext, so that object
            // must expose IsBadgeVisible and BadgeText.
            SetBinding(IsBadgeVisibleProperty, new Binding("IsBadgeVisible", BindingMode.Default));
            SetBinding(BadgeTextProperty, new Binding("BadgeText", BindingMode.Default));
            // Starts collapsed, so the badge appears only once UpdateIsBadgeVisible animates it to
            // scale 1.
            Scale = 0;
        }

        static void HandleBadgeTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as BottomBarTabBadgeView).UpdateBadgeText();
        }

        void UpdateBadgeText()
        {
            if (IsAllSports)
            {
                badgeFrame.WidthRequest = 22;
                badgeFrame.CornerRadius = 11;
                badgeLabel.FontSize = 12;
            }
            else
            {
                // Null counts as length 0, so "12" gives a width of 17 and "100" gives 22.
                if ((BadgeText?.Length ?? 0) < 3)
                {
                    badgeFrame.WidthRequest = 17;
                }
                else
                {
                    badgeFrame.WidthRequest = 22;
                }
            }

            badgeLabel.Text = BadgeText;
        }

        public string BadgeText
        {
            get => (string)GetValue(BadgeTextProperty);
            set => SetValue(BadgeTextProperty, value);
        }

        static void HandleIsBadgeVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as BottomBarTabBadgeView).UpdateIsBadgeVisible();
        }

        void UpdateIsBadgeVisible()
        {
            // In all-sports mode the badge scales in even when IsBadgeVisible is false.
            if (IsBadgeVisible || IsAllSports)
            {
                // The animation is queued on the main thread so the property can be set from any
                // thread, and each change runs a 300 ms ease.
                Device.BeginInvokeOnMainThread(async () =>
                    {
                        await this.ScaleTo(1, 300, Easing.CubicInOut);
                    });
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                    {
                        await this.ScaleTo(0, 300, Easing.CubicInOut);
                    });
            }
        }

        public bool IsBadgeVisible
        {
            get => (bool)GetValue(IsBadgeVisibleProperty);
            set => SetValue(IsBadgeVisibleProperty, value);
        }

        public bool IsAllSports { get; set; }
    }
}
