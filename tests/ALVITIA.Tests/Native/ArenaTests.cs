using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>The design system's themes, colours and label styles.</summary>
    public class ArenaTests
    {
        [Fact]
        public void ThemeSwitchChangesTheLookOfNewButtonsAndStylesResolve()
        {
            // On the gaming app as the host starts it (its theme merged into its resources).
            using var app = new ALVITIA.Tests.Gaming.GamingAppOnBackend();
            app.Driver.Start();
            StubPlatform.Invoke(() =>
            {
                // The theme is process-wide: it is taken out even when a check fails.
                try
                {
                    ArenaLightDarkSwitcher.TurnOnDarkTheme();
                    Assert.IsType<ArenaDark>(ArenaLightDarkSwitcher.CurrentTheme);
                    var dark = new ALVITIA.Native.Arena.Button { ButtonStyle = ButtonStyleEnum.Secondary };
                    Assert.Equal(ArenaColors.Get(ColorName.White), dark.TextColor);

                    ArenaLightDarkSwitcher.TurnOnLightTheme();
                    var light = new ALVITIA.Native.Arena.Button { ButtonStyle = ButtonStyleEnum.Secondary };
                    Assert.Equal(ArenaColors.Get(ColorName.Grey, 900), light.TextColor);
                    Assert.DoesNotContain(Application.Current.Resources.MergedDictionaries, d => d is ArenaDark);
                }
                finally
                {
                    ArenaLightDarkSwitcher.ClearTheme();
                }
                Assert.Null(ArenaLightDarkSwitcher.CurrentTheme);
            });

            // Names of other versions of the palette read the same scales.
            Assert.Equal(ArenaColors.Get(ColorName.Grey, 900), ArenaColors.Get(ColorName.Neutral, 900));
            Assert.Equal(ArenaColors.Get(ColorName.Green, 400), ArenaColors.Get(ColorName.Primary));
            var header = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium, isBold: true, font: LabelFont.Saira);
            Assert.NotNull(header);
            Assert.Contains(header.Setters, setter => setter.Property == Xamarin.Forms.Label.FontSizeProperty && (double)setter.Value == 18);
        }
    }
}
