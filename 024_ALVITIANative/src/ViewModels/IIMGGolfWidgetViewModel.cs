using System;
using System.Threading.Tasks;
using ALVITIA.Native.Views.ImgEventCenter;

namespace ALVITIA.Native.ViewModels
{
    /// <summary>
    /// The view model behind the golf tournament widget of an event page: which tournament it
    /// shows, whether the widget and its live stream are on, the token the widget page asks for,
    /// and the callbacks between the page and the widget (context updates from the widget, market
    /// group tabs chosen on the page, expand and collapse).
    /// </summary>
    public interface IIMGGolfWidgetViewModel
    {
        string TournamentId { get; }

        bool IsIMGGolfLivestreamEnabled { get; }

        bool IsIMGGolfWidgetEventPageEnabled { get; }

        Action<ContextUpdateMessageData> OnWidgetContextUpdateAction { get; }

        /// <summary>Set by the widget view once a tournament is loaded; called with the chosen market group.</summary>
        Action<string> OnMarketGroupTabSelectedAction { get; set; }

        Task<(string jwt, long exp)> GetImgAuthToken();

        void OnExpand();

        void OnCollapse();
    }
}
