/*
 * Supplies the golf pool settings through ISportsEvent: team names shown, no jerseys, extra
 * pick-cell text allowed, fixed icon glyphs and the GOLF.png pool image.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace ALVITIA.Pools.SportsCustomizers
{
	public class GOLFSportsEvent : ISportsEvent
	{
		public GOLFSportsEvent()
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
			return "\uE92F";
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
		/// The body is empty, so nothing is painted, in line with DrawJerseys returning false.
		/// </summary>
		public void PaintJersey(string teamNameAbbr, JerseyImagePosition jerseyImagePosition, SKCanvasView canvasView, SKPaintSurfaceEventArgs args, TeamColors teamColors)
		{
		}

		/// <summary>
		/// Returns the same three small-icon glyphs as the boxing and misc customizers.
		/// </summary>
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
            return "GOLF.png";
        }
    }
}
