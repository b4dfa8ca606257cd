using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// The settings of one sport (NFLSportsEvent, GOLFSportsEvent, ...).
    /// </summary>
    public interface ISportsEvent
    {
        bool CanShowTeamName { get; }
        bool DrawJerseys { get; }
        string GetEventTextIcon();
        bool UseDKFontForLobbyCell();
        bool SupportLongFormForGamePickerAndResults();
        void PaintJersey(string teamNameAbbr,
                         JerseyImagePosition jerseyImagePosition,
                         SkiaSharp.Views.Forms.SKCanvasView canvasView,
                         SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs args,
                         TeamColors teamColors);
        string GetSmallIcon();
        string GetSecondarySmallIcon();
        string GetSmallIconOverlay();
        bool SupportExtraTextOnPickCell();
        string GetAlternatePoolIconImage();
    }
}
