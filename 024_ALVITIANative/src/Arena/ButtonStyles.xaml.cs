/*
 * Builds the shared resource dictionary of button looks: the XAML part is loaded first, then one
 * ButtonStyleModel per design-system style name is added in code. AddStyle derives each key from
 * the enum name and skips any key already present, so an entry declared in the XAML under the same
 * key takes precedence over the coded one.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Arena
{
    public partial class ButtonStyles : ResourceDictionary
    {
        /// <summary>
        /// The shared set that a Button reads when neither its ColorTheme nor the application's
        /// resources hold its style.
        /// </summary>
        internal static readonly Lazy<ButtonStyles> Default = new Lazy<ButtonStyles>(() => new ButtonStyles());

        /// <summary>
        /// Loads the resources declared in the paired XAML. Unlike LabelStyles, a load failure here
        /// reaches the caller. The design system's looks, which the XAML does not hold, are added
        /// under "dk_button_" + the style name in lower case.
        /// </summary>
        public ButtonStyles()
        {
            // This must run before the AddStyle calls, because the ContainsKey test in AddStyle
            // can only defer to XAML entries that are already loaded.
            InitializeComponent();
            // Green 400 with black text and Pressed_Green while held. Fill, Bold, Green, Submit,
            // PrimaryGreen and PrimaryLargePadding below repeat exactly these three colours under
            // their own keys.
            AddStyle(ButtonStyleEnum.Primary, ArenaColors.Get(ColorName.Green, 400), ArenaColors.Get(ColorName.Pressed_Green), ArenaColors.Get(ColorName.Black));
            AddStyle(ButtonStyleEnum.Secondary, ArenaColors.Get(ColorName.Grey, 700), ArenaColors.Get(ColorName.Grey, 800), ArenaColors.Get(ColorName.White));
            // Ghost, SecondaryWithBorder and InverseBoldTextBordered share grey 400 to grey 600
            // with white text, and they are the only border-only styles.
            AddStyle(ButtonStyleEnum.Ghost, ArenaColors.Get(ColorName.Grey, 400), ArenaColors.Get(ColorName.Grey, 600), ArenaColors.Get(ColorName.White), borderOnly: true);
            AddStyle(ButtonStyleEnum.Destructive, ArenaColors.Get(ColorName.Red, 400), ArenaColors.Get(ColorName.Pressed_Red), ArenaColors.Get(ColorName.White));
            AddStyle(ButtonStyleEnum.Attention, ArenaColors.Get(ColorName.Yellow, 400), ArenaColors.Get(ColorName.Yellow, 700), ArenaColors.Get(ColorName.Black));
            // Translucent uses white at opacity 0.2 at rest and 0.1 when pressed, so pressing
            // makes it fainter rather than darker.
            AddStyle(ButtonStyleEnum.Translucent, ArenaColors.Get(ColorName.White, opacity: 0.2f), ArenaColors.Get(ColorName.White, opacity: 0.1f), ArenaColors.Get(ColorName.White));
            // The link styles differ only in text colour; both fill colours are transparent and
            // the text is underlined.
            AddStyle(ButtonStyleEnum.Link, Color.Transparent, Color.Transparent, ArenaColors.Get(ColorName.Green, 400), underlined: true);
            AddStyle(ButtonStyleEnum.LinkSecondary, Color.Transparent, Color.Transparent, ArenaColors.Get(ColorName.Grey, 300), underlined: true);
            AddStyle(ButtonStyleEnum.LinkDark, Color.Transparent, Color.Transparent, ArenaColors.Get(ColorName.Grey, 800), underlined: true);
            AddStyle(ButtonStyleEnum.SecondaryWithBorder, ArenaColors.Get(ColorName.Grey, 400), ArenaColors.Get(ColorName.Grey, 600), ArenaColors.Get(ColorName.White), borderOnly: true);
            AddStyle(ButtonStyleEnum.NEUTRAL, ArenaColors.Get(ColorName.Grey, 700), ArenaColors.Get(ColorName.Grey, 800), ArenaColors.Get(ColorName.White));
            AddStyle(ButtonStyleEnum.Fill, ArenaColors.Get(ColorName.Green, 400), ArenaColors.Get(ColorName.Pressed_Green), ArenaColors.Get(ColorName.Black));
            AddStyle(ButtonStyleEnum.InverseBoldTextBordered, ArenaColors.Get(ColorName.Grey, 400), ArenaColors.Get(ColorName.Grey, 600), ArenaColors.Get(ColorName.White), borderOnly: true);
            AddStyle(ButtonStyleEnum.Bold, ArenaColors.Get(ColorName.Green, 400), ArenaColors.Get(ColorName.Pressed_Green), ArenaColors.Get(ColorName.Black));
            AddStyle(ButtonStyleEnum.Dark, ArenaColors.Get(ColorName.Grey, 700), ArenaColors.Get(ColorName.Grey, 800), ArenaColors.Get(ColorName.White));
            AddStyle(ButtonStyleEnum.Green, ArenaColors.Get(ColorName.Green, 400), ArenaColors.Get(ColorName.Pressed_Green), ArenaColors.Get(ColorName.Black));
            AddStyle(ButtonStyleEnum.Submit, ArenaColors.Get(ColorName.Green, 400), ArenaColors.Get(ColorName.Pressed_Green), ArenaColors.Get(ColorName.Black));
            AddStyle(ButtonStyleEnum.PrimaryGreen, ArenaColors.Get(ColorName.Green, 400), ArenaColors.Get(ColorName.Pressed_Green), ArenaColors.Get(ColorName.Black));
            AddStyle(ButtonStyleEnum.PrimaryLargePadding, ArenaColors.Get(ColorName.Green, 400), ArenaColors.Get(ColorName.Pressed_Green), ArenaColors.Get(ColorName.Black));
        }

        private void AddStyle(ButtonStyleEnum style, Color starting, Color pressed, Color text, bool borderOnly = false, bool underlined = false)
        {
            // For example, ButtonStyleEnum.LinkSecondary gives "dk_button_linksecondary". The
            // invariant lower-casing keeps the key the same whatever the device culture is.
            var key = "dk_button_" + style.ToString().ToLowerInvariant();
            // Keeps the entry the XAML declared under this key rather than replacing it.
            if (ContainsKey(key))
            {
                return;
            }

            // Opacity is not set here, so it stays at its default of 1.
            Add(key, new ButtonStyleModel
            {
                StartingColor = starting,
                PressedColor = pressed,
                TextColor = text,
                IsBorderOnly = borderOnly,
                IsUnderlined = underlined,
            });
        }
    }
}
