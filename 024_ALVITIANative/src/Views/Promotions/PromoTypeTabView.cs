using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Views.Promotions
{
    /// <summary>
    /// A promo type tab of the promotions page, bound to a PromoTabViewModel: the type's name,
    /// white while selected and grey otherwise, with a divider after it unless it is the last.
    /// </summary>
    public class PromoTypeTabView : StackLayout
    {
        public PromoTypeTabView()
        {
            Orientation = StackOrientation.Horizontal;
            Spacing = 12;
            Padding = new Thickness(12, 0, 0, 0);

            var label = new Label { Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium), VerticalOptions = LayoutOptions.Center };
            label.SetBinding(Xamarin.Forms.Label.TextProperty, "Label");
            label.SetBinding(Xamarin.Forms.Label.TextColorProperty, new Binding("IsEnabled", converter: new SelectedColorConverter()));

            var divider = new BoxView { WidthRequest = 1, HeightRequest = 16, VerticalOptions = LayoutOptions.Center, Color = ArenaColors.Get(ColorName.Grey, 700) };
            divider.SetBinding(IsVisibleProperty, "IsNotLast");

            Children.Add(label);
            Children.Add(divider);
        }
    }

    /// <summary>White for the selected tab, grey for the others.</summary>
    internal class SelectedColorConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
            value is true ? ArenaColors.Get(ColorName.White) : ArenaColors.Get(ColorName.Grey, 400);

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
            throw new System.NotSupportedException();
    }
}
