using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Widgets;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels
{
    /// <summary>
    /// A merchandising widget on a page: its cards, in the order they are shown (highest sort order
    /// first, then the one ending soonest), only those active now whose bet priced. A card is taken
    /// out when it ends. The widget's height follows its cards: the default height with cards, a
    /// given height while a card's picks are expanded, none without cards.
    /// </summary>
    public class MerchandizingWidgetViewModel : BaseViewModel, IListMember
    {
        public const double DefaultHeight = 296;

        public enum HeightStatusEnum
        {
            Default,
            Expanded,
            Zero
        }

        private readonly Func<DateTime> _utcNow;
        private double _height;
        private bool _disposed;
        private bool _timerRunning;

        public MerchandizingWidgetViewModel() : this(() => DateTime.UtcNow)
        {
        }

        public MerchandizingWidgetViewModel(Func<DateTime> utcNow)
        {
            _utcNow = utcNow;
        }

        public WidgetPage Page { get; set; }

        public string WidgetKey { get; set; }

        public ObservableCollection<ContentCardViewModel> Cards { get; } = new ObservableCollection<ContentCardViewModel>();

        public double Height
        {
            get => _height;
            private set => SetProperty(ref _height, value);
        }

        public HeightStatusEnum HeightStatus { get; private set; } = HeightStatusEnum.Zero;

        public double ListMemberHeight => Height;

        public string SearchableString { get; set; }

        public bool IsAddedViaUpdate { get; set; }

        /// <summary>
        /// Prices every card at once and shows those that are active and priced, replacing the
        /// cards shown before.
        /// </summary>
        public async Task SetCardsAsync(IEnumerable<ContentCardViewModel> cards)
        {
            var now = _utcNow();
            var candidates = (cards ?? Enumerable.Empty<ContentCardViewModel>()).Where(card => card != null && card.IsActive(now)).ToList();
            var priced = await Task.WhenAll(candidates.Select(async card => (card, ok: await SafeLoad(card))));
            Cards.Clear();
            foreach (var card in Order(priced.Where(result => result.ok).Select(result => result.card)))
            {
                Cards.Add(card);
            }

            UpdateHeight();
            StartExpiryTimer();
        }

        /// <summary>Adds a card in its place by the widget's order (it is shown even before its odds load).</summary>
        public void AddCard(ContentCardViewModel card)
        {
            if (card == null || Cards.Contains(card))
            {
                return;
            }

            var ordered = Order(Cards.Concat(new[] { card })).ToList();
            Cards.Insert(ordered.IndexOf(card), card);
            _ = SafeLoad(card);
            UpdateHeight();
            StartExpiryTimer();
        }

        public void RemoveCard(ContentCardViewModel card)
        {
            if (Cards.Remove(card))
            {
                UpdateHeight();
            }
        }

        /// <summary>Takes out the cards that have ended; true while the widget still has cards.</summary>
        public bool RemoveEndedCards()
        {
            var now = _utcNow();
            foreach (var ended in Cards.Where(card => card.EndTime != default && card.EndTime <= now).ToList())
            {
                Cards.Remove(ended);
            }

            UpdateHeight();
            return Cards.Count > 0;
        }

        public void SetHeightOfWidget(HeightStatusEnum status, double height)
        {
            HeightStatus = status;
            Height = status switch
            {
                HeightStatusEnum.Expanded => height,
                HeightStatusEnum.Zero => 0,
                _ => Cards.Count > 0 ? DefaultHeight : 0,
            };
        }

        public void Dispose()
        {
            _disposed = true;
            Cards.Clear();
        }

        private void UpdateHeight()
        {
            if (HeightStatus != HeightStatusEnum.Expanded || Cards.Count == 0)
            {
                SetHeightOfWidget(Cards.Count > 0 ? HeightStatusEnum.Default : HeightStatusEnum.Zero, 0);
            }
        }

        private static IEnumerable<ContentCardViewModel> Order(IEnumerable<ContentCardViewModel> cards) =>
            cards.OrderByDescending(card => card.SortOrder).ThenBy(card => card.EndTime == default ? DateTime.MaxValue : card.EndTime);

        private static async Task<bool> SafeLoad(ContentCardViewModel card)
        {
            try
            {
                return await card.InitialLoadAsync();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Checks each second, on the platform's timer, for cards that have ended.</summary>
        private void StartExpiryTimer()
        {
            if (_timerRunning || _disposed || Cards.All(card => card.EndTime == default))
            {
                return;
            }

            _timerRunning = true;
            try
            {
                Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    _timerRunning = !_disposed && RemoveEndedCards() && Cards.Any(card => card.EndTime != default);
                    return _timerRunning;
                });
            }
            catch (InvalidOperationException)
            {
                // No platform (Forms not started): cards are taken out by RemoveEndedCards alone.
                _timerRunning = false;
            }
        }
    }
}
