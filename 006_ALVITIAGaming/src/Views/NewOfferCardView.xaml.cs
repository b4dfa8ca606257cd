/*
 * Builds an offer card frame from its XAML markup, then hides the scorecard's double chevrons.
 */
using ALVITIA.SportingEvents;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class NewOfferCardView : Frame
    {
        public NewOfferCardView()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which loads the XAML that creates Scorecard.
            Scorecard.HideDoubleChevrons();
        }
    }
}
