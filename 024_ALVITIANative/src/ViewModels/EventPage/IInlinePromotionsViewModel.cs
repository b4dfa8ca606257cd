using System.Collections.Generic;

namespace ALVITIA.Native.ViewModels.EventPage
{
    /// <summary>
    /// The inline promotions carousel of a page (the sportsbook's promotions carousel view model):
    /// the promotions it shows, and whether it shows at all.
    /// </summary>
    public interface IInlinePromotionsViewModel
    {
        IEnumerable<IInlinePromotionViewModel> ItemsSource { get; }

        bool IsVisible { get; set; }
    }
}
