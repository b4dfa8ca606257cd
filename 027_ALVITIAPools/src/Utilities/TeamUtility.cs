/*
 * Looks up a fixed pair of hex colour strings for a short code and returns them as the Primary and
 * Secondary of a new TeamColors. The lookup is a single switch with one case per code and no
 * default branch. Any code that is not listed therefore gets a TeamColors that this method never
 * filled in, and callers cannot tell that result apart by anything set here.
 */
using ALVITIA.Pools.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Pools.Utilities
{
    public static class TeamUtility
    {
        public static TeamColors GetMLBTeamColors(string abbr)
        {
            // Created before the switch and returned whatever happens, so an unknown code or a
            // null string, which matches no case label, yields this instance without either colour
            // assigned.
            TeamColors colors = new TeamColors();

            // Matching is exact and case-sensitive: "tor", "Tor" or a code with surrounding spaces
            // hits no case.
            switch (abbr)
            {
                // Every case sets both properties to a "#RRGGBB" string with no alpha part, then
                // breaks out of the switch.
                case "AL":
                    colors.Primary = "#EE0A46";
                    colors.Secondary = "#FFFFFF";
                    break;
                case "NL":
                    colors.Primary = "#0E4082";
                    colors.Secondary = "#FFFFFF";
                    break;
                // Primary and Secondary are identical here, as in several other cases, so anything
                // drawn in the secondary colour over the primary one gives no contrast.
                case "TOR":
                    colors.Primary = "#134A8E";
                    colors.Secondary = "#134A8E";
                    break;
                case "TB":
                    colors.Primary = "#092C5C";
                    colors.Secondary = "#8FBCE6";
                    break;
                case "BAL":
                    colors.Primary = "#000000";
                    colors.Secondary = "#DF4601";
                    break;
                case "BOS":
                    colors.Primary = "#0C2340";
                    colors.Secondary = "#BD3039";
                    break;
                case "NYY":
                    colors.Primary = "#0C2340";
                    colors.Secondary = "#0C2340";
                    break;
                // This code maps to exactly the same pair as NYY, so both spellings give the same
                // colours.
                case "NY":
                    colors.Primary = "#0C2340";
                    colors.Secondary = "#0C2340";
                    break;
                case "KC":
                    colors.Primary = "#004687";
                    colors.Secondary = "#004687";
                    break;
                case "CLE":
                    colors.Primary = "#0C2340";
                    colors.Secondary = "#E31937";
                    break;
                case "CWS":
                    colors.Primary = "#27251F";
                    colors.Secondary = "#27251F";
                    break;
                case "DET":
                    colors.Primary = "#0C2340";
                    colors.Secondary = "#FA4616";
                    break;
                case "MIN":
                    colors.Primary = "#0C2340";
                    colors.Secondary = "#BA0C2F";
                    break;
                case "SEA":
                    colors.Primary = "#0C2C56";
                    colors.Secondary = "#005C5C";
                    break;
                case "LAA":
                    colors.Primary = "#BA0021";
                    colors.Secondary = "#BA0021";
                    break;
                case "OAK":
                    colors.Primary = "#003831";
                    colors.Secondary = "#EFB21E";
                    break;
                case "TEX":
                    colors.Primary = "#003278";
                    colors.Secondary = "#C0111F";
                    break;
                case "HOU":
                    colors.Primary = "#002D62";
                    colors.Secondary = "#EB6E1F";
                    break;
                case "CIN":
                    colors.Primary = "#C6011F";
                    colors.Secondary = "#C6011F";
                    break;
                case "PIT":
                    colors.Primary = "#27251F";
                    colors.Secondary = "#FDB827";
                    break;
                case "CHC":
                    colors.Primary = "#0E3386";
                    colors.Secondary = "#CC3433";
                    break;
                case "STL":
                    colors.Primary = "#C41E3A";
                    colors.Secondary = "#C41E3A";
                    break;
                case "MIL":
                    colors.Primary = "#0A2351";
                    colors.Secondary = "#0A2351";
                    break;
                case "LAD":
                    colors.Primary = "#005A9C";
                    colors.Secondary = "#005A9C";
                    break;
                case "ARI":
                    colors.Primary = "#000000";
                    colors.Secondary = "#A71930";
                    break;
                case "SF":
                    colors.Primary = "#27251F";
                    colors.Secondary = "#FD5A1E";
                    break;
                case "COL":
                    colors.Primary = "#27251F";
                    colors.Secondary = "#33006F";
                    break;
                case "SD":
                    colors.Primary = "#002D62";
                    colors.Secondary = "#002D62";
                    break;
                case "PHI":
                    colors.Primary = "#E81828";
                    colors.Secondary = "#E81828";
                    break;
                case "NYM":
                    colors.Primary = "#002D72";
                    colors.Secondary = "#FF5910";
                    break;
                case "MIA":
                    colors.Primary = "#000000";
                    colors.Secondary = "#00A3E0";
                    break;
                case "ATL":
                    colors.Primary = "#13274F";
                    colors.Secondary = "#CE1141";
                    break;
                case "WSH":
                    // Last case in the switch; unlike most pairs here, the two colours differ in
                    // hue.
                    colors.Primary = "#AB0003";
                    colors.Secondary = "#14225A";
                    break;
            }

            // A new instance is built on each call, so a caller can change the result without
            // affecting what other callers receive.
            return colors;
        }
    }
}
