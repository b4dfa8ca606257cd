using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;

namespace ALVITIA.Pools.SportsCustomizers
{
    /// <summary>
    /// Settings for Olympics pools. It uses the ALVITIA lobby font and the shared small icon set,
    /// and draws no team image.
    /// </summary>
    public class OLYMPICSSportsEvent : ISportsEvent
    {
        public OLYMPICSSportsEvent()
        {
        }

        public bool CanShowTeamName => true;

        public bool DrawJerseys => false;

        string ISportsEvent.GetEventTextIcon()
        {
            return "\uE920";
        }

        /// <summary>
        /// Returning true means the lobby glyph is rendered with the ALVITIA font.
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
        /// Draws nothing and does not clear the canvas, so earlier contents remain on the surface.
        /// </summary>
        public void PaintJersey(string teamNameAbbr,
                                JerseyImagePosition jerseyImagePosition,
                                SkiaSharp.Views.Forms.SKCanvasView canvasView,
                                SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs args,
                                TeamColors teamColors)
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
        /// The file name of the pool icon image for Olympics pools.
        /// </summary>
        public string GetAlternatePoolIconImage()
        {
            return "OLYMPICS.png";
        }
    }
}
