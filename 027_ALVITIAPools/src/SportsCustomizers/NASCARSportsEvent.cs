/*
 * Supplies the constant NASCAR display settings that SportCustomizer returns for the NASCAR key.
 * The lobby glyph pairs with the non-DK font. The three small icons match those of the tennis,
 * soccer and MMA classes, and pick cells allow extra text. No team image is painted.
 */
using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.SportsCustomizers
{
    public class NASCARSportsEvent : ISportsEvent
    {
        public NASCARSportsEvent()
        {
        }

        public bool CanShowTeamName => true;

        public bool DrawJerseys => false;

        /// <summary>
        /// This glyph is used with the non-ALVITIA lobby font, because UseDKFontForLobbyCell
        /// returns false.
        /// </summary>
        string ISportsEvent.GetEventTextIcon()
        {
            return "\uE61D";
        }

        bool ISportsEvent.UseDKFontForLobbyCell()
        {
            return false;
        }

        public bool SupportLongFormForGamePickerAndResults()
        {
            return false;
        }

        /// <summary>
        /// Does nothing, not even clear the canvas, unlike the MLB, NBA, NFL and NHL versions, so
        /// the surface keeps whatever the caller left on it.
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

        /// <summary>
        /// True here, whereas SportCustomizer answers false for any sport it has no entry for.
        /// </summary>
        public bool SupportExtraTextOnPickCell()
        {
            return true;
        }

        public string GetAlternatePoolIconImage()
        {
            return "NASCAR.png";
        }
    }
}
