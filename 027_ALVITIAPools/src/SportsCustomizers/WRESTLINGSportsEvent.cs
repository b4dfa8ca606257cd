/*
 * Supplies fixed wrestling display settings through ISportsEvent: team names may show, jerseys are
 * not drawn, long-form picker and extra pick-cell text are off, and a fixed image file names the
 * alternate pool icon. No state is kept, so calls may come in any order.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using SkiaSharp.Views.Forms;

namespace ALVITIA.Pools.SportsCustomizers
{
    public class WRESTLINGSportsEvent : ISportsEvent
    {
        public WRESTLINGSportsEvent()
        {
        }

        public bool CanShowTeamName => true;

        public bool DrawJerseys => false;
        
        /// <summary>
        /// Explicit interface implementation, callable only through an ISportsEvent reference.
        /// </summary>
        string ISportsEvent.GetEventTextIcon()
        {
            return "\uE920";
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
        /// Leaves the canvas untouched for any input, matching DrawJerseys being false.
        /// </summary>
        public void PaintJersey(string teamNameAbbr, JerseyImagePosition jerseyImagePosition, SKCanvasView canvasView, SKPaintSurfaceEventArgs args, TeamColors teamColors)
        {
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
            return false;
        }

        public string GetAlternatePoolIconImage()
        {
            return "WRESTLING.png";
        }
    }
}
