using System;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// A colour theme of the design system: the looks its controls read by key from their
    /// ColorTheme or the application's resources ("dk_button_primary" and the other button styles,
    /// "dk_modal", "dk_primary_tab", "dk_quick_link"), built from a background, a surface and a
    /// text colour. The theme XAML did not come with the code; these are built here.
    /// </summary>
    public abstract class ArenaTheme : ResourceDictionary
    {
        protected ArenaTheme(Color background, Color surface, Color text, Color accent)
        {
            Background = background;
            Text = text;

            Add("dk_button_primary", Button(accent, ArenaColors.Get(ColorName.Pressed_Green), ArenaColors.Get(ColorName.Black)));
            Add("dk_button_secondary", Button(surface, Darker(surface), text));
            Add("dk_button_ghost", Button(text.MultiplyAlpha(0.6), text.MultiplyAlpha(0.4), text, borderOnly: true));
            Add("dk_button_destructive", Button(ArenaColors.Get(ColorName.Red, 400), ArenaColors.Get(ColorName.Pressed_Red), ArenaColors.Get(ColorName.White)));
            Add("dk_button_attention", Button(ArenaColors.Get(ColorName.Yellow, 400), ArenaColors.Get(ColorName.Yellow, 700), ArenaColors.Get(ColorName.Black)));
            Add("dk_button_translucent", Button(text.MultiplyAlpha(0.2), text.MultiplyAlpha(0.1), text));
            Add("dk_button_link", Button(Color.Transparent, Color.Transparent, accent, underlined: true));
            Add("dk_button_linksecondary", Button(Color.Transparent, Color.Transparent, text.MultiplyAlpha(0.7), underlined: true));
            Add("dk_button_linkdark", Button(Color.Transparent, Color.Transparent, ArenaColors.Get(ColorName.Grey, 800), underlined: true));

            var modal = new Style(typeof(ModalStyleModel));
            modal.Setters.Add(new Setter { Property = ModalStyleModel.ModalColorProperty, Value = surface });
            modal.Setters.Add(new Setter { Property = ModalStyleModel.TextColorProperty, Value = text });
            Add("dk_modal", modal);

            var tab = new Style(typeof(PrimaryTabStyleModel));
            tab.Setters.Add(new Setter { Property = PrimaryTabStyleModel.TextColorProperty, Value = text });
            tab.Setters.Add(new Setter { Property = PrimaryTabStyleModel.IndicatorColorProperty, Value = accent });
            tab.Setters.Add(new Setter { Property = PrimaryTabStyleModel.NetworkTabsBackgroundColorProperty, Value = background });
            Add("dk_primary_tab", tab);

            var quickLink = new Style(typeof(QuickLinkStyleModel));
            quickLink.Setters.Add(new Setter { Property = QuickLinkStyleModel.TextColorProperty, Value = text });
            quickLink.Setters.Add(new Setter { Property = QuickLinkStyleModel.BackgroundColorProperty, Value = surface });
            quickLink.Setters.Add(new Setter { Property = QuickLinkStyleModel.BorderColorProperty, Value = text.MultiplyAlpha(0.2) });
            Add("dk_quick_link", quickLink);

            Add("ARENA_BG", background);
            Add("ARENA_SURFACE", surface);
            Add("ARENA_TEXT", text);
        }

        public Color Background { get; }

        public Color Text { get; }

        private static Color Darker(Color color) => color.WithLuminosity(Math.Max(0, color.Luminosity - 0.1));

        private static ButtonStyleModel Button(Color starting, Color pressed, Color text, bool borderOnly = false, bool underlined = false) => new ButtonStyleModel
        {
            StartingColor = starting,
            PressedColor = pressed,
            TextColor = text,
            IsBorderOnly = borderOnly,
            IsUnderlined = underlined,
        };
    }

    /// <summary>The dark theme: white text on near-black.</summary>
    public class ArenaDark : ArenaTheme
    {
        public ArenaDark() : base(ArenaColors.Get(ColorName.Grey, 900), ArenaColors.Get(ColorName.Grey, 800), ArenaColors.Get(ColorName.White), ArenaColors.Get(ColorName.Green, 400))
        {
        }
    }

    /// <summary>The light theme: near-black text on white.</summary>
    public class ArenaLight : ArenaTheme
    {
        public ArenaLight() : base(ArenaColors.Get(ColorName.White), ArenaColors.Get(ColorName.Grey, 100), ArenaColors.Get(ColorName.Grey, 900), ArenaColors.Get(ColorName.Green, 600))
        {
        }
    }

    /// <summary>The brand's own theme: the dark theme with the brand's gold as its accent.</summary>
    public class ArenaCustom : ArenaTheme
    {
        public ArenaCustom() : base(ArenaColors.Get(ColorName.Grey, 900), ArenaColors.Get(ColorName.Grey, 850), ArenaColors.Get(ColorName.White), ArenaColors.Get(ColorName.GoldMid, 400))
        {
        }
    }

    /// <summary>The colours of the app before the design system: white on dark grey, blue accent.</summary>
    public class ArenaOld : ArenaTheme
    {
        public ArenaOld() : base(ArenaColors.Get(ColorName.Grey, 800), ArenaColors.Get(ColorName.Grey, 700), ArenaColors.Get(ColorName.White), ArenaColors.Get(ColorName.Blue, 400))
        {
        }
    }

    /// <summary>
    /// Switches the app between the design system's themes: the chosen theme is merged into the
    /// application's resources (in place of the one before), so the controls reading their looks
    /// from there take its colours; ThemeChanged tells who needs to know.
    /// </summary>
    public static class ArenaLightDarkSwitcher
    {
        public static ResourceDictionary CurrentTheme { get; private set; }

        public static event Action<ResourceDictionary> ThemeChanged;

        public static void TurnOnLightTheme() => TurnOnTheme(new ArenaLight());

        public static void TurnOnDarkTheme() => TurnOnTheme(new ArenaDark());

        public static void TurnOnOldTheme() => TurnOnTheme(new ArenaOld());

        public static void TurnOnTheme(ResourceDictionary theme)
        {
            var resources = Application.Current?.Resources;
            if (resources != null)
            {
                if (CurrentTheme != null)
                {
                    resources.MergedDictionaries.Remove(CurrentTheme);
                }

                if (theme != null)
                {
                    resources.MergedDictionaries.Add(theme);
                }
            }

            CurrentTheme = theme;
            ThemeChanged?.Invoke(theme);
        }

        /// <summary>Takes the current theme out of the application's resources.</summary>
        public static void ClearTheme() => TurnOnTheme(null);
    }
}
