using System.Windows.Input;

namespace ALVITIA.Native.ViewModels.EventPage
{
    /// <summary>
    /// One promotion of an inline promotions carousel, as its card shows it: the text, the opt-in
    /// button and the link to the promotion's details.
    /// </summary>
    public interface IInlinePromotionViewModel
    {
        string Description { get; }

        string OptInTitle { get; }

        bool IsOptedIn { get; }

        bool IsLoading { get; }

        ICommand OptInCommand { get; }

        ICommand GoToDetailsCommand { get; }
    }
}
