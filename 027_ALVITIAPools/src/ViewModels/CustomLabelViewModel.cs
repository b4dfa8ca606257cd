/*
 * Holds the bindable text, colour, font and alignment of a label, with each setter going through
 * the inherited SetProperty. The full constructor stores its arguments directly. Only text, colour
 * and size must be given; the rest default to plain, single-line, start-aligned text that is
 * centred vertically.
 */
namespace ALVITIA.Pools.ViewModels
{
    using ALVITIA.Inf.Native.ViewModels;
    using Xamarin.Forms;

    public class CustomLabelViewModel : BaseViewModel
    {
        private string _text;
        private Color _textColor;
        private double _fontSize;
        private FontAttributes _fontAttributes;
        private LineBreakMode _lineBreakMode;
        private LayoutAlignment _horizontalTextAlignment;
        private LayoutAlignment _verticalTextAlignment;

        public string Text { get => _text; set => SetProperty(ref _text, value); }
        public Color TextColor { get => _textColor; set => SetProperty(ref _textColor, value); }
        public double FontSize { get => _fontSize; set => SetProperty(ref _fontSize, value); }
        public FontAttributes FontAttributes { get => _fontAttributes; set => SetProperty(ref _fontAttributes, value); }
        public LineBreakMode LineBreakMode { get => _lineBreakMode; set => SetProperty(ref _lineBreakMode, value); }
        public LayoutAlignment HorizontalTextAlignment { get => _horizontalTextAlignment; set => SetProperty(ref _horizontalTextAlignment, value); }
        public LayoutAlignment VerticalTextAlignment { get => _verticalTextAlignment; set => SetProperty(ref _verticalTextAlignment, value); }

        /// <summary>
        /// Leaves Text null, FontSize 0 and each enum field at its zero-valued member.
        /// </summary>
        public CustomLabelViewModel()
        {
        }

        /// <summary>
        /// Example: passing only a string, a colour and 14 gives plain 14-point text that does not
        /// wrap, starts at the left edge and is centred vertically.
        /// </summary>
        public CustomLabelViewModel(string text, Color textColor, double fontSize, FontAttributes fontAttributes = FontAttributes.None, LineBreakMode lineBreakMode = LineBreakMode.NoWrap, LayoutAlignment horizontalLayoutAlignment = LayoutAlignment.Start, LayoutAlignment verticalLayoutAlignment = LayoutAlignment.Center)
        {
            _text = text;
            _textColor = textColor;
            _fontSize = fontSize;
            _fontAttributes = fontAttributes;
            _lineBreakMode = lineBreakMode;
            _horizontalTextAlignment = horizontalLayoutAlignment;
            _verticalTextAlignment = verticalLayoutAlignment;
        }
    }
}
