using System.Linq;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>The design system's themes, colours and label styles.</summary>
    public class ArenaTests
    {
        /// <summary>
        /// The storybook's Buttons story (opened dark, as the storybook starts): its Light button
        /// switches the theme, and the buttons the page then makes take the light look.
        /// </summary>
        [Fact]
        public void TheButtonsStorysThemeSwitchChangesTheLookOfNewButtonsAndStylesResolve()
        {
            using var storybook = new ALVITIA.Tests.Storybook.StorybookOnHost();
            var driver = storybook.Driver;
            driver.Start();
            driver.Tap("Components Library");
            driver.Tap("Buttons");
            // The text colour of the buttons of the style picked, as the page shows them.
            Color Shown(string style)
            {
                driver.Execute("type Style Primary");
                driver.Execute("type Style " + style);
                return StubPlatform.Invoke(() => driver.CurrentPage.FindByName<StackLayout>("Stack").Children.OfType<ALVITIA.Native.Arena.Button>().First().TextColor);
            }
            try
            {
                Assert.IsType<ArenaDark>(ArenaLightDarkSwitcher.CurrentTheme);
                Assert.Equal(ArenaColors.Get(ColorName.White), Shown("Secondary"));

                driver.Tap("Light");
                Assert.Equal(ArenaColors.Get(ColorName.Grey, 900), Shown("Secondary"));
                Assert.DoesNotContain(StubPlatform.Invoke(() => Application.Current.Resources.MergedDictionaries.ToList()), d => d is ArenaDark);
            }
            finally
            {
                // The theme is process-wide: the story's Dark button brings the storybook's back.
                driver.Tap("Dark");
                driver.Execute("back");
            }

            // Names of other versions of the palette read the same scales.
            Assert.Equal(ArenaColors.Get(ColorName.Grey, 900), ArenaColors.Get(ColorName.Neutral, 900));
            Assert.Equal(ArenaColors.Get(ColorName.Green, 400), ArenaColors.Get(ColorName.Primary));
            var header = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium, isBold: true, font: LabelFont.Saira);
            Assert.NotNull(header);
            Assert.Contains(header.Setters, setter => setter.Property == Xamarin.Forms.Label.FontSizeProperty && (double)setter.Value == 18);
        }
    }
}
