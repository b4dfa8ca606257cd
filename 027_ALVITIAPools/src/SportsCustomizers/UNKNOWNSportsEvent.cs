/*
 * Supplies the settings SportCustomizer returns for the explicit UNKNOWN key. Team names and
 * pick-cell extra text are turned off and no pool image is given. Unlike the registry's fallback
 * for a sport with no entry, it still returns the three small icon glyphs.
 */
using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.SportsCustomizers
{
    public class UNKNOWNSportsEvent : ISportsEvent
    {
        public UNKNOWNSportsEvent()
        {
        }

        /// <summary>
        /// False: of the sport classes listed here, this is the one that turns team names off.
        /// </summary>
        public bool CanShowTeamName => false;

        public bool DrawJerseys => false;

        string ISportsEvent.GetEventTextIcon()
        {
            return "\uE920";
        }

        /// <summary>
        /// Returning true uses the ALVITIA font, the same default the registry gives sports it
        /// does not list.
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
        /// Does nothing, not even clear the canvas.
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
            return false;
        }

        /// <summary>
        /// An empty file name, the same value SportCustomizer returns for a sport with no entry.
        /// </summary>
        public string GetAlternatePoolIconImage()
        {
            return "";
        }
    }
}
