namespace ALVITIA.Native.Utilities
{
    using System;
    using System.Text;

    /// <summary>
    /// Provides a utility class to get IMG Golf's html content to be displayed in a web view
    /// </summary>
    public class IMGGolfWidgetBuilder
    {
        /// <summary>
        /// Creates a html string that displays an event centre on a page
        /// </summary>
        /// <param name="widthPx">The width of the display area</param>
        /// <param name="heightPx">The height of the display area</param>
        /// <param name="backgroundColorHex">The background colour in hex format</param>
        /// <param name="eventId">The id of the event to be displayed.  This must be supplied by IMG Golf</param>
        /// <param name="targetModule">The target module of the event to be displayed.  This must be supplied by IMG Golf></param>
        /// <param name="initialView">The first view of the event displayed.  This is optional and must be supplied by IMG Golf</param>
        /// <param name="hole">The hole of the event displayed if applicable.  This is optional and must be supplied by IMG Golf</param>
        /// <param name="round">The round of the event displayed if applicable.  This is optional and must be supplied by IMG Golf</param>
        /// <param name="groupId">The group id of the event displayed.  This is optional and must be supplied by IMG Golf</param>
        /// <returns>Html content representing the target module of the IMG Golf widget</returns>
        public static string BuildWidgetHtml(int widthPx, double heightPx, string backgroundColorHex, string eventId, string targetModule, string initialView = null, string hole = null, string round = null, string groupId = null)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<title>IMG Arena Event Centre</title>");
            sb.AppendLine("<meta name=\"viewport\" content=\"width=device-width\">");
            sb.AppendLine("<meta charset=\"UTF-8\" />");
            sb.AppendLine("<style>");
            sb.AppendLine("#img-arena-event-centre {");
            // The width is an int, so no culture-specific decimal separator can appear.
            sb.AppendLine($"width: {widthPx}px;");
            // Invariant formatting keeps a dot as the decimal separator, since a comma would make
            // the CSS height invalid in some cultures.
            sb.AppendLine(FormattableString.Invariant($"height: {heightPx}px;"));
            // The colour is inserted as given, so it must already be a valid CSS colour.
            sb.AppendLine("background-color: " + backgroundColorHex + ";");
            sb.AppendLine("}");
            sb.AppendLine("iframe {");
            sb.AppendLine("border: none;");
            sb.AppendLine("margin: 0;");
            sb.AppendLine("width: 100%;");
            sb.AppendLine(FormattableString.Invariant($"height: {heightPx}px;"));
            sb.AppendLine("display: block;");
            sb.AppendLine("background-color: " + backgroundColorHex + ";");
            sb.AppendLine("}");
            sb.AppendLine("</style>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body bgcolor=\"#000000\">");
            sb.AppendLine("<div id=\"img-arena-event-centre\"></div>");
            // The script is loaded from a public CDN at page load, so the widget only renders when
            // the web view has network access.
            sb.AppendLine("<script src=\"https://unpkg.com/@img-arena/front-row-seat@0.x/dist/index.umd.js\"></script>");
            sb.AppendLine("<script>");
            sb.AppendLine("const { MessageTopics } = frontRowSeat.eventCentreUtils;");
            sb.AppendLine("const eventCentreInstance = frontRowSeat.eventCentre({");
            sb.AppendLine("operator: \"mirilor\",");
            sb.AppendLine("theme: \"default\",");
            sb.AppendLine("sport: \"golf\",");
            // Identifiers are placed inside double-quoted JavaScript strings without escaping, so
            // they must not contain quotes or backslashes.
            sb.AppendLine("eventId: \"" + eventId + "\",");
            sb.AppendLine("env: \"prod\",");
            sb.AppendLine("version: \"5.x\",");
            sb.AppendLine("targetModule: \"" + targetModule + "\",");
            
            // The hole, round and group id are emitted only inside initialContext, so they are
            // dropped whenever initialView is null.
            if (initialView != null)
            {
                sb.AppendLine("initialContext: {");
                sb.AppendLine("view: \"" + initialView + "\",");
                if (hole != null)
                {
                    sb.AppendLine("holeNo: \"" + hole + "\",");
                }

                if (round != null)
                {
                    sb.AppendLine("roundNo: \"" + round + "\",");
                }

                if (groupId != null)
                {
                    sb.AppendLine("groupId: \"" + groupId + "\",");
                }

                // Each entry ends with a trailing comma, which JavaScript object literals allow,
                // so any combination of optional entries stays valid.
                sb.AppendLine("},");
            }

            sb.AppendLine("language: \"en\",");
            // This selector must match the div id and the style rule above, otherwise the widget
            // has no element to render into.
            sb.AppendLine("targetElementSelector: \"#img-arena-event-centre\"");
            sb.AppendLine("});");
            sb.AppendLine("</script>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");

            return sb.ToString();
        }
    }
}
