using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The account spot of the app header: its content (the avatar) with a badge at its corner
    /// while a logged-in player's location check has not passed (blocked, restricted or failed).
    /// Tapping it runs TapCommand.
    /// </summary>
    public class LocationCheck : Grid
    {
        public enum LocationStatusEnum
        {
            AtCheck,
            Blocked,
            Restricted,
            Error
        }

        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand), typeof(ICommand), typeof(LocationCheck), null);

        public static readonly BindableProperty LocationStatusProperty = BindableProperty.Create(
            nameof(LocationStatus), typeof(LocationStatusEnum), typeof(LocationCheck), LocationStatusEnum.AtCheck,
            propertyChanged: (bindable, oldValue, newValue) => ((LocationCheck)bindable).UpdateBadge());

        public static readonly BindableProperty IsLoggedInProperty = BindableProperty.Create(
            nameof(IsLoggedIn), typeof(bool), typeof(LocationCheck), false,
            propertyChanged: (bindable, oldValue, newValue) => ((LocationCheck)bindable).UpdateBadge());

        public static readonly BindableProperty ContentProperty = BindableProperty.Create(
            nameof(Content), typeof(View), typeof(LocationCheck), null,
            propertyChanged: (bindable, oldValue, newValue) => ((LocationCheck)bindable).ReplaceContent((View)oldValue, (View)newValue));

        private readonly BoxView _badge = new BoxView
        {
            WidthRequest = 8,
            HeightRequest = 8,
            CornerRadius = 4,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Start,
            IsVisible = false
        };

        public LocationCheck()
        {
            Children.Add(_badge);
            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    if (TapCommand?.CanExecute(null) == true)
                    {
                        TapCommand.Execute(null);
                    }
                })
            });
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public LocationStatusEnum LocationStatus
        {
            get => (LocationStatusEnum)GetValue(LocationStatusProperty);
            set => SetValue(LocationStatusProperty, value);
        }

        public bool IsLoggedIn
        {
            get => (bool)GetValue(IsLoggedInProperty);
            set => SetValue(IsLoggedInProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        private void ReplaceContent(View oldContent, View newContent)
        {
            if (oldContent != null)
            {
                Children.Remove(oldContent);
            }

            if (newContent != null)
            {
                Children.Insert(0, newContent);
            }
        }

        private void UpdateBadge()
        {
            _badge.IsVisible = IsLoggedIn && LocationStatus != LocationStatusEnum.AtCheck;
            _badge.Color = LocationStatus == LocationStatusEnum.Restricted
                ? ArenaColors.Get(ColorName.Yellow, 400)
                : ArenaColors.Get(ColorName.Red, 400);
        }
    }
}
