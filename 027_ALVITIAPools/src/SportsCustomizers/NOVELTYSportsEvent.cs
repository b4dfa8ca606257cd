using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;

namespace ALVITIA.Pools.SportsCustomizers
{
    /// <summary>
    /// Settings for novelty pools. The lobby glyph uses the ALVITIA font, there is no pool image,
    /// and no team image is drawn.
    /// </summary>
    public class NOVELTYSportsEvent : ISportsEvent
    {
        public NOVELTYSportsEvent()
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
        /// Only clears the canvas, so a novelty cell always shows a blank surface. The unused
        /// locals have no effect.
        /// </summary>
        public void PaintJersey(string teamNameAbbr,
                                JerseyImagePosition jerseyImagePosition,
                                SkiaSharp.Views.Forms.SKCanvasView canvasView,
                                SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs args,
                                TeamColors teamColors)
        {
            var size = args.Info.Size;
            var info = args.Info;
            var canvas = args.Surface.Canvas;
            canvas.Clear();
        }

        public string GetSmallIcon()
        {
            return "";
        }

        public string GetSecondarySmallIcon()
        {
            return "";
        }

        public string GetSmallIconOverlay()
        {
            return "";
        }

        public bool SupportExtraTextOnPickCell()
        {
            return true;
        }

        /// <summary>
        /// An empty name means there is no pool icon image for this sport.
        /// </summary>
        public string GetAlternatePoolIconImage()
        {
            return "";
        }
    }
}
