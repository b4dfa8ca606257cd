using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Arena
{
    public partial class LabelStyles : ResourceDictionary
    {
        /// <summary>
        /// One shared dictionary, loaded on the first Get call and reused by every later call.
        /// </summary>
        private static readonly Lazy<LabelStyles> Styles = new Lazy<LabelStyles>(() => new LabelStyles());

        public LabelStyles()
        {
            // If loading fails, the exception is swallowed. Any style that did not load makes Get
            // return null for its key.
            try
            {
                InitializeComponent();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the key as [font-]type[-size[-Heavy]][-Span]. Example: font F, type T, size S,
        /// heavy gives "F-T-S-Heavy". isHeavy is ignored when size is null, and an unknown key
        /// returns null.
        /// </summary>
        public static Style Get(LabelStyleType type, LabelStyleSize? size = null, bool isHeavy = false, bool isSingleLine = true, LabelFont font = LabelFont.System, bool isSpan = false)
        {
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

            if (Styles.Value.TryGetValue(styleKey, out var style))
            {
                var labelStyle = (Style)style;
                // Single-line requests (the default) get a new Style on every call. The cached
                // style is never changed, but its setter objects are shared with the copy.
                if (isSingleLine)
                {
                    var newStyle = new Style(typeof(Xamarin.Forms.Label));
                    foreach (var setter in labelStyle.Setters)
                    {
                        // LineHeight is left out of the copy. The copy then adds tail truncation
                        // so text stays on one line.
                        if (setter.Property != Label.LineHeightProperty)
                        {
                            newStyle.Setters.Add(setter);
                        }
                    }

                    newStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.TailTruncation });
                    return newStyle;
                }
                return labelStyle;
            }

            return null;
        }
    }
}
