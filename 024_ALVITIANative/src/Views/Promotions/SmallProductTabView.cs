using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Views.Promotions
{
    /// <summary>
    /// A product tab of the promotions page, bound to a PromoTabViewModel: the product's name in
    /// upper case, white with an underline while selected and grey otherwise.
    /// </summary>
    public class SmallProductTabView : StackLayout
    {
        public SmallProductTabView()
        {
            Spacing = 6;
            Padding = new Thickness(16, 12, 16, 0);

            var label = new Label { Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Small), TextTransform = TextTransform.Uppercase };
            label.SetBinding(Xamarin.Forms.Label.TextProperty, "Label");
            label.SetBinding(Xamarin.Forms.Label.TextColorProperty, new Binding("IsEnabled", converter: new SelectedColorConverter()));

            var underline = new BoxView { HeightRequest = 2, Color = ArenaColors.Get(ColorName.Green) };
            underline.SetBinding(IsVisibleProperty, "IsEnabled");

            Children.Add(label);
            Children.Add(underline);
        }
    }
}
