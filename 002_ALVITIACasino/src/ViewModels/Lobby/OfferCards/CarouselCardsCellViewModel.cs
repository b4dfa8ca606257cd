using ALVITIA.Casino.TemplateSelectors;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ALVITIA.Casino.ViewModels.BaseViewModels;

namespace ALVITIA.Casino.ViewModels.Lobby.OfferCards
{
    /// <summary>
    /// Holds offer cards of mixed types; the template selector picks a card layout for each item.
    /// </summary>
    public class CarouselCardsCellViewModel : BaseViewModel
    {
        public ObservableCollection<INotifyPropertyChanged> CarouselCards { get; }

        /// <summary>
        /// No assignment here, so this stays false.
        /// </summary>
        public bool IsCarouselCardsHeaderAndFooterVisible { get; }

        public CasinoOfferCardTemplateSelector OfferCardTemplateSelector { get; } = new CasinoOfferCardTemplateSelector();

        public CarouselCardsCellViewModel(ObservableCollection<INotifyPropertyChanged> carouselCards)
        {
            CarouselCards = carouselCards;
        }
    }
}
