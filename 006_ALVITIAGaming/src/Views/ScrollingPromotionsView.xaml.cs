/*
 * Reports promotion impressions for a horizontally scrolling strip of fixed-width cards. On each
 * scroll, the horizontal offset becomes the index of the card whose start sits within 20 pixels of
 * the left edge. A changed index is stored and passed to the bound ScrollingPromotionsViewModel.
 */
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScrollingPromotionsView : Grid
    {
        /// <summary>
        /// Last reported index; because it starts at 0, card 0 is reported only after another card
        /// has been.
        /// </summary>
        private int promotionViewed;

        public ScrollingPromotionsView()
        {
            InitializeComponent();
            scrollView.Scrolled += ScrollView_Scrolled;
        }

        void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            double scrollPosition = e.ScrollX; // Get the horizontal scroll position
            int cardWidth = 324; // Width of each card
            int padding = 8; // Padding between cards
            int visibilityCheck = 20; // Set at how many pixels from each card do we want to call it viewed
            int visibleCardIndex = -1;
            if (scrollPosition < visibilityCheck)
            {
                visibleCardIndex = 0;
            }
            else
            {
                // Example: offset 330 gives 330 - 324 + 10 = 16, inside 0..20, so card 1; offset
                // 662 gives 348, then 16, so card 2.
                double currentCardStart = scrollPosition - cardWidth + (visibilityCheck / 2);
                int cardIndex = 1;
                bool isCardVisible = false;
                while (currentCardStart > 0)
                {
                    if (currentCardStart > 0 && currentCardStart < visibilityCheck)
                    {
                        isCardVisible = true;
                        break;
                    }

                    currentCardStart -= (cardWidth + padding); // Go to the next card
                    cardIndex++;
                }

                // Offsets that fall between windows leave -1, which the check below skips.
                if (isCardVisible)
                {
                    visibleCardIndex = cardIndex;
                }
            }

            if (visibleCardIndex != promotionViewed && visibleCardIndex >= 0)
            {
                promotionViewed = visibleCardIndex;
                (BindingContext as ScrollingPromotionsViewModel).TrackPromoImpression(promotionViewed);
            }
        }
    }
}
