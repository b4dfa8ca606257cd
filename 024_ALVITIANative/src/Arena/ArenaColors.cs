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
            { ColorName.Pressed_Green, new SortedDictionary<int, string> { { 0, "#3FA92A" } } },
            { ColorName.Pressed_Red, new SortedDictionary<int, string> { { 0, "#C1281D" } } },
            { ColorName.Accent_Volt, new SortedDictionary<int, string> { { 0, "#D7FF3C" } } },
            { ColorName.Watermelon, new SortedDictionary<int, string> { { 0, "#FFECEF" }, { 400, "#FF5C7A" }, { 700, "#C7334F" }, { 900, "#4D1420" } } },
            { ColorName.GoldMid, new SortedDictionary<int, string> { { 0, "#FFF6DB" }, { 400, "#F6B700" }, { 700, "#B88A00" }, { 900, "#5C4500" } } },
            { ColorName.LiveRed, new SortedDictionary<int, string> { { 0, "#E0281B" } } },
            { ColorName.TargetRed, new SortedDictionary<int, string> { { 0, "#FF4438" } } },
            { ColorName.DarkOrange, new SortedDictionary<int, string> { { 0, "#E07B00" } } },
        };

        private static readonly int[] OpacityPercents = { 10, 20, 60 };

        public ArenaColors()
        {
            foreach (var colorShades in Palette)
            {
                var name = colorShades.Key.ToString().ToUpperInvariant();
                foreach (var shade in colorShades.Value)
                {
                    var key = colorShades.Value.Count == 1 ? $"A_{name}" : $"A_{name}_{shade.Key}";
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
        /// </summary>
        public static Color Get(ColorName colorName, int? shade = null, float opacity = 1f)
        {
            var shades = Palette[colorName];
            var nearest = shades.Keys.OrderBy(candidate => Math.Abs(candidate - (shade ?? 400))).First();
            return Color.FromHex(shades[nearest]).MultiplyAlpha(opacity);
        }
    }
}
