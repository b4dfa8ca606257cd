using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// XAML markup for a label style: {arena:LabelStyle Font=Inter, Size=Large, Color=KEY} gives a
    /// Label style with that font family, the size's font size (Subtext 12, Normal 14, Large 18)
    /// and the colour stored in the app's resources under KEY. Parts left out are not set.
    /// </summary>
    [ContentProperty(nameof(Size))]
    public class LabelStyle : IMarkupExtension<Style>
    {
        public string Font { get; set; }
        public string Size { get; set; }
        public string Color { get; set; }

        public Style ProvideValue(IServiceProvider serviceProvider)
        {
            var style = new Style(typeof(Xamarin.Forms.Label));

            if (!string.IsNullOrEmpty(Font))
            {
                style.Setters.Add(new Setter { Property = Xamarin.Forms.Label.FontFamilyProperty, Value = Font });
            }

            var fontSize = Size switch
            {
                "Subtext" => 12d,
                "Normal" => 14d,
                "Large" => 18d,
                _ => (double?)null
            };
            if (fontSize != null)
            {
                style.Setters.Add(new Setter { Property = Xamarin.Forms.Label.FontSizeProperty, Value = fontSize.Value });
            }

            if (!string.IsNullOrEmpty(Color) && Application.Current?.Resources.TryGetValue(Color, out var color) == true && color is Color textColor)
            {
                style.Setters.Add(new Setter { Property = Xamarin.Forms.Label.TextColorProperty, Value = textColor });
            }

            return style;
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
