/*
 * Derives display values either from a supplied Random or from text: an even-odds boolean, a
 * random color, and a color computed from a string's first three characters.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Pools.Utilities
{
    public static class NumberGeneratorUtility
    {
        public static bool GetRandomBoolean(Random seed)
        {
            // Next(100) returns 0–99, and 50 of those values are even, so the odds are even.
            int am = seed.Next(100);
            System.Console.WriteLine("Random number: " + am);
            return am % 2 == 0;
        }

        public static Color GetRandomColor(Random seed)
        {
            // Next(255) returns 0–254, so each channel tops out at 254/255 and never reaches full
            // intensity.
            double red = seed.Next(255) / 255.0;
            double green = seed.Next(255) / 255.0;
            double blue = seed.Next(255) / 255.0;

            return new Color(red, green, blue);
        }

        public static Color GetColorFromString(string text)
        {
            var textAsLower = text.ToLower();

            double char1 = 0;
            double char2 = 0;
            double char3 = 0;

            if (textAsLower.Length > 0)
                char1 = (int)textAsLower[0];

            if (textAsLower.Length > 1)
                char2 = (int)textAsLower[1];

            if (textAsLower.Length > 2)
                char3 = (int)textAsLower[2];

            // 'a' (97) maps to 0, and each later letter adds 9.8, so 'z' gives 245. For example,
            // "cat" gives red 19.6, green 0 and blue 186.2 before dividing by 255. A missing
            // character stays 0 and so gives a negative value.
            var red = (char1 - 97) * 9.8;
            var green = (char2 - 97) * 9.8;
            var blue = (char3 - 97) * 9.8;

            return new Color(red/255, green/255, blue/255);
        }
    }
}
