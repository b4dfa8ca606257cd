using System.Collections.Generic;
using ALVITIA.Native.ViewModels.Casino;

namespace ALVITIA.Native.ViewModels
{
    /// <summary>
    /// A titled, horizontally scrolling row of casino games.
    /// </summary>
    public interface IGamesCarouselViewModel
    {
        string Title { get; }

        IEnumerable<ILiveUpdatableGameViewModel> Games { get; }

        bool HasGames { get; }

        void OnCasinoWidgetScrolledEvent();
    }
}
