using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The app header's notification bell: the bell with a badge holding the count of unread
    /// notifications, hidden at zero. With ShouldAnimateChanges set, the badge pops when the count
    /// changes.
    /// </summary>
    public class NotificationBell : Grid
    {
        public static readonly BindableProperty NotificationCountProperty = BindableProperty.Create(
            nameof(NotificationCount), typeof(int), typeof(NotificationBell), 0,
            propertyChanged: (bindable, oldValue, newValue) => ((NotificationBell)bindable).UpdateCount());

        public static readonly BindableProperty ShouldAnimateChangesProperty = BindableProperty.Create(
            nameof(ShouldAnimateChanges), typeof(bool), typeof(NotificationBell), false);

        private readonly Label _countLabel = new Label
        {
            FontSize = 10,
            FontAttributes = FontAttributes.Bold,
            TextColor = ArenaColors.Get(ColorName.White),
            HorizontalTextAlignment = TextAlignment.Center
        };

        private readonly Frame _badge;

        public NotificationBell()
        {
            WidthRequest = 32;
            HeightRequest = 32;
            Children.Add(new Image { Source = "bell", WidthRequest = 24, HeightRequest = 24, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center });
            _badge = new Frame
            {
                Content = _countLabel,
                Padding = new Thickness(4, 0),
                CornerRadius = 8,
                HasShadow = false,
                BackgroundColor = ArenaColors.Get(ColorName.Red, 400),
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                IsVisible = false
            };
            Children.Add(_badge);
        }

        public int NotificationCount
        {
            get => (int)GetValue(NotificationCountProperty);
            set => SetValue(NotificationCountProperty, value);
        }

        public bool ShouldAnimateChanges
        {
            get => (bool)GetValue(ShouldAnimateChangesProperty);
            set => SetValue(ShouldAnimateChangesProperty, value);
        }

        private async void UpdateCount()
        {
            _countLabel.Text = NotificationCount.ToString();
            _badge.IsVisible = NotificationCount > 0;
            if (ShouldAnimateChanges && _badge.IsVisible)
            {
                await _badge.ScaleTo(1.3, 100);
                await _badge.ScaleTo(1, 100);
            }
        }
    }
}
