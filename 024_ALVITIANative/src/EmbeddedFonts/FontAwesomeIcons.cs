/*
 * Holds Font Awesome icon glyphs as single-character string constants.
 */
namespace ALVITIA.Native.EmbeddedFonts
{
    public static class FontAwesomeIcons
    {
        public const string Chevron_down = "\uF078";
    }
}
