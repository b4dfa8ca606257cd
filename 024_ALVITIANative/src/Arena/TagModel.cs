using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The kinds of badge a TagsLabel can show.
    /// </summary>
    public enum TagModelEnum
    {
        FlashBet,
        Live,
        SGP,
        SGPx,
        ProgressiveParlay,
        Watch,
        Parlay,
        Special,
        OddsBoost,
        QuickSGP,
        TopParlay,
        OnlyAvailableIn,
        New,
        Boost,
        Exclusive,
        Popular,
        Featured
    }

    /// <summary>
    /// One badge: a background glyph and a foreground glyph of the "Icons" font drawn over each
    /// other, with their colours on light and on dark backgrounds, and the text read out for it.
    /// </summary>
    public class TagModel
    {
        public TagModelEnum Tag { get; set; }
        public string Foreground { get; set; }
        public string Background { get; set; }
        public Color ForegroundLight { get; set; }
        public Color BackgroundLight { get; set; }
        public Color ForegroundDark { get; set; }
        public Color BackgroundDark { get; set; }
        public string A11yText { get; set; }
    }
}
