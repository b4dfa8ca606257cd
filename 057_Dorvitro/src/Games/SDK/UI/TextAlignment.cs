/*
 * Horizontal text alignment choices: left, centered or right.
 */
namespace Dorvitro.Games.SDK.UI
{
    public enum TextAlignment
    {
        Left,
        Center,
        Right,
    }
}
