using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// Per-sport display settings looked up by sport (SportCustomizer).
    /// </summary>
    public interface ISportCustomizer
    {
        bool UseDKFontForLobbyCell(DKPoolsSportingEvent sportingEvent);
        bool CanShowTeamName(DKPoolsSportingEvent sportingEvent);
        string GetEventTextIcon(DKPoolsSportingEvent sportingEvent);
        bool SupportLongFormForGamePickerAndResults(DKPoolsSportingEvent sportingEvent);
        void PaintJersey(DKPoolsSportingEvent sportingEvent,
                         JerseyImagePosition jerseyImagePosition,
                         string teamNameAbbr,
                         SkiaSharp.Views.Forms.SKCanvasView canvasView,
                         SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs args,
                         TeamColors teamColors);
        string GetSmallIcon(DKPoolsSportingEvent sportingEvent);
        string GetSmallIconOverlay(DKPoolsSportingEvent sportingEvent);
        string GetSecondarySmallIcon(DKPoolsSportingEvent sportingEvent);
        bool SupportExtraTextOnPickCell(DKPoolsSportingEvent sportingEvent);
        string GetAlternatePoolIconImage(DKPoolsSportingEvent sportingEvent);
        bool DrawJerseys(DKPoolsSportingEvent sportingEvent);
    }
}
