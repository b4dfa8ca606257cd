using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.DkWidget
{
    /// <summary>
    /// The DK widget: a titled carousel of cards, each shown by the template the card selector
    /// picks for it. Swiping and looping are on only when there is more than one card; the card at
    /// the current position is shown at full opacity, the others dimmed.
    /// </summary>
    public class DkWidgetViewModel : BaseViewModel
    {
        private const double InactiveCardOpacity = 0.5;

        private string _widgetTitle;
        private int _currentPosition;
        private DataTemplateSelector _cardSelector;

        public DkWidgetViewModel()
        {
            CardViewModelsList.CollectionChanged += (sender, e) =>
            {
                OnPropertyChanged(nameof(ShouldEnableSwipe));
                OnPropertyChanged(nameof(ShouldEnableLoop));
                UpdateCardOpacity();
            };
            PositionChangedCommand = new Command<int>(position => CurrentPosition = position);
        }

        public string WidgetTitle
        {
            get => _widgetTitle;
            set => SetProperty(ref _widgetTitle, value);
        }

        public ObservableCollection<DkWidgetCardViewModel> CardViewModelsList { get; } = new ObservableCollection<DkWidgetCardViewModel>();

        public DataTemplateSelector CardSelector
        {
            get => _cardSelector;
            set => SetProperty(ref _cardSelector, value);
        }

        public int CurrentPosition
        {
            get => _currentPosition;
            set => SetProperty(ref _currentPosition, value, onChanged: UpdateCardOpacity);
        }

        public ICommand PositionChangedCommand { get; }

        public bool ShouldEnableSwipe => CardViewModelsList.Count > 1;

        public bool ShouldEnableLoop => CardViewModelsList.Count > 1;

        /// <summary>Replaces the cards, keeping the position on a card that still exists.</summary>
        public void SetCards(IEnumerable<DkWidgetCardViewModel> cards)
        {
            CardViewModelsList.Clear();
            foreach (var card in cards)
                CardViewModelsList.Add(card);
            if (CurrentPosition >= CardViewModelsList.Count)
                CurrentPosition = 0;
        }

        private void UpdateCardOpacity()
        {
            for (var i = 0; i < CardViewModelsList.Count; i++)
                CardViewModelsList[i].CustomOpacity = i == CurrentPosition ? 1 : InactiveCardOpacity;
        }
    }
}
