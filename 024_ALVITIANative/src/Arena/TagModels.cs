/*
 * Builds one fixed table that maps each tag kind to how its badge is drawn: a Foreground and a
 * Background glyph string, a colour for each in the Light and Dark sets, and its A11yText. Ten
 * tags have their own private static model. Merchandizing builds the other seven from the Special
 * colours. Tags maps all seventeen keys to their models, and callers look up a badge there by its
 * tag.
 */
using System.Collections.Generic;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Holds only static state. The runtime runs its field initializers once, in textual order,
    /// before the class is first used.
    /// </summary>
    public static class TagModels
    {
        /// <summary>
        /// FlashBet takes its light colours and its dark foreground from GoldMid, but its dark
        /// background from Yellow. That dark background uses the same arguments (900, 0.2f) as the
        /// backgrounds of Special and OddsBoost.
        /// </summary>
        private static readonly TagModel _flashBet = new TagModel
        {
            Tag = TagModelEnum.FlashBet,
            Foreground = "\uE92B",
            Background = "\uE92A",
            ForegroundLight = ArenaColors.Get(ColorName.GoldMid, 900),
            BackgroundLight = ArenaColors.Get(ColorName.GoldMid, 0),
            ForegroundDark = ArenaColors.Get(ColorName.GoldMid, 400),
            BackgroundDark = ArenaColors.Get(ColorName.Yellow, 900, 0.2f),
            A11yText = "Flash Bet"
        };

        /// <summary>
        /// Live mixes four colour names. LiveRed and TargetRed are passed with no second argument.
        /// The dark background passes null in that place so that it can still give the third
        /// argument, 0.1f.
        /// </summary>
        private static readonly TagModel _live = new TagModel
        {
            Tag = TagModelEnum.Live,
            Foreground = "\uE92D",
            Background = "\uE92C",
            ForegroundLight = ArenaColors.Get(ColorName.LiveRed),
            BackgroundLight = ArenaColors.Get(ColorName.Red, 0),
            ForegroundDark = ArenaColors.Get(ColorName.TargetRed),
            BackgroundDark = ArenaColors.Get(ColorName.TargetRed, null, 0.1f),
            A11yText = "Live"
        };

        /// <summary>
        /// SGPx, Parlay, QuickSGP and ProgressiveParlay reuse SGP's four colour calls (Watermelon
        /// 700, 0, 400, 900) unchanged. These five badges differ only in their glyphs and A11yText,
        /// so edit them together to keep them alike.
        /// </summary>
        private static readonly TagModel _sgp = new TagModel
        {
            Tag = TagModelEnum.SGP,
            Foreground = "\uE92F",
            Background = "\uE92E",
            ForegroundLight = ArenaColors.Get(ColorName.Watermelon, 700),
            BackgroundLight = ArenaColors.Get(ColorName.Watermelon, 0),
            ForegroundDark = ArenaColors.Get(ColorName.Watermelon, 400),
            BackgroundDark = ArenaColors.Get(ColorName.Watermelon, 900),
            A11yText = "SGP"
        };

        /// <summary>
        /// SGPx has the same colours as SGP and its own glyph pair.
        /// </summary>
        private static readonly TagModel _sgpx = new TagModel
        {
            Tag = TagModelEnum.SGPx,
            Foreground = "\uE95D",
            Background = "\uE95C",
            ForegroundLight = ArenaColors.Get(ColorName.Watermelon, 700),
            BackgroundLight = ArenaColors.Get(ColorName.Watermelon, 0),
            ForegroundDark = ArenaColors.Get(ColorName.Watermelon, 400),
            BackgroundDark = ArenaColors.Get(ColorName.Watermelon, 900),
            A11yText = "SGPx"
        };

        /// <summary>
        /// Watch uses Orange for all four colours. Only its dark background passes a third argument
        /// (0.3f), as FlashBet's and Special's backgrounds do.
        /// </summary>
        private static readonly TagModel _watch = new TagModel
        {
            Tag = TagModelEnum.Watch,
            Foreground = "\uE931",
            Background = "\uE930",
            ForegroundLight = ArenaColors.Get(ColorName.Orange, 900),
            BackgroundLight = ArenaColors.Get(ColorName.Orange, 0),
            ForegroundDark = ArenaColors.Get(ColorName.Orange, 400),
            BackgroundDark = ArenaColors.Get(ColorName.Orange, 900, 0.3f),
            A11yText = "Watch"
        };

        private static readonly TagModel _parlay = new TagModel
        {
            Tag = TagModelEnum.Parlay,
            Foreground = "\uE956",
            Background = "\uE955",
            ForegroundLight = ArenaColors.Get(ColorName.Watermelon, 700),
            BackgroundLight = ArenaColors.Get(ColorName.Watermelon, 0),
            ForegroundDark = ArenaColors.Get(ColorName.Watermelon, 400),
            BackgroundDark = ArenaColors.Get(ColorName.Watermelon, 900),
            A11yText = "Parlay"
        };

        /// <summary>
        /// Special gives Light and Dark the same foreground and the same background, so its badge
        /// looks the same in either set. Merchandizing reads these four colours, so changing them
        /// also recolours all seven merchandizing tags.
        /// </summary>
        private static readonly TagModel _special = new TagModel
        {
            Tag = TagModelEnum.Special,
            Foreground = "\uE958",
            Background = "\uE957",
            ForegroundLight = ArenaColors.Get(ColorName.GoldMid, 700),
            BackgroundLight = ArenaColors.Get(ColorName.Yellow, 900, 0.2f),
            ForegroundDark = ArenaColors.Get(ColorName.GoldMid, 700),
            BackgroundDark = ArenaColors.Get(ColorName.Yellow, 900, 0.2f),
            A11yText = "Special"
        };

        /// <summary>
        /// OddsBoost has the same colours as Special but sets them itself rather than reading them
        /// from _special. A change to Special therefore leaves OddsBoost as it is.
        /// </summary>
        private static readonly TagModel _oddsBoost = new TagModel
        {
            Tag = TagModelEnum.OddsBoost,
            Foreground = "\uE954",
            Background = "\uE952",
            ForegroundLight = ArenaColors.Get(ColorName.GoldMid, 700),
            BackgroundLight = ArenaColors.Get(ColorName.Yellow, 900, 0.2f),
            ForegroundDark = ArenaColors.Get(ColorName.GoldMid, 700),
            BackgroundDark = ArenaColors.Get(ColorName.Yellow, 900, 0.2f),
            A11yText = "Odds Boost"
        };

        /// <summary>
        /// QuickSGP shares the SGP colour set.
        /// </summary>
        private static readonly TagModel _quickSGP = new TagModel
        {
            Tag = TagModelEnum.QuickSGP,
            Foreground = "\uE95A",
            Background = "\uE959",
            ForegroundLight = ArenaColors.Get(ColorName.Watermelon, 700),
            BackgroundLight = ArenaColors.Get(ColorName.Watermelon, 0),
            ForegroundDark = ArenaColors.Get(ColorName.Watermelon, 400),
            BackgroundDark = ArenaColors.Get(ColorName.Watermelon, 900),
            A11yText = "Quick SGP"
        };

        /// <summary>
        /// ProgressiveParlay is declared last but sits fifth in Tags. Lookups by key do not depend
        /// on entry order.
        /// </summary>
        private static readonly TagModel _progressiveParlay = new TagModel
        {
            Tag = TagModelEnum.ProgressiveParlay,
            Foreground = "\uE969",
            Background = "\uE968",
            ForegroundLight = ArenaColors.Get(ColorName.Watermelon, 700),
            BackgroundLight = ArenaColors.Get(ColorName.Watermelon, 0),
            ForegroundDark = ArenaColors.Get(ColorName.Watermelon, 400),
            BackgroundDark = ArenaColors.Get(ColorName.Watermelon, 900),
            A11yText = "Progressive Parlay"
        };

        /// <summary>
        /// The merchandizing tags have no glyphs in this tree (missing art): each is a blank badge
        /// in the Special colours, read out by its name.
        /// </summary>
        private static TagModel Merchandizing(TagModelEnum tag, string a11yText) => new TagModel
        {
            Tag = tag,
            Foreground = string.Empty,
            Background = string.Empty,
            ForegroundLight = _special.ForegroundLight,
            BackgroundLight = _special.BackgroundLight,
            ForegroundDark = _special.ForegroundDark,
            BackgroundDark = _special.BackgroundDark,
            A11yText = a11yText
        };

        /// <summary>
        /// Merchandizing reads _special while this initializer runs, so Tags must stay below
        /// _special. If Tags were moved above it, _special would still be null, and type
        /// initialization would fail with a TypeInitializationException. Each [key] = value entry
        /// calls the indexer setter, so a repeated key silently replaces the earlier entry instead
        /// of throwing as Add would. Reading Tags[tag] for a tag with no entry throws
        /// KeyNotFoundException, whereas TryGetValue returns false.
        /// </summary>
        public static Dictionary<TagModelEnum, TagModel> Tags = new Dictionary<TagModelEnum, TagModel>
        {
            [TagModelEnum.FlashBet] = _flashBet,
            [TagModelEnum.Live] = _live,
            [TagModelEnum.SGP] = _sgp,
            [TagModelEnum.SGPx] = _sgpx,
            [TagModelEnum.ProgressiveParlay] = _progressiveParlay,
            [TagModelEnum.Watch] = _watch,
            [TagModelEnum.Parlay] = _parlay,
            [TagModelEnum.Special] = _special,
            [TagModelEnum.OddsBoost] = _oddsBoost,
            [TagModelEnum.QuickSGP] = _quickSGP,
            [TagModelEnum.TopParlay] = Merchandizing(TagModelEnum.TopParlay, "Top Parlay"),
            [TagModelEnum.OnlyAvailableIn] = Merchandizing(TagModelEnum.OnlyAvailableIn, "Only Available In"),
            [TagModelEnum.New] = Merchandizing(TagModelEnum.New, "New"),
            [TagModelEnum.Boost] = Merchandizing(TagModelEnum.Boost, "Boost"),
            [TagModelEnum.Exclusive] = Merchandizing(TagModelEnum.Exclusive, "Exclusive"),
            [TagModelEnum.Popular] = Merchandizing(TagModelEnum.Popular, "Popular"),
            [TagModelEnum.Featured] = Merchandizing(TagModelEnum.Featured, "Featured")
        };
    }
}
