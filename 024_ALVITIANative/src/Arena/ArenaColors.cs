using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The Arena colour palette. Code reads a colour with Get; XAML merges this dictionary and reads
    /// the same colours by key: "A_GREY_800", "A_WHITE", and "A_YELLOW_400_20OP" for 20% opacity.
    /// The greys and the base green, yellow, red and orange are the app's own theme colours.
    /// </summary>
    public class ArenaColors : ResourceDictionary
    {
        private static readonly Dictionary<ColorName, SortedDictionary<int, string>> Palette = new Dictionary<ColorName, SortedDictionary<int, string>>
        {
            { ColorName.White, new SortedDictionary<int, string> { { 0, "#FFFFFF" } } },
            { ColorName.Black, new SortedDictionary<int, string> { { 0, "#000000" } } },
            { ColorName.Grey, new SortedDictionary<int, string>
                {
                    { 0, "#FFFFFF" }, { 100, "#F1F1F1" }, { 200, "#E0E0E0" }, { 300, "#C5C5C5" }, { 400, "#ABABAB" }, { 500, "#818181" },
                    { 600, "#6F6F6F" }, { 700, "#4D4D4D" }, { 800, "#323232" }, { 850, "#242424" }, { 900, "#121212" }
                } },
            { ColorName.Green, new SortedDictionary<int, string>
                {
                    { 0, "#EEFBEB" }, { 300, "#7EDD69" }, { 400, "#53D337" }, { 500, "#44B52C" }, { 600, "#379424" }, { 700, "#2A721C" }, { 900, "#123108" }
                } },
            { ColorName.Yellow, new SortedDictionary<int, string> { { 0, "#FFF8E0" }, { 400, "#F6B700" }, { 700, "#C99600" }, { 900, "#7A5B00" } } },
            { ColorName.Red, new SortedDictionary<int, string> { { 0, "#FDECEA" }, { 400, "#F44336" }, { 700, "#D22114" }, { 900, "#7F140C" } } },
            { ColorName.Orange, new SortedDictionary<int, string> { { 0, "#FFF4E0" }, { 400, "#FFA400" }, { 700, "#CC8300" }, { 900, "#7A4E00" } } },
            { ColorName.Blue, new SortedDictionary<int, string>
                {
                    { 0, "#E8F1FD" }, { 400, "#3D8BF2" }, { 500, "#2F76D6" }, { 600, "#2767BC" }, { 700, "#1F5FB3" }, { 800, "#17478A" }, { 900, "#0E2D57" }
                } },
            { ColorName.Purple, new SortedDictionary<int, string> { { 400, "#9C27B0" }, { 800, "#5C1770" } } },
            { ColorName.Pressed_Green, new SortedDictionary<int, string> { { 500, "#3FA92A" } } },
            { ColorName.Pressed_Red, new SortedDictionary<int, string> { { 0, "#C1281D" } } },
            { ColorName.Accent_Volt, new SortedDictionary<int, string> { { 0, "#D7FF3C" } } },
            { ColorName.Watermelon, new SortedDictionary<int, string> { { 0, "#FFECEF" }, { 400, "#FF5C7A" }, { 700, "#C7334F" }, { 900, "#4D1420" } } },
            { ColorName.GoldMid, new SortedDictionary<int, string> { { 0, "#FFF6DB" }, { 400, "#F6B700" }, { 700, "#B88A00" }, { 900, "#5C4500" } } },
            { ColorName.LiveRed, new SortedDictionary<int, string> { { 0, "#E0281B" } } },
            { ColorName.TargetRed, new SortedDictionary<int, string> { { 0, "#FF4438" } } },
            { ColorName.DarkOrange, new SortedDictionary<int, string> { { 0, "#E07B00" } } },
        };

        /// <summary>
        /// Names of other versions of the design system, each read from one scale of the palette:
        /// the neutral scale is the greys, primary and brand the greens, secondary the gold.
        /// </summary>
        private static readonly Dictionary<ColorName, ColorName> Aliases = new Dictionary<ColorName, ColorName>
        {
            { ColorName.Neutral, ColorName.Grey }, { ColorName.neutral, ColorName.Grey }, { ColorName.Gray, ColorName.Grey },
            { ColorName.GRAY, ColorName.Grey }, { ColorName.gray, ColorName.Grey }, { ColorName.GreyLight, ColorName.Grey },
            { ColorName.SpaceGray, ColorName.Grey }, { ColorName.MIDGREY, ColorName.Grey }, { ColorName.DARKGREY, ColorName.Grey },
            { ColorName.Primary, ColorName.Green }, { ColorName.primary, ColorName.Green }, { ColorName.Brand, ColorName.Green },
            { ColorName.Brand1, ColorName.Green }, { ColorName.Sport, ColorName.Green }, { ColorName.GREEN, ColorName.Green },
            { ColorName.Jade, ColorName.Green }, { ColorName.Mint, ColorName.Green }, { ColorName.GreenApple, ColorName.Green },
            { ColorName.FINCASH_GREEN, ColorName.Green }, { ColorName.Cool, ColorName.Green }, { ColorName.StatePrimary, ColorName.Green },
            { ColorName.Secondary, ColorName.GoldMid }, { ColorName.Highlight, ColorName.Yellow }, { ColorName.Golden, ColorName.GoldMid },
            { ColorName.AccentGold, ColorName.GoldMid }, { ColorName.ACCENT, ColorName.Accent_Volt },
            { ColorName.ArenaBlue, ColorName.Blue }, { ColorName.BLUE, ColorName.Blue }, { ColorName.blue, ColorName.Blue },
            { ColorName.LightBlue, ColorName.Blue }, { ColorName.SemanticHyperlink, ColorName.Blue },
            { ColorName.RED, ColorName.Red }, { ColorName.red, ColorName.Red }, { ColorName.LUCKY_RED, ColorName.Red },
            { ColorName.CardinalRed, ColorName.Red }, { ColorName.Error, ColorName.Red },
            { ColorName.ORANGE, ColorName.Orange }, { ColorName.Warning, ColorName.Orange },
            { ColorName.Tyrian, ColorName.Purple }, { ColorName.WHITE, ColorName.White }, { ColorName.FullWhite, ColorName.White },
        };

        /// <summary>Single colours of other versions, each with its own value.</summary>
        private static readonly Dictionary<ColorName, string> Singles = new Dictionary<ColorName, string>
        {
            { ColorName.A_GREY_900, "#121212" }, { ColorName.Core, "#242424" }, { ColorName.Background, "#121212" },
            { ColorName.Obsidian, "#0B0B0B" }, { ColorName.SurfaceDark, "#1C1C1C" }, { ColorName.SurfaceDefault, "#242424" },
            { ColorName.ArenaBg, "#121212" }, { ColorName.SportsbookBackground, "#121212" }, { ColorName.FillA, "#323232" },
            { ColorName.A_GREEN, "#53D337" }, { ColorName.GreenOpacity, "#3353D337" }, { ColorName.RedOpacity, "#33F44336" },
            { ColorName.Teal, "#1FB5AD" }, { ColorName.Floodlight, "#FFFFFF" }, { ColorName.Text, "#FFFFFF" }, { ColorName.TextHigh, "#F1F1F1" },
        };

        private static readonly int[] OpacityPercents = { 10, 20, 60 };

        static ArenaColors()
        {
            foreach (var alias in Aliases)
            {
                Palette[alias.Key] = Palette[alias.Value];
            }

            foreach (var single in Singles)
            {
                Palette[single.Key] = new SortedDictionary<int, string> { { 0, single.Value } };
            }
        }

        public ArenaColors()
        {
            foreach (var colorShades in Palette)
            {
                var name = colorShades.Key.ToString().ToUpperInvariant();
                foreach (var shade in colorShades.Value)
                {
                    var key = colorShades.Value.Count == 1 && shade.Key == 0 ? $"A_{name}" : $"A_{name}_{shade.Key}";
                    // Names that differ only in case (Neutral, neutral) give one key.
                    if (ContainsKey(key))
                    {
                        continue;
                    }

                    var color = Color.FromHex(shade.Value);
                    Add(key, color);
                    foreach (var percent in OpacityPercents)
                    {
                        Add($"{key}_{percent}OP", color.MultiplyAlpha(percent / 100d));
                    }
                }
            }
        }

        /// <summary>
        /// The colour of the given name and shade; no shade means the base shade 400. A shade the
        /// palette lacks gives the nearest one it has; colours with a single value ignore the shade.
        /// No opacity keeps the colour opaque.
        /// </summary>
        public static Color Get(ColorName colorName, int? shade = null, float? opacity = null)
        {
            var shades = Palette[colorName];
            var nearest = shades.Keys.OrderBy(candidate => Math.Abs(candidate - (shade ?? 400))).First();
            return Color.FromHex(shades[nearest]).MultiplyAlpha(opacity ?? 1f);
        }

        public static Color Get(ColorName colorName, int shadeLevel) => Get(colorName, (int?)shadeLevel);
    }
}
