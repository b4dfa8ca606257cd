/*
 * Pairs a font size with a path built as "Font/" plus the font type plus ".ttf".
 */
namespace Dorvitro.Games.SDK.Asset
{
    public struct FontInfo
    {
        public readonly string File;
        public readonly int Size;

        public FontInfo(string fontType, int size)
        {
            File = "Font/" + fontType + ".ttf";
            Size = size;
        }
    }
}
