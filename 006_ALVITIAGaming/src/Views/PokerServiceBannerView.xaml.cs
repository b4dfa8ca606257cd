/*
 * A Grid-derived view whose constructor loads its XAML-declared layout.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class PokerServiceBannerView : Grid
    {
        public PokerServiceBannerView()
        {
            InitializeComponent();
        }
    }
}
