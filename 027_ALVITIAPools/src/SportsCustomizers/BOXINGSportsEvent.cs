/*
 * Supplies the boxing pool settings through ISportsEvent. Team names may be shown, jerseys are not
 * drawn and pick cells allow extra text. The small icons and event glyph are fixed strings
 * returned unchanged on every call.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace ALVITIA.Pools.SportsCustomizers
{
    public class BOXINGSportsEvent : ISportsEvent
    {
        public BOXINGSportsEvent()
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

        /// <summary>
        /// This is an explicit interface member, so it can be reached only through an ISportsEvent
        /// reference, not through a BOXINGSportsEvent variable.
        /// </summary>
        string ISportsEvent.GetEventTextIcon()
        {
            return "\uE92E";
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
        /// The body is empty and leaves the canvas untouched, in line with DrawJerseys returning
        /// false.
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

        public string GetAlternatePoolIconImage()
        {
            return "BOXING.png";
        }
    }
}
