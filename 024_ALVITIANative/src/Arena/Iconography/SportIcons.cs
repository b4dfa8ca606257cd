using System.Collections.Generic;

namespace ALVITIA.Native.Arena.Iconography
{
    /// <summary>
    /// Picks the icon of a sport or league. Ids may be display group and event group ids or
    /// sport and league ids; both kinds name the same sports. The icon is the name of an image the
    /// app ships ("sport_soccer.png"), which SportIconView and Image take as a file source.
    /// </summary>
    public static class SportIcons
    {
        public class IconIds
        {
            public string DisplayGroupId { get; set; }
            public string EventGroupId { get; set; }
        }

        private const string DefaultIcon = "sport_default.png";

        /// <summary>
        /// Display group ids and sport ids of each sport that has an icon of its own.
        /// </summary>
        private static readonly Dictionary<string, string> SportById = new Dictionary<string, string>
        {
            { "5332", "trackandfield" }, { "21", "trackandfield" },
            { "5444", "academyawards" }, { "291", "academyawards" },
            { "5321", "tennis" }, { "6", "tennis" },
            { "5317", "tabletennis" }, { "26", "tabletennis" },
            { "5312", "soccer" }, { "1", "soccer" },
            { "5328", "rugbyleague" }, { "11", "rugbyleague" },
            { "5329", "rugbyunion" }, { "35", "rugbyunion" },
            { "5334", "oddsboost" }, { "235", "oddsboost" },
            { "5358", "oddsboost" }, { "262", "oddsboost" },
            { "5325", "motorsports" }, { "14", "motorsports" },
            { "5314", "mma" }, { "43", "mma" },
            { "5316", "hockey" }, { "8", "hockey" },
            { "5323", "handball" }, { "10", "handball" },
            { "5320", "golf" }, { "12", "golf" },
            { "5313", "football" }, { "3", "football" },
            { "5343", "esports" }, { "64", "esports" },
            { "5326", "darts" }, { "15", "darts" },
            { "5327", "cricket" }, { "59", "cricket" },
            { "5322", "boxing" }, { "20", "boxing" },
            { "5319", "basketball" }, { "2", "basketball" },
            { "5359", "softball" }, { "270", "softball" },
            { "5318", "baseball" }, { "7", "baseball" },
            { "5330", "aussierules" }, { "41", "aussierules" },
        };

        /// <summary>
        /// A league shows its sport's icon. Without a sport icon the default icon is given when
        /// useDefault is set, else null.
        /// </summary>
        public static string Get(IconIds iconIds, bool useDefault = false)
        {
            if (iconIds?.DisplayGroupId != null && SportById.TryGetValue(iconIds.DisplayGroupId, out var sport))
            {
                return $"sport_{sport}.png";
            }

            return useDefault ? DefaultIcon : null;
        }

        public static string Get(string sportId, string leagueId, bool useDefault = true)
        {
            return Get(new IconIds { DisplayGroupId = sportId, EventGroupId = leagueId }, useDefault);
        }
    }
}
