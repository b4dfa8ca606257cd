/*
 * A value type that groups the text of one formatted span with its font attributes, color and
 * size.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Pools.Formatters
{
    public struct FormattedStringAttributes
    {
        public string Text { get; set; }
        public FontAttributes Attribute { get; set; }
        public Color TextColor { get; set; }
        public double FontSize { get; set; }

        public FormattedStringAttributes(string text, FontAttributes attribute, Color textColor, double FontSize)
        {
            Text = text;
            Attribute = attribute;
            TextColor = textColor;
            // The constructor parameter FontSize has the same name as the property, so this. is
            // needed to assign the property.
            this.FontSize = FontSize;
        }
    }
}
