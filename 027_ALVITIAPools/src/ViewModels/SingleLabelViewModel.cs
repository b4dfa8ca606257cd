/*
 * Holds the text, spacing, font and colours of one label as bindable properties. The short
 * constructor fills in a bold, centred, 12-point style with 15 padding and app-resource colours.
 * The long constructor takes every value from the caller. Both read colours from
 * Application.Current.Resources, so that dictionary must already hold the keys they use, each as a
 * Color.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class SingleLabelViewModel: BaseViewModel
    {
        #region private backing variables

        string _labelText;
        Thickness _margin;
        Thickness _padding;
        TextAlignment _labelAlignment;

        /// <summary>
        /// Kept as a long, and both constructors pass it through unchanged, for example the default
        /// 12.
        /// </summary>
        long _fontSize;
        FontAttributes _fontAttr;

        Color _backgroundColor;
        Color _textColor;
        #endregion

        public string LabelText
        {
            get => _labelText;
            set => SetProperty(ref _labelText, value);
        }

        public FontAttributes FontAttr
        {
            get => _fontAttr;
            set => SetProperty(ref _fontAttr, value);
        }

        public long FontSize
        {
            get => _fontSize;
            set => SetProperty(ref _fontSize, value);
        }

        public TextAlignment LabelAlignment
        {
            get => _labelAlignment;
            set => SetProperty(ref _labelAlignment, value);   
        }

        public Thickness Margin
        {
            get => _margin;
            set => SetProperty(ref _margin, value);
        }

        public Thickness Padding
        {
            get => _padding;
            set => SetProperty(ref _padding, value);
        }

        public Color BackgroundColor
        {
            get => _backgroundColor;
            set => SetProperty(ref _backgroundColor, value);
        }

        public Color TextColor
        {
            get => _textColor;
            set => SetProperty(ref _textColor, value);
        }

        public SingleLabelViewModel(string label, Color? textColor = null)
        {
            // Margin is not set here, so it keeps the default zero Thickness.
            LabelText = label;
            Padding = new Thickness(15);
            LabelAlignment = TextAlignment.Center;
            FontSize = 12;
            FontAttr = FontAttributes.Bold;
            BackgroundColor = (Color)Application.Current.Resources["FB_PRIMARY_BG"];
            // A passed text colour wins; otherwise the resource colour is used, and the same
            // fallback is applied in the other constructor.
            TextColor = textColor ?? (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
        }

        public SingleLabelViewModel(string label, Thickness margin, Thickness padding, TextAlignment textAlignment, long fontSize, FontAttributes fontAttributes, Color? textColor = null, Color? backgroundColor = null)
        {
            // With no background colour given, the label is transparent rather than taking the
            // resource background used by the short constructor.
            BackgroundColor = backgroundColor ?? Color.Transparent;
            FontSize = fontSize;
            FontAttr = fontAttributes;
            LabelText = label;
            LabelAlignment = textAlignment;
            Margin = margin;
            Padding = padding;
            TextColor = textColor ?? (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
        }
    }
}
