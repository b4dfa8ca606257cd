using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Accessibility
{
    /// <summary>
    /// XAML markup for the bold level-4 heading style: {a11y:H4Bold Size=Large, Color=KEY} gives
    /// the label style of that size and colour (as LabelStyle) in bold.
    /// </summary>
    public class H4Bold : Arena.LabelStyle, IMarkupExtension<Style>
    {
        public new Style ProvideValue(IServiceProvider serviceProvider)
        {
            var style = base.ProvideValue(serviceProvider);
            style.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            return style;
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
