using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// A round badge: a coloured box of the given size with its text centred in it, as the bet
    /// slip and tab badges show a count.
    /// </summary>
    public class Badge : AbsoluteLayout
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Badge), string.Empty,
            propertyChanged: (bindable, _, value) => ((Badge)bindable)._label.Text = (string)value);

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Badge), Color.Default,
            propertyChanged: (bindable, _, value) => ((Badge)bindable)._label.TextColor = (Color)value);

        public static readonly BindableProperty BoxColorProperty = BindableProperty.Create(nameof(BoxColor), typeof(Color), typeof(Badge), Color.Default,
            propertyChanged: (bindable, _, value) => ((Badge)bindable)._box.Color = (Color)value);

        readonly Label _label;
        readonly BoxView _box;

        public Badge(double size, double fontSize) : this(size, fontSize, size / 2)
        {
        }

        public Badge(double size, double fontSize, double cornerRadius)
        {
            HeightRequest = size;
            WidthRequest = size;
            _box = new BoxView { Color = BoxColor, CornerRadius = cornerRadius };
            _label = new Label
            {
                Text = Text,
                FontSize = fontSize,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };
            Children.Add(_box, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            Children.Add(_label, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public Color BoxColor
        {
            get => (Color)GetValue(BoxColorProperty);
            set => SetValue(BoxColorProperty, value);
        }
    }
}
