/*
 * Builds image sources and URLs for team artwork. Jerseys are read from embedded resources and
 * decoded with SkiaSharp. Local media resources are addressed by directory. Custom pool icons are
 * resolved per network environment. Team logo URLs take one of two naming schemes, chosen by
 * ShouldShowTeamLogo.
 */
using System;
using System.Linq;
using System.Reflection;
using static ALVITIA.Gaming.App;
using ALVITIA.Gaming.Networking;
using SkiaSharp;
using Xamarin.Forms;

namespace ALVITIA.Pools.Utilities
{
    public static class ImageUtility
    {
        /// <summary>
        /// Builds an embedded resource name from the sport and team codes, both lowercased.
        /// Example: "NHL" and "BOS" give "nhl_jersey_bos.png" under "ALVITIA.Pools.Media.nhl.".
        /// </summary>
        public static SKBitmap GetJerseyAsSKBitmap(string sportAbbr, string teamNameAbbr, Type type)
        {
            var finalTeamNameAbbr = teamNameAbbr.ToLower();
            var finalSportAbbr = sportAbbr.ToLower();
            var resourceName = finalSportAbbr + "_jersey_" + finalTeamNameAbbr + ".png";

            // For these three sports the file uses the team naming. For example, "NBA" and "LAL"
            // give "nba_team_lal.png".
            if (finalSportAbbr == "nfl" || finalSportAbbr == "mlb" || finalSportAbbr == "nba")
                resourceName = finalSportAbbr + "_team_" + finalTeamNameAbbr + ".png";

            // Tennis uses one shared image for every team code.
            if (finalSportAbbr == "ten")
                resourceName = finalSportAbbr + "_jersey.png";


            // The resource name is looked up in the assembly of the given type, so that type must
            // live in the assembly that embeds the media.
            var resourceNameRawPath = type.GetTypeInfo().Assembly
                                   .GetManifestResourceStream($"ALVITIA.Pools.Media." + finalSportAbbr + "." + resourceName);

            using (resourceNameRawPath)
            {
                // A missing resource yields an empty bitmap instead of an exception. A using block
                // over a null stream is legal and disposes nothing.
                if (resourceNameRawPath != null)
                    {
                        return SKBitmap.Decode(resourceNameRawPath);
                    }
                    else
                        return new SKBitmap();
            }

        }


        public static ImageSource ImageFromLocalResource(string named, ImageDirectory directory)
        {
            // The enum name is lowercased into the folder segment, so a member named Nhl maps to
            // "...Media.nhl.".
            return ImageSource.FromResource("ALVITIA.Pools.Media." + directory.ToString().ToLower() + "." + named);
        }

        public static string GetCustomPoolIcon(IGamingNetworkEngine networkEngine,  string baseUrl, string fileName)
        {
            return $"{baseUrl}/static/pools/custompoolicons/{networkEngine.CurrentEnvironmentString}/{fileName}";
        }

        public static bool ShouldShowTeamLogo(string eventCategoryName)
        {
            var arrayOfSports = new string[] { "mlb", "nba", "nfl", "nhl" };
            // Matching is by substring on the lowercased name. For example, "NBA Basketball"
            // contains "nba" and returns true.
            return arrayOfSports.Any(eventCategoryName.ToLower().Contains);
        }

        public static string GetTeamLogoUrl(string eventCategoryName, string teamCode)
        {
            // Sports that match get the "{sport}_team_{code}.png" file name. All others use the
            // bare team code.
            if (ShouldShowTeamLogo(eventCategoryName))
                return $"https://assets.example/sportsbook/assets/US-SB/Pools/images/icons/team-code/{eventCategoryName.ToLower()}/{eventCategoryName.ToLower()}_team_{teamCode.ToLower()}.png";

            return $"https://assets.example/sportsbook/assets/US-SB/Pools/images/icons/team-code/{eventCategoryName.ToLower()}/{teamCode.ToLower()}.png";
        }
    }
}
