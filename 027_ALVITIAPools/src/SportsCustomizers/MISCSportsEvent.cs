/*
 * Answers each ISportsEvent query with a fixed value. Every property and method returns a constant
 * or does nothing, so the instance holds no state and any number of instances behave alike.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace ALVITIA.Pools.SportsCustomizers
{
    /// <summary>
    /// Rules for uncategorised sports: team names are shown and no jerseys are drawn. It is the
    /// only customizer here that uses the ALVITIA font in lobby cells.
    /// </summary>
    public class MISCSportsEvent : ISportsEvent
    {
        public MISCSportsEvent()
        {
        }

        public bool CanShowTeamName
        {
            get
            {
                return true;
            }
        }

        public bool DrawJerseys
        {
            get
            {
                return false;
            }
        }
        string ISportsEvent.GetEventTextIcon()
        {
            // The event glyph is the same string as the secondary small icon returned further
            // down.
            return "\uE920";
        }

        /// <summary>
        /// This explicit member can be reached only through an ISportsEvent reference.
        /// </summary>
        bool ISportsEvent.UseDKFontForLobbyCell()
        {
            return true;
        }

        public bool SupportLongFormForGamePickerAndResults()
        {
            return false;
        }

        /// <summary>
        /// No drawing happens here, so callers that still invoke it get an untouched canvas.
        /// </summary>
        public void PaintJersey(string teamNameAbbr, JerseyImagePosition jerseyImagePosition, SKCanvasView canvasView, SKPaintSurfaceEventArgs args, TeamColors teamColors)
        {
        }

        public string GetSmallIcon()
        {
            return "\uE919";
        }

        public string GetSecondarySmallIcon()
        {
            return "\uE920";
        }

        public string GetSmallIconOverlay()
        {
            return "\uE91E";
        }

        public bool SupportExtraTextOnPickCell()
        {
            return true;
        }

        /// <summary>
        /// Returns an empty string where the other customizers name a PNG file.
        /// </summary>
        public string GetAlternatePoolIconImage()
        {
            return "";
        }
    }
}
