/*
 * Provides text styles for labels and spans from one lazily built, shared dictionary. Its
 * constructor loads the XAML part, tolerating a load failure, then generates a style for every
 * combination of font, text type, size, weight and span that the XAML did not already declare. Get
 * reduces its many flags to a font, a type, an optional size and a heavy switch, and GetStyle
 * turns those into the same key the generator wrote. The found style is then copied or wrapped
 * when single-line truncation, line height, italics or a secondary colour are asked for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Arena
{
    public partial class LabelStyles : ResourceDictionary
    {
        /// <summary>
        /// Created on the first GetStyle call and then shared by every lookup.
        /// </summary>
        private static readonly Lazy<LabelStyles> Styles = new Lazy<LabelStyles>(() => new LabelStyles());

        public LabelStyles()
        {
            // An exception from the XAML load is swallowed, so in that case the dictionary holds
            // only the generated styles.
            try
            {
                InitializeComponent();
            }
            catch
            {
            }

            AddDesignSystemStyles();
        }

        /// <summary>
        /// Font sizes of the design system by type and size; a type read without a size takes its
        /// Medium size.
        /// </summary>
        private static readonly Dictionary<LabelStyleType, double[]> FontSizes = new Dictionary<LabelStyleType, double[]>
        {
            //                                  Large Medium Medium2 Small XSmall
            { LabelStyleType.Display, new double[] { 40, 32, 28, 24, 20 } },
            { LabelStyleType.Header, new double[] { 20, 18, 17, 16, 14 } },
            { LabelStyleType.Body, new double[] { 16, 14, 13, 12, 11 } },
            { LabelStyleType.OVERLINE, new double[] { 12, 10, 10, 9, 8 } },
            { LabelStyleType.Caption, new double[] { 14, 12, 12, 11, 10 } },
            { LabelStyleType.TAGS, new double[] { 12, 10, 10, 9, 8 } },
            { LabelStyleType.BetComponentListItemTitle, new double[] { 16, 14, 14, 13, 12 } },
            { LabelStyleType.Label, new double[] { 16, 14, 13, 12, 11 } },
            { LabelStyleType.Bold, new double[] { 16, 14, 13, 12, 11 } },
            { LabelStyleType.LabelWhite100Bold, new double[] { 16, 14, 13, 12, 11 } },
        };

        /// <summary>
        /// The styles the keys of Get name, for each font, type, size, weight and for spans: the
        /// XAML holds none of them, so they are built here. Display, header, list item title, bold
        /// and white bold type is bold, the rest regular unless heavy.
        /// </summary>
        private void AddDesignSystemStyles()
        {
            foreach (LabelFont font in Enum.GetValues(typeof(LabelFont)))
            {
                // LabelFont.Bold gets no keys of its own, because Get turns that font into the
                // system font with heavy weight before it builds a key.
                if (font == LabelFont.Bold) continue;
                foreach (var type in FontSizes)
                {
                    // The null entry stands for the sizeless key, such as "Body", which takes the
                    // Medium column of FontSizes.
                    var sizes = new List<LabelStyleSize?> { null };
                    sizes.AddRange(Enum.GetValues(typeof(LabelStyleSize)).Cast<LabelStyleSize?>());
                    foreach (var size in sizes)
                    {
                        // Heavy keys exist only for sized styles, because a sizeless key has no
                        // "-Heavy" suffix to tell the two apart.
                        foreach (var heavy in size == null ? new[] { false } : new[] { false, true })
                        {
                            foreach (var span in new[] { false, true })
                            {
                                // For example, font System, type Body, size Small, heavy and not a
                                // span gives "Body-Small-Heavy". A non-system font adds its name
                                // and a dash in front, and a span adds "-Span" at the end;
                                // GetStyle builds keys in the same way.
                                var key = (font != LabelFont.System ? $"{font}-" : "") + type.Key
                                    + (size != null ? $"-{size}" + (heavy ? "-Heavy" : "") : "")
                                    + (span ? "-Span" : "");
                                if (ContainsKey(key))
                                {
                                    continue;
                                }

                                // The size's integer value indexes the row, so the LabelStyleSize
                                // members must follow the column order Large, Medium, Medium2,
                                // Small, XSmall. With that order, Body at Medium reads 14.
                                var fontSize = type.Value[(int)(size ?? LabelStyleSize.Medium)];
                                // Heavy only adds bold. Display, Header,
                                // BetComponentListItemTitle, Bold and LabelWhite100Bold are bold
                                // at every size, so their Heavy and plain keys have the same
                                // weight.
                                var bold = heavy || type.Key == LabelStyleType.Display || type.Key == LabelStyleType.Header || type.Key == LabelStyleType.BetComponentListItemTitle
                                    || type.Key == LabelStyleType.Bold || type.Key == LabelStyleType.LabelWhite100Bold;
                                Add(key, span ? SpanStyle(fontSize, bold, font) : LabelStyle(fontSize, bold, font, type.Key));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the size, the weight and white text for a Label, sets the font family only for
        /// non-system fonts, and makes OVERLINE and TAGS upper case. No line height is set here.
        /// </summary>
        private static Style LabelStyle(double fontSize, bool bold, LabelFont font, LabelStyleType type)
        {
            var style = new Style(typeof(Xamarin.Forms.Label));
            style.Setters.Add(new Setter { Property = Xamarin.Forms.Label.FontSizeProperty, Value = fontSize });
            style.Setters.Add(new Setter { Property = Xamarin.Forms.Label.FontAttributesProperty, Value = bold ? FontAttributes.Bold : FontAttributes.None });
            style.Setters.Add(new Setter { Property = Xamarin.Forms.Label.TextColorProperty, Value = ArenaColors.Get(ColorName.White) });
            if (font != LabelFont.System)
            {
                style.Setters.Add(new Setter { Property = Xamarin.Forms.Label.FontFamilyProperty, Value = font.ToString() });
            }

            if (type == LabelStyleType.OVERLINE || type == LabelStyleType.TAGS)
            {
                style.Setters.Add(new Setter { Property = Xamarin.Forms.Label.TextTransformProperty, Value = TextTransform.Uppercase });
            }

            return style;
        }

        /// <summary>
        /// Spans get only size, weight and font family, with no text colour and no text transform.
        /// </summary>
        private static Style SpanStyle(double fontSize, bool bold, LabelFont font)
        {
            var style = new Style(typeof(Span));
            style.Setters.Add(new Setter { Property = Span.FontSizeProperty, Value = fontSize });
            style.Setters.Add(new Setter { Property = Span.FontAttributesProperty, Value = bold ? FontAttributes.Bold : FontAttributes.None });
            if (font != LabelFont.System)
            {
                style.Setters.Add(new Setter { Property = Span.FontFamilyProperty, Value = font.ToString() });
            }

            return style;
        }

        public static Style Get(LabelStyleType type, LabelStyleSize? size = null, bool isHeavy = false, bool isSingleLine = true, LabelFont font = LabelFont.System, bool isSpan = false,
            bool isBold = false, bool bold = false, bool isItalic = false, bool isSecondaryColor = false, bool isHeader = false, bool height = true,
            LabelFont? labelFont = null, LabelFont? fontFamily = null, bool installed = true, bool isStatic = true, bool useColor = false,
            bool? withAdjustedLineHeight = null)
        {
            // Other versions of this call name the same choices differently: isBold and bold mean
            // heavy, labelFont and fontFamily the font (Bold a heavy system font), withAdjustedLineHeight the line height (height). A style without a size is heavy only
            // through its own type, so the weight falls back to Medium there.
            font = labelFont ?? fontFamily ?? font;
            // Any of the weight flags, or the Bold font, makes the style heavy. The next line then
            // maps the Bold font back to the system font, so a key never starts with "Bold-".
            isHeavy = isHeavy || isBold || bold || font == LabelFont.Bold;
            font = font == LabelFont.Bold ? LabelFont.System : font;
            // Line height stays on unless height is false or withAdjustedLineHeight is explicitly
            // false; null leaves it on.
            height = height && withAdjustedLineHeight != false;
            if (isHeavy && size == null)
            {
                size = LabelStyleSize.Medium;
            }

            // For example, Get(Header, isBold: true) becomes heavy with size Medium and looks up
            // "Header-Medium-Heavy". With the default isSingleLine it receives a bold style at the
            // Header row's Medium size, with tail truncation.
            var result = GetStyle(type, size, isHeavy, isSingleLine, font, isSpan);
            // A missing key yields null. A style with no italic, no secondary colour and the line
            // height kept is returned without a wrapper.
            if (result == null || !(isItalic || isSecondaryColor || !height))
            {
                return result;
            }

            // The extra setters go on a new style based on the found one, so the entry in the
            // shared dictionary is not changed.
            var adjusted = new Style(result.TargetType) { BasedOn = result };
            if (isItalic)
            {
                // Italic replaces the whole FontAttributes value, so bold has to be combined here
                // again when the style is heavy.
                adjusted.Setters.Add(new Setter { Property = Xamarin.Forms.Label.FontAttributesProperty, Value = (isHeavy ? FontAttributes.Bold : FontAttributes.None) | FontAttributes.Italic });
            }

            if (isSecondaryColor)
            {
                adjusted.Setters.Add(new Setter { Property = Xamarin.Forms.Label.TextColorProperty, Value = ArenaColors.Get(ColorName.Grey, 400) });
            }

            if (!height && result.TargetType == typeof(Xamarin.Forms.Label))
            {
                // -1 is the Label.LineHeight default, which undoes the 1.2 that GetStyle sets on
                // multi-line labels; this reset is added only for Label styles.
                adjusted.Setters.Add(new Setter { Property = Xamarin.Forms.Label.LineHeightProperty, Value = -1d });
            }

            return adjusted;
        }

        private static Style GetStyle(LabelStyleType type, LabelStyleSize? size, bool isHeavy, bool isSingleLine, LabelFont font, bool isSpan)
        {
            // Builds the key in the same order as AddDesignSystemStyles: optional font prefix,
            // type, optional size with optional Heavy, then optional Span. A heavy flag without a
            // size adds nothing.
            var styleKey = "";
            if (font != LabelFont.System)
                styleKey += $"{font}-";
            styleKey += $"{type}";

            if (size != null)
            {
                styleKey += $"-{size}";

                if (isHeavy)
                {
                    styleKey += "-Heavy";
                }
            }

            if (isSpan)
            {
                styleKey += "-Span";
            }

            // A key that is neither generated nor declared in the XAML ends in null below.
            if (Styles.Value.TryGetValue(styleKey, out var style))
            {
                var labelStyle = (Style)style;
                // Single-line labels get a flat copy of the setters with any LineHeight setter
                // dropped and tail truncation added, so the text stays on one line and is cut at
                // its end.
                if (isSingleLine && !isSpan)
                {
                    var newStyle = new Style(typeof(Xamarin.Forms.Label));
                    foreach (var setter in labelStyle.Setters)
                    {
                        if (setter.Property != Label.LineHeightProperty)
                        {
                            newStyle.Setters.Add(setter);
                        }
                    }

                    newStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.TailTruncation });
                    return newStyle;
                }
                // The keyed styles leave the line height out, as the pages also put them on buttons
                // (a button has no line height); a multi-line label gets it here.
                return isSpan ? labelStyle : new Style(typeof(Xamarin.Forms.Label)) { BasedOn = labelStyle, Setters = { new Setter { Property = Label.LineHeightProperty, Value = 1.2 } } };
            }

            return null;
        }
    }
}
